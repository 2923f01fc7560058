using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Represents form report entity.
    /// </summary>
    [DataContract]
    public class FormReport : EntityBase
    {
        /// <summary>
        /// The database table name of the entity.
        /// </summary>
        public static string TableName = "FormReport";
        /// <summary>
        /// The list of strings containing form report database table column names.
        /// </summary>
        public static List<string> Columns = new List<string>()
        {
            "FormReportID", "Name", "LinkedEntityID", "LinkedEntityType", "DocumentID", "DocumentDate", "FormID",
           "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy"
        };
        /// <summary>
        /// The database primary key column name of the entity.
        /// </summary>
        public static string PrimaryKey = "FormReportID";

        /// <summary>
        /// Gets the resource type that uniquely identifies form report entity in the resource table.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType
        {
            get
            {
                return ResourceTypes.rtFormReport;
            }
        }

        private long _FormReportID;
        /// <summary>
        /// Gets or sets the form report's database identifier.
        /// </summary>
        /// <value>Form report ID.</value>
        [DataMember, XmlAttribute("ID")]
        public long FormReportID
        {
            get
            {
                return _FormReportID;
            }
            set
            {
                _FormReportID = value;
                OnPropertyChanged("FormReportID", false);
            }
        }

        private string _Name;
        /// <summary>
        /// Gets or sets the name of the form report.
        /// </summary>
        /// <value>Name.</value>
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
                OnPropertyChanged("Name", false);
            }
        }

        private long _LinkedEntityID;
        /// <summary>
        /// Gets or sets the linked entity's ID.
        /// </summary>
        /// <value>Entity ID.</value>
        [DataMember]
        public long LinkedEntityID
        {
            get
            {
                return _LinkedEntityID;
            }
            set
            {
                _LinkedEntityID = value;
                OnPropertyChanged("LinkedEntityID", false);
                // LinkedEntityRef and LinkedEntity are computed from this ID, so bound views are
                // told to re-read them as well.
                OnPropertyChanged("LinkedEntityRef", false);
                OnPropertyChanged("LinkedEntity", false);
            }
        }

        private EntityTypes _LinkedEntityType;
        /// <summary>
        /// Gets or sets the linked entity's type.
        /// </summary>
        /// <value>Entity type.</value>
        [DataMember]
        public EntityTypes LinkedEntityType
        {
            get
            {
                return _LinkedEntityType;
            }
            set
            {
                _LinkedEntityType = value;
                OnPropertyChanged("LinkedEntityType", false);
                // The reference and the looked-up entity both depend on the type as well as the
                // ID, so both are re-raised here too.
                OnPropertyChanged("LinkedEntityRef", false);
                OnPropertyChanged("LinkedEntity", false);
            }
        }

        /// <summary>
        /// Gets the entity reference of the linked entity.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public EntityReference LinkedEntityRef
        {
            get
            {
                return new EntityReference(LinkedEntityType, LinkedEntityID);
            }
        }

        /// <summary>
        /// Gets or sets the linked entity.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public EntityBase LinkedEntity
        {
            get
            {
                // With no database helper configured, the linked entity cannot be resolved and the
                // getter yields null instead of throwing.
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetEntity(LinkedEntityType, LinkedEntityID);
                return null;
            }
            set
            {
                // A null entity or one with an ID of zero or less is ignored, so assigning an
                // unsaved entity leaves the current link unchanged rather than clearing it.
                if (value != null && value.EntityID > 0)
                {
                    // The type is set before the ID, so each setter raises its own change
                    // notifications; a listener may briefly see the new type paired with the old
                    // ID.
                    LinkedEntityType = value.InheritEntityType;
                    LinkedEntityID = value.EntityID;
                }
            }
        }

        private string _DocumentID;
        /// <summary>
        /// Gets or sets the unique form report document id.
        /// </summary>
        /// <value>Document ID.</value>
        [DataMember]
        public string DocumentID
        {
            get
            {
                return _DocumentID;
            }
            set
            {
                _DocumentID = value;
                OnPropertyChanged("DocumentID", false);
            }
        }

        private DateTime _DocumentDate;
        /// <summary>
        /// Gets or sets the UTC document date.
        /// </summary>
        /// <value>Document date.</value>
        [DataMember]
        public DateTime DocumentDate
        {
            get
            {
                return _DocumentDate;
            }
            set
            {
                _DocumentDate = value;
                OnPropertyChanged("DocumentDate", false);
                // The local view is derived from this stored UTC value, so it is re-raised
                // whenever the UTC date changes.
                OnPropertyChanged("DocumentDateLocal", false);
            }
        }

        /// <summary>
        /// Gets or sets the local document date.
        /// </summary>
        /// <value>Document date.</value>
        [IgnoreDataMember, XmlIgnore]
        public DateTime DocumentDateLocal
        {
            get
            {
                // DocumentDate is treated as UTC; a value whose Kind is Local would be shifted
                // twice by ToLocalTime.
                return DocumentDate.ToLocalTime();
            }
            set
            {
                // Goes through the public setter so that both DocumentDate and DocumentDateLocal
                // change notifications fire.
                DocumentDate = value.ToUniversalTime();
            }
        }

        private long _FormID;
        /// <summary>
        /// Gets or sets the form's ID.
        /// </summary>
        /// <value>Form ID.</value>
        [DataMember]
        public long FormID
        {
            get
            {
                return _FormID;
            }
            set
            {
                _FormID = value;
                OnPropertyChanged("FormID", false);
                // Form is looked up by FormID on every read, so a change to the ID also
                // invalidates the Form property.
                OnPropertyChanged("Form", false);
            }
        }

        /// <summary>
        /// Gets the parent form for this report.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public Form Form
        {
            get
            {
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetEntity(ElneRel.SmartDispo.BusinessObjects.EntityTypes.etForm, FormID) as Form;
                return null;
            }
            set
            {
                // Forms without a positive ID are ignored, so assigning null or an unsaved form
                // keeps the existing FormID.
                if (value != null && value.FormID > 0)
                    FormID = value.FormID;
            }
        }



        /// <summary>
        /// Initializes a new instance of the <see cref="ElneRel.SmartDispo.BusinessObjects.FormReport"/> class.
        /// </summary>
        public FormReport()
        {
            // Name and DocumentID start empty rather than null; the other fields keep their
            // default values of zero or DateTime.MinValue.
            _Name = "";
            _DocumentID = "";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ElneRel.SmartDispo.BusinessObjects.FormReport"/> class
        /// by specifying another form report to copy.
        /// </summary>
        /// <param name="o">Source form report.</param>
        public FormReport(FormReport o) : base(o)
        {
            // Fields are copied directly instead of through the properties, so copying raises no
            // change notifications.
            _FormReportID = o._FormReportID;
            _Name = o._Name;
            _LinkedEntityID = o._LinkedEntityID;
            _LinkedEntityType = o._LinkedEntityType;
            _DocumentID = o._DocumentID;
            _DocumentDate = o._DocumentDate;
            _FormID = o._FormID;
        }

        /// <summary>
        /// Clone instance of entity base.
        /// </summary>
        /// <returns>Form report instance.</returns>
        public override EntityBase Clone()
		{
			return new FormReport(this);
		}
               
        protected override long GetEntityID()
        {
            return _FormReportID;
        }

        protected override ElneRel.SmartDispo.BusinessObjects.EntityTypes GetEntityType()
        {
            return ElneRel.SmartDispo.BusinessObjects.EntityTypes.etFormReport;
        }

        /// <summary>
        /// Gets the hash code for this form report.
        /// </summary>
        /// <returns>Hash code.</returns>
        public override int GetHashCode()
        {
            // Hashing by ID alone keeps equal reports in the same bucket, but the hash changes
            // once an unsaved report is given its ID.
            return _FormReportID.GetHashCode();
        }

        /// <summary>
        /// Compares the specified object to this form report.
        /// </summary>
        /// <param name="obj">Other form report.</param>
        /// <returns>True if equals, else false.</returns>
        public override bool Equals(object obj)
        {
            // The type check also rejects null, so Equals(null) returns false rather than
            // throwing.
            if(!( obj is FormReport)) return false;
            return Equals((FormReport)obj);
        }

        /// <summary>
        /// Compares the specified form report to this form report.
        /// </summary>
        /// <param name="other">Other form report.</param>
        /// <returns>True if equals, else false.</returns>
        public bool Equals(FormReport other)
        {
            // Unsaved reports (ID of zero or less) have no identity of their own and only equal
            // the same instance.
            if (_FormReportID <= 0)
                return this == other;
            // Once saved, two separate instances with the same ID compare equal regardless of
            // their other fields. A null argument reaches this line and throws.
            return _FormReportID == other._FormReportID;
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

        protected override List<string> GetValuePathFields()
        {
            // Form reports declare no value path fields.
            return new List<string>();
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }
    }

    /// <summary>
    /// Represents view history entry.
    /// </summary>
    [DataContract]
    public class History : NotifyBase
    {
        public override int GetHashCode()
        {
            // Hashing depends only on the ID, matching Equals for saved entries.
            return _historyID.GetHashCode();
        }

        /// <summary>
        /// Compares the specified object to this history.
        /// </summary>
        /// <param name="obj">Other history.</param>
        /// <returns>True if equals, else false.</returns>
		public override bool Equals(object obj)
		{
			if (!(obj is History)) return false;
			return Equals((History)obj);
		}

        /// <summary>
        /// Compares the specified history to this history.
        /// </summary>
        /// <param name="other">Other history.</param>
        /// <returns>True if equals, else false.</returns>
		public bool Equals(History other)
		{
			// Entries not yet stored compare by reference; stored entries compare by HistoryID
			// alone.
			if (_historyID <= 0)
				return this == other;
			return _historyID == other._historyID;
        }

        /// <summary>
        /// The database table name of the entity.
        /// </summary>
        public static String TableName = "history";
        /// <summary>
        /// The list of strings containing history database table column names.
        /// </summary>
        public static List<String> Columns = new List<String>() { "HistoryID", "CreatedAt", "CreatedBy", "MessageType", "ResourceType", "ResourceID", "Operation", "Message", "StackTrace" };
        /// <summary>
        /// The database primary key column name of the entity.
        /// </summary>
        public static String PrimaryKey = "HistoryID";

        private long _historyID;
        /// <summary>
        /// Gets or sets the history's database identifier.
        /// </summary>
        /// <value>History ID.</value>
        [DataMember]
        public long HistoryID
        { 
            get 
            {
                return _historyID;
            }
            set
            {
                _historyID = value;
                OnPropertyChanged("HistoryID", false);
            }
        }

        /// <summary>
        /// Gets or sets the timestamp this history entry was created.
        /// </summary>
        [DataMember]
        public DateTime CreatedAt
        {
            get
            {
                return _createdAt;
            }
            set
            {
                _createdAt = value;
                OnPropertyChanged("CreatedAt", false);
                // CreatedAtLocal is derived from this value, so its change is announced together
                // with it.
                OnPropertyChanged("CreatedAtLocal", false);
            }
        }

        /// <summary>
        /// Gets or sets the local timestamp this history entry was created.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public DateTime CreatedAtLocal
        {
            get
            {
                // The stored timestamp is treated as UTC when converting for display.
                return _createdAt.ToLocalTime();
            }
            set
            {
                // Routed through CreatedAt so that both notifications are raised.
                CreatedAt = value.ToUniversalTime();
            }
        }

        /// <summary>
        /// Gets the database identifier of the user who created this history record.
        /// </summary>
        [DataMember]
        public long? CreatedBy
        {
            get
            {
                return _createdBy;
            }
            set
            {
                _createdBy = value;
                OnPropertyChanged("CreatedBy", false);
            }
        }

        /// <summary>
        /// Gets the user who created this history record.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public User CreatedByUser
        {
            get
            {
                // Returns null when there is no database helper or no creating user is recorded.
                if (Common.DatabaseHelper != null)
                    if (CreatedBy.HasValue)
                        return Common.DatabaseHelper.GetUser(CreatedBy.Value);
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the type of the history message.
        /// </summary>
        [DataMember]
        public HistoryMessageTypes MessageType
        {
            get
            {
                return _messageType;
            }
            set
            {
                _messageType = value;
                OnPropertyChanged("MessageType", false);
            }
        }

        /// <summary>
        /// Gets or sets the type of the entity type to which this history record applies.
        /// </summary>
        [DataMember]
        public ResourceTypes? ResourceType
        {
            get
            {
                return _resourceType;
            }
            set
            {
                _resourceType = value;
                OnPropertyChanged("ResourceType", false);
            }
        }

        /// <summary>
        /// Gets or sets the database identifier of the entity.
        /// </summary>
        [DataMember]
        public long? ResourceID
        {
            get
            {
                return _resourceID;
            }
            set
            {
                _resourceID = value;
                OnPropertyChanged("ResourceID", false);
            }
        }

        /// <summary>
        /// Gets or sets the history operation.
        /// </summary>
        [DataMember]
        public string Operation
        {
            get
            {
                return _operation;
            }
            set
            {
                _operation = value;
                OnPropertyChanged("Operation", false);
            }
        }

        /// <summary>
        /// Gets or sets the history message.
        /// </summary>
        [DataMember]
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
                OnPropertyChanged("Message", false);
            }
        }

        /// <summary>
        /// Gets or sets the method stack trace.
        /// </summary>
        [DataMember]
        public string StackTrace
        {
            get
            {
                return _stackTrace;
            }
            set
            {
                _stackTrace = value;
                OnPropertyChanged("StackTrace", false);
            }
        }

        private long? _createdBy;
        private DateTime _createdAt;
        private HistoryMessageTypes _messageType;
        private ResourceTypes? _resourceType;
        private long? _resourceID;
        private string _operation;
        private string _message;
        private string _stackTrace;
    }
}
