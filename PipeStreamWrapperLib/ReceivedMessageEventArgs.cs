using System;

namespace PipeStreamWrapperLib
{
    // A custom class that will hold the event data
    public class ReceivedMessageEventArgs : EventArgs
    {
        public ReceivedMessageEventArgs(string message)
        {
            Message = message;
        }

        /// <summary>
        /// Settable, so one handler can change the text later handlers see.
        /// </summary>
        public string Message { get; set; }
    }
}
