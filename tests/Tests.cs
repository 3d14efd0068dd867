/*
 * Two xUnit tests: one starts two copies of a stub service, runs StopCloudHardware and checks both
 * copies exited; the other shows that a later handler reads a message an earlier handler changed.
 */
using System;
using System.Diagnostics;
using PipeStreamWrapperLib;
using Xunit;

public class Tests
{
    [Fact]
    public void StopsEveryRunningService()
    {
        var dir = AppContext.BaseDirectory;
        var stub = dir + "../../../../stubs/ChargeItProCloudHardwareService";
        var services = new[] { Process.Start(stub), Process.Start(stub) };
        // The wait is capped at 9000 ms, and the assertion runs even if the wait times out.
        Process.Start(dir + "StopCloudHardware").WaitForExit(9000);
        Assert.All(services, service => Assert.True(service.HasExited));
    }

    [Fact]
    public void LaterHandlerSeesChangedMessage()
    {
        string seen = null;
        EventHandler<ReceivedMessageEventArgs> received = (sender, e) => e.Message = "changed";
        received += (sender, e) => seen = e.Message;
        // Both handlers run in the order they were added and share one args object, so the second
        // handler reads "changed".
        received(null, new ReceivedMessageEventArgs("sent"));
        Assert.Equal("changed", seen);
    }
}
