/*
 * Kills every process with the name below and waits for each to exit.
 */
namespace StopCloudHardware
{
    class Program
    {
        static void Main(string[] args)
        {
            // No matching process gives an empty array, so nothing happens.
            var processes = System.Diagnostics.Process.GetProcessesByName("ChargeItProCloudHardwareService");

            foreach (var process in processes)
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }
}
