/*
 * Event data holding one log message that is fixed at construction.
 */
using System;

namespace Valnemex.MtoApplication.MTO.MtoEventArgs
{
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(string logMessage)
        {
            LogMessage = logMessage;
        }

        public string LogMessage { get; }
    }
}
