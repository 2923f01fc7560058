/*
 * Describes one weekly time window of a work shift: a day-of-week number and start and end times
 * stored as strings. The TimeSpan and enum properties are unserialized views that parse or format
 * those stored fields, and each setter raises notifications for both the raw property and its
 * view. XML serialization writes the data as attributes under short names. Equality uses the
 * database ID when it is positive and falls back to reference identity otherwise. The static
 * TableName, Columns and PrimaryKey describe the table mapping.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class WorkTimeShift_Span : NotifyBase
    {
        #region Properties

        private long _WorkTimeShift_SpanID;
        [DataMember]
        [XmlAttribute("ID")]
        public long WorkTimeShift_SpanID
        {
            get { return _WorkTimeShift_SpanID; }
            set { _WorkTimeShift_SpanID = value; OnPropertyChanged("WorkTimeShift_SpanID");}
        }

        private long _WorkTimeShiftID;
        [DataMember]
        [XmlAttribute("ShiftID")]
        public long WorkTimeShiftID
        {
            get { return _WorkTimeShiftID; }
            set { _WorkTimeShiftID = value; OnPropertyChanged("WorkTimeShiftID");}
        }

        private int _DayOfWeek;
        [DataMember]
        [XmlAttribute("DayOfWeek")]
        public int DayOfWeek
        {
            get { return _DayOfWeek; }
            // Also raises DayOfWeekEnum, because that property is a cast view of this field.
            set { _DayOfWeek = value; OnPropertyChanged("DayOfWeek"); OnPropertyChanged("DayOfWeekEnum"); }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public WorkTimeShiftDayOfWeek DayOfWeekEnum
        {
            get { return (WorkTimeShiftDayOfWeek)_DayOfWeek; }
            set { this.DayOfWeek = (int)value; }
        }

        private string _StartTime;
        [DataMember]
        [XmlAttribute("Start")]
        public string StartTime
        {
            get { return _StartTime; }
            set 
            { 
                _StartTime = value; 
                OnPropertyChanged("StartTime"); 
                OnPropertyChanged("StartTimeSpan");
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public TimeSpan StartTimeSpan
        {
            // Parses on every read. A span whose start was never set holds null, so reading this
            // throws ArgumentNullException, and text that is not a valid time throws
            // FormatException.
            get { return TimeSpan.Parse(_StartTime); }
            // TimeSpan.ToString gives the invariant "c" form, which TimeSpan.Parse reads back. For
            // example, 8h30 becomes "08:30:00", and 1 day 2 hours becomes "1.02:00:00".
            set { this.StartTime = value.ToString(); }
        }

        private string _EndTime;
        [DataMember]
        [XmlAttribute("End")]
        public string EndTime
        {
            get { return _EndTime; }
            set 
            { 
                _EndTime = value; 
                OnPropertyChanged("EndTime");
                OnPropertyChanged("EndTimeSpan"); 
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public TimeSpan EndTimeSpan
        {
            get { return TimeSpan.Parse(_EndTime); }
            set { this.EndTime = value.ToString(); }
        }

        #endregion

        #region Constructor

        public WorkTimeShift_Span() { }

        /// <summary>
        /// Goes through the enum and TimeSpan setters, so the stored strings are produced and
        /// notifications fire. Both IDs stay 0.
        /// </summary>
        public WorkTimeShift_Span(WorkTimeShiftDayOfWeek dayOfWeek, TimeSpan startTime, TimeSpan endTime)
        {
            this.DayOfWeekEnum = dayOfWeek;
            this.StartTimeSpan = startTime;
            this.EndTimeSpan = endTime;
        }

        /// <summary>
        /// Copies the fields directly and raises no notifications. Because the ID is copied too, a
        /// copy of a saved span (ID &gt; 0) is Equal to the original.
        /// </summary>
        public WorkTimeShift_Span(WorkTimeShift_Span o)
        {
            this._WorkTimeShift_SpanID = o._WorkTimeShift_SpanID;
            this._WorkTimeShiftID = o._WorkTimeShiftID;
            this._DayOfWeek = o._DayOfWeek;
            this._StartTime = o._StartTime;
            this._EndTime = o._EndTime;
        }

        #endregion

        #region Static

        public static string TableName = "WorkTimeShift_Span";
        public static List<string> Columns = new List<string> { "WorkTimeShift_SpanID", "WorkTimeShiftID", "DayOfWeek", "StartTime", "EndTime" };
        public static string PrimaryKey = "WorkTimeShift_SpanID";

        #endregion

        #region Equals

        /// <summary>
        /// The hash uses only the ID, which agrees with Equals. Changing the ID while the object
        /// sits in a hashed collection makes it impossible to find there.
        /// </summary>
        public override int GetHashCode()
        {
            return WorkTimeShift_SpanID.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            if (!(obj is WorkTimeShift_Span))
                return false;

            return Equals((WorkTimeShift_Span)obj);
        }

        /// <summary>
        /// Two spans with ID 7 are equal, while two distinct unsaved instances with ID 0 are not. A
        /// null other throws NullReferenceException when this ID is positive, and gives false
        /// otherwise.
        /// </summary>
        public bool Equals(WorkTimeShift_Span other)
        {
            if (_WorkTimeShift_SpanID > 0)
                return _WorkTimeShift_SpanID == other._WorkTimeShift_SpanID;
            else
                return object.ReferenceEquals(this, other);
        }

        #endregion
    }
}
