using System;
using System.Diagnostics;

namespace Interface_Manager
{
    public static class Logger
    {
        private const string logSource = "Interface Manager";   // Event source shown in the event viewer
        private const string logName = "Application";           // Windows event log the entries go to

        public static void WriteLog(string message, string type, int eventId)
        {
            /// <summary>
            /// Write an entry to the Windows event log - type is the EventLogEntryType name (Information, Warning, Error)
            /// </summary>

            EventLogEntryType entryType = (EventLogEntryType)Enum.Parse(typeof(EventLogEntryType), type);

            using (EventLog eventLog = new EventLog(logName, ".", logSource))
                eventLog.WriteEntry(message, entryType, eventId);
        }
    }
}
