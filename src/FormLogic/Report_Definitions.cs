/*
 * Holds three plain data records used by the reports screen and its scheduling: a report entry
 * tagged with a group, an event that names a report group and an email group, and an email group
 * with a sender and a recipient. The records connect only through group strings, so an event finds
 * its reports and recipients only where those strings match the Group values exactly. Each class
 * also derives from a generic list of its own type, so an instance can hold further instances of
 * that type alongside its own fields.
 */
using System.Collections.Generic;

namespace Interface_Manager
{
    /// <summary>
    /// Individual report elements for the report list in frmReports.cs.  Each report belongs to a group
    /// </summary>
    public class LstReport : List<LstReport>
    {
        
        /// <summary>
        /// The backing fields start as null, and the parameterless constructor leaves every value
        /// null until a property is set.
        /// </summary>
        private string rptGroup;
        private string rptName;
        private string rptUrl;
        private string rptShare;

        public LstReport() { }

        /// <summary>
        /// Stores the four arguments exactly as given, with no trimming or null checks, so empty or
        /// null strings pass straight through.
        /// </summary>
        public LstReport(string group, string name, string url, string share)
        {
            this.Group = group;
            this.Name = name;
            this.URL = url;
            this.Share = share;
        }

        public string Group
        {
            get { return rptGroup; }
            set { rptGroup = value; }
        }

        public string Name
        {
            get { return rptName; }
            set { rptName = value; }
        }

        public string URL
        {
            get { return rptUrl; }
            set { rptUrl = value; }
        }

        public string Share
        {
            get { return rptShare; }
            set { rptShare = value; }
        }
    }

    /// <summary>
    /// Event definitions that tie a schedule to a report group and an email group
    /// </summary>
    public class LstEvent : List<LstEvent>
    {
        /// <summary>
        /// These fields are public and are the same storage the properties below read and write, so
        /// setting either the field or the property changes both.
        /// </summary>
        public string eventName = null;
        public string eventType = null;
        public string eventTime = null;
        public string eventDay = null;
        public string eventDate = null;
        public string reportGroup = null;
        public string emailGroup = null;

        public LstEvent() { }

        public LstEvent(string name, string eventType, string eventTime, string eventDay,
                        string eventDate, string reportGroup, string emailGroup)
        {
            this.Name = name;
            this.EventType = eventType;
            // Writes the field directly rather than going through EventTime; the result is the
            // same because that property only wraps this field.
            this.eventTime = eventTime;
            this.EventDay = eventDay;
            this.EventDate = eventDate;
            this.ReportGroup = reportGroup;
            this.EmailGroup = emailGroup;
        }

        public string Name
        {
            get { return eventName; }
            set { eventName = value; }
        }
        public string EventType
        {
            get { return eventType; }
            set { eventType = value; }
        }
        public string EventTime
        {
            get { return eventTime; }
            set { eventTime = value; }
        }
        public string EventDay
        {
            get { return eventDay; }
            set { eventDay = value; }
        }
        public string EventDate
        {
            get { return eventDate; }
            set { eventDate = value; }
        }
        public string ReportGroup
        {
            get { return reportGroup; }
            set { reportGroup = value; }
        }
        public string EmailGroup
        {
            get { return emailGroup; }
            set { emailGroup = value; }
        }
    }

    /// <summary>
    /// Email recipient/sender element for the event list
    /// </summary>
    public class LstEmail : List<LstEmail>
    {
        private string eGroup = null;
        private string eSendTo = null;
        private string eSendFrom = null;

        public LstEmail() { }

        /// <summary>
        /// Values are stored unchecked, including null, the same way as in the other records.
        /// </summary>
        public LstEmail(string group, string sendTo, string sendFrom)
        {
            this.Group = group;
            this.SendTo = sendTo;
            this.SendFrom = sendFrom;
        }

        public string Group
        {
            get { return eGroup; }
            set { eGroup = value; }
        }

        public string SendTo
        {
            get { return eSendTo; }
            set { eSendTo = value; }
        }

        public string SendFrom
        {
            get { return eSendFrom; }
            set { eSendFrom = value; }
        }
    }
}
