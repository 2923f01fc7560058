/*
 * Holds a named work-time shift: short name, comment, display colours and a collection of time
 * spans, each tied to a day of the week. It plugs into the entity base class by overriding ID,
 * type, name, table, column and key lookups. Equality and hashing use the shift ID alone. Copying
 * goes through the copy constructor, which Clone calls and which copies every span as a new
 * object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class WorkTimeShift : EntityBase
    {
        /// <summary>
        /// Strings start empty rather than null, and Spans starts as an empty collection, so
        /// GetDaySpans works on a new shift.
        /// </summary>
        public WorkTimeShift()
            : base()
        {
            _Name = "";
            _Comment = "";
            _ShortName = "";
            _Spans = new ObservableCollection<WorkTimeShift_Span>();
        }

        /// <summary>
        /// Each span is copied through its own copy constructor, so editing a span on the copy
        /// leaves the original unchanged. The colour fields are copied raw, so a stored 0 stays 0
        /// and still reads back as the default.
        /// </summary>
        public WorkTimeShift(WorkTimeShift o)
            : base(o)
        {
            _WorkTimeShiftID = o._WorkTimeShiftID;
            _Name = o._Name;
            _Comment = o._Comment;
            _ShortName = o._ShortName;
            _Color = o._Color;
            _ForegroundColor = o._ForegroundColor;
            _Spans = new ObservableCollection<WorkTimeShift_Span>();
            if (o._Spans != null)
                foreach (WorkTimeShift_Span s in o._Spans)
                {
                    _Spans.Add(new WorkTimeShift_Span(s));
                }
        }

        /// <summary>
        /// This static property is declared with new, so it hides the base member instead of
        /// overriding it. Which value a caller gets depends on the type it names at compile time.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public static new ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtWorkTimeShift; }
        }

        public override EntityBase Clone()
        {
            return new WorkTimeShift(this);
        }

        protected override long GetEntityID()
        {
            return _WorkTimeShiftID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etWorkTimeShift;
        }

        public override int GetHashCode()
        {
            return _WorkTimeShiftID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is WorkTimeShift)
                return Equals((WorkTimeShift)obj);
            return false;
        }

        /// <summary>
        /// An unsaved shift with an ID of 0 or less is compared with the == operator. Saved shifts
        /// are equal when their IDs match.
        /// </summary>
        public bool Equals(WorkTimeShift other)
        {
            if (_WorkTimeShiftID <= 0)
                return this == other;
            else
                return _WorkTimeShiftID == other._WorkTimeShiftID;
        }

        protected override string GetName()
        {
            return _Name;
        }

        protected override string GetTableName()
        {
            return TableName;
        }

        protected override List<string> GetColumns()
        {
            return Columns;
        }

        /// <summary>
        /// A new empty list is returned on each call.
        /// </summary>
        protected override List<string> GetValuePathFields()
        {
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }

        #region Properties

        private long _WorkTimeShiftID;

        [DataMember()]
        [XmlAttribute("ID")]
        public long WorkTimeShiftID
        {
            get { return _WorkTimeShiftID; }

            set
            {
                _WorkTimeShiftID = value;
                OnPropertyChanged("WorkTimeShiftID");
            }
        }

        private string _Name;

        [DataMember()]
        public string Name
        {
            get { return _Name; }

            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _Comment;

        [DataMember()]
        public string Comment
        {
            get { return _Comment; }

            set
            {
                _Comment = value;
                OnPropertyChanged("Comment");
            }
        }

        private string _ShortName;

        [DataMember()]
        public string ShortName
        {
            get { return _ShortName; }

            set
            {
                _ShortName = value;
                OnPropertyChanged("ShortName");
            }
        }

        private UInt32 _Color;

        [DataMember()]
        public UInt32 Color
        {
            // A stored 0 reads back as 0xFFFFFFFF, so this property never returns 0. The
            // data-contract serializer reads the getter, so an unset colour is also written out as
            // 0xFFFFFFFF.
            get { if (_Color == 0) return 0xFFFFFFFF; else return _Color; }
            set
            {
                _Color = value;
                OnPropertyChanged("Color");
            }
        }

        private UInt32 _ForegroundColor;

        [DataMember()]
        public UInt32 ForegroundColor
        {
            // As with Color, a stored 0 reads back as 0xFFFFFFFF, here 0xFF000000.
            get { if (_ForegroundColor == 0) return 0xFF000000; else return _ForegroundColor; }
            set
            {
                _ForegroundColor = value;
                OnPropertyChanged("ForegroundColor");
            }
        }

        private ObservableCollection<WorkTimeShift_Span> _Spans;

        [DataMember()]
        public ObservableCollection<WorkTimeShift_Span> Spans
        {
            get { return _Spans; }
            // The setter accepts any value, null included. A null collection makes GetDaySpans
            // throw.
            set { _Spans = value; OnPropertyChanged("Spans"); }
        }

        /// <summary>
        /// Returns a new list holding only the spans for the given day, sorted by StartTimeSpan.
        /// For example, spans starting at 13:00 and 08:00 on the same day come back with 08:00
        /// first.
        /// </summary>
        public List<WorkTimeShift_Span> GetDaySpans(WorkTimeShiftDayOfWeek day)
        {
            return Spans.Where(a => a.DayOfWeekEnum == day).OrderBy(a => a.StartTimeSpan).ToList();
        }
        #endregion

        #region Static members

        public static string TableName = @"WorkTimeShift";

        /// <summary>
        /// Besides this class's own fields, the list names columns such as ImportKey, Status,
        /// Version and the created, deleted and modified pairs, which this class does not declare.
        /// </summary>
        public static List<string> Columns = new List<string>()

        {
            "WorkTimeShiftID",
            "Name",
            "Comment",
            "ShortName",
            "Color",
            "ForegroundColor",
            "ImportKey",
            "Status",
            "Version",
            "CreatedAt",
            "CreatedBy",
            "DeletedAt",
            "DeletedBy",
            "ModifiedAt",
            "ModifiedBy",
        };

        public static string PrimaryKey = @"WorkTimeShiftID";

        #endregion
    }
}
