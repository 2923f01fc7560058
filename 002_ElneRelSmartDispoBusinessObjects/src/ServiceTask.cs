/*
 * Holds one service task row for an asset as a data-contract entity, with its column values, its
 * condition list and the metadata the EntityBase overrides pass to the base class (table name,
 * column list, value-path fields, primary key). Each property setter stores the value and raises
 * OnPropertyChanged for that property and for any property derived from it. Properties marked
 * IgnoreDataMember load related objects (form, service type, asset, users) through
 * Common.DatabaseHelper and return null when no helper is set, except ServiceType, which then
 * returns its cached object. Dates are stored as UTC, with Local properties converting to and from
 * local time. Conditions are deep-copied by the copy constructor and are pointed back at their
 * owning task only when SetConditionsServiceTask is called.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace ElneRel.SmartDispo.BusinessObjects
{
 	[DataContract]
	public class ServiceTask:EntityBase
	{

		private Int64 _ServiceTaskID;
		private Int64 _ServiceTypeID;
		private Int64 _AssetID;
		private String _Name;
		private String _Description;
		private Int64? _Form;
		private ServiceStates _State;
		private DateTime? _ServiceDate;
		/// <summary>
		/// A null result marks the task as active; any value, including 0, marks it as done (see
		/// IsActive and IsDone).
		/// </summary>
		private Int32? _Result;
		private Int64? _ResponsibleUserID;
		private Int64? _FinishedUserID;
		private DateTime? _FinishedDate;
		private Int64? _FinalUserID;
		private DateTime? _FinalDate;
		private String _WhereText;
		private String _Ticketnumber;
		private String _freeText;
		private DateTime? _ServiceStarted;
		private Int64? _StartedBy;
		private DateTime? _EstimatedEnd;
		private Double? _Cost;

		/// <summary>
		/// Owned list of this task's conditions; it starts empty, but the Conditions setter can
		/// replace it with null.
		/// </summary>
		private List<ServiceTask_Condition> _conditions;

        [IgnoreDataMember, XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtServiceTask; } }

        public static String TableName = "servicetask";
		/// <summary>
		/// The trailing names from ImportKey onward have no field in this class; the earlier names
		/// match this class's fields.
		/// </summary>
		public static List<string> Columns = new List<string>() { "ServiceTaskID", "ServiceTypeID", "AssetID", "Name", "Description", "Form", "State", "ServiceDate", "Result", "ResponsibleUserID", "FinishedUserID", "FinishedDate", "FinalUserID", "FinalDate", "WhereText", "Ticketnumber", "FreeText", "ServiceStarted", "StartedBy", "EstimatedEnd", "Cost", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
		/// <summary>
		/// Unlike Columns, this list names related-object properties such as ServiceType, Asset,
		/// ResponsibleUser and StartedByUser rather than their ID columns.
		/// </summary>
		public static List<string> ValuePathFields = new List<string>() {"ServiceType","Asset","Name","Description","ServiceDate","ResponsibleUser","WhereText","Ticketnumber","FreeText","ServiceStarted","StartedByUser","EstimatedEnd","Cost","CreatedAt","CreatedByUser","ModifiedAt","ModifiedByUser" };
		public static String PrimaryKey = "ServiceTaskID";
        /// <summary>
        /// Cache for the ServiceType property, checked against _ServiceTypeID on each read.
        /// </summary>
        private ServiceType _serviceType;


        public ServiceTask()
        {
            // Init string values to "" to avoid null strings
            this._Name = "";
            this._Description = "";
            this._WhereText = "";
            this._Ticketnumber = "";
            this._freeText = "";

			this._conditions = new List<ServiceTask_Condition>();
            this._serviceType = null;
        }

		/// <summary>
		/// Copies every field, but each condition is rebuilt through the ServiceTask_Condition copy
		/// constructor, so edits to the copy's conditions leave the source's conditions unchanged.
		/// </summary>
		public ServiceTask(ServiceTask st) : base(st)
		{
			this._ServiceTaskID = st._ServiceTaskID;
			this._ServiceTypeID = st._ServiceTypeID;
			this._AssetID = st._AssetID;
			this._Name = st._Name;
			this._Description = st._Description;
			this._Form = st._Form;
			this._State = st._State;
			this._ServiceDate = st._ServiceDate;
			this._Result = st._Result;
			this._ResponsibleUserID = st._ResponsibleUserID;
			this._FinishedUserID = st._FinishedUserID;
			this._FinishedDate = st._FinishedDate;
			this._FinalUserID = st._FinalUserID;
			this._FinalDate = st._FinalDate;
			this._WhereText = st._WhereText;
			this._Ticketnumber = st._Ticketnumber;
			this._freeText = st._freeText;
			this._ServiceStarted = st._ServiceStarted;
			this._EstimatedEnd = st._EstimatedEnd;
			this._Cost = st._Cost;
			this._StartedBy = st._StartedBy;

			this._conditions = new List<ServiceTask_Condition>();
			foreach (var v in st._conditions)
			{
				this._conditions.Add(new ServiceTask_Condition(v));
			}

			// The cached service type is not carried over; the copy loads it again on its next
			// ServiceType read when a database helper is set.
			this._serviceType = null;
		}

        public override EntityBase Clone()
        {
            return new ServiceTask(this);
        }
		protected override Int64 GetEntityID()
		{
			return _ServiceTaskID;
		}

		protected override EntityTypes GetEntityType()
		{
			return EntityTypes.etServiceTask;
		}

		protected override String GetName()
		{
			return _Name;
		}

		protected override String GetTableName()
		{
			return TableName;
		}
		protected override List<string> GetColumns()
		{
			return Columns;
		}
		protected override List<string> GetValuePathFields()
		{
			return ValuePathFields;
		}
		protected override String GetPrimaryKey()
		{
			return PrimaryKey;
		}
		/// <summary>
		/// Hashes by ID alone, so all tasks with the same ServiceTaskID, including unsaved ones
		/// that all still have 0, fall in the same bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return _ServiceTaskID.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			if (!(obj is ServiceTask))
			{
				return false;
			}
			return Equals((ServiceTask)obj);
		}
		/// <summary>
		/// Compares with the == operator; the object overload above reaches this after its type
		/// check, so non-ServiceTask arguments give false.
		/// </summary>
		public bool Equals(ServiceTask other)
		{
			return (this == other);
		}
		[DataMember]
		public Int64 ServiceTaskID
		{
			get { return _ServiceTaskID; }
			set { _ServiceTaskID = value; OnPropertyChanged("ServiceTaskID", false); }
		}

		[DataMember]
		public Int64 ServiceTypeID
		{
			get { return _ServiceTypeID; }
			set { _ServiceTypeID = value; OnPropertyChanged("ServiceTypeID", false); }
		}

		[DataMember]
		public Int64 AssetID
		{
			get { return _AssetID; }
			set { _AssetID = value; OnPropertyChanged("AssetID", false); }
		}

		[DataMember]
		public String Name
		{
			get { return _Name; }
			set { _Name = value; OnPropertyChanged("Name", false); }
		}

		[DataMember]
		public String Description
		{
			get { return _Description; }
			set { _Description = value; OnPropertyChanged("Description", false); }
		}

		[DataMember]
		public Int64? Form
		{
			get { return _Form; }
			// Also raises the change for FormObject, because that property is read from this ID.
			set { _Form = value; OnPropertyChanged("Form", false); OnPropertyChanged("FormObject", false); }
		}

        [IgnoreDataMember, XmlIgnore]
        public Form FormObject
        {
            get {
				// Without a database helper there is no way to load the form, so the object view
				// is null even when an ID is set.
				if (Common.DatabaseHelper == null)
                    return null;

                if (this.Form.HasValue) {
                    return (Form)Common.DatabaseHelper.GetEntity(EntityTypes.etForm, this.Form.Value);
                }
                return null;
            }
            // Writes through Form so that both change notifications fire; null clears the ID.
            set {
                if (value == null) {
                    this.Form = null;
                } else {
                    this.Form = value.FormID;
                }
            }
        }

		[DataMember]
		public ServiceStates State
		{
			get { return _State; }
			set { _State = value; OnPropertyChanged("State", false); }
		}

		[DataMember]
		public DateTime? ServiceDate
		{
			get { return _ServiceDate; }
			set { _ServiceDate = value; OnPropertyChanged("ServiceDate",false); OnPropertyChanged("ServiceDateLocal", false); }
		}
		/// <summary>
		/// UTC-stored value seen in local time; in a zone at UTC+2, setting 10:00 here stores 08:00
		/// in ServiceDate, and reading gives 10:00 back.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public DateTime? ServiceDateLocal
		{
			get { return _ServiceDate == null ? (DateTime?)null : _ServiceDate.Value.ToLocalTime(); }
			// Goes through ServiceDate rather than the field, so ServiceDate and ServiceDateLocal
			// both report a change.
			set { if (value == null) { ServiceDate = null; } else { ServiceDate = value.Value.ToUniversalTime(); } }
		}

		[DataMember]
		public Int32? Result
		{
			get { return _Result; }
			set { _Result = value; OnPropertyChanged("Result", false); }
		}

        [DataMember]
        public Int64? ResponsibleUserID
        {
            get { return _ResponsibleUserID; }
            // ResponsibleUser is derived from this ID, so it is reported as changed too.
            set { _ResponsibleUserID = value; OnPropertyChanged("ResponsibleUserID", false); OnPropertyChanged("ResponsibleUser", false); }
        }

        [DataMember]
        public Int64? FinishedUserID
        {
            get { return _FinishedUserID; }
            set { _FinishedUserID = value; OnPropertyChanged("FinishedUserID", false); }
        }

        [DataMember]
        public DateTime? FinishedDate
        {
            get { return _FinishedDate; }
            set { _FinishedDate = value; OnPropertyChanged("FinishedDate", false); OnPropertyChanged("FinishedDateLocal", false); }
        }
        [XmlIgnore, IgnoreDataMember]
        public DateTime? FinishedDateLocal
        {
            get { return _FinishedDate == null ? (DateTime?)null : _FinishedDate.Value.ToLocalTime(); }
            // Same UTC conversion as ServiceDateLocal, routed through FinishedDate for
            // notifications.
            set { if (value == null) { FinishedDate = null; } else { FinishedDate = value.Value.ToUniversalTime(); } }
        }

        [DataMember]
        public Int64? FinalUserID
        {
            get { return _FinalUserID; }
            set { _FinalUserID = value; OnPropertyChanged("FinalUserID", false); }
        }

        [DataMember]
        public DateTime? FinalDate
        {
            get { return _FinalDate; }
            set { _FinalDate = value; OnPropertyChanged("FinalDate", false); OnPropertyChanged("FinalDateLocal", false); }
        }
        [XmlIgnore, IgnoreDataMember]
		public DateTime? FinalDateLocal
		{
			get { return _FinalDate == null ? (DateTime?)null : _FinalDate.Value.ToLocalTime(); }
			// Same UTC conversion as ServiceDateLocal, routed through FinalDate for notifications.
			set { if (value == null) { FinalDate = null; } else { FinalDate = value.Value.ToUniversalTime(); } }
		}

        [DataMember]
		public String WhereText
		{
			get { return _WhereText; }
			set { _WhereText = value; OnPropertyChanged("WhereText", false); }
		}

		[DataMember]
		public String Ticketnumber
		{
			get { return _Ticketnumber; }
			set { _Ticketnumber = value; OnPropertyChanged("Ticketnumber", false); }
		}

		[DataMember]
		public String FreeText
		{
			get { return _freeText; }
			set { _freeText = value; OnPropertyChanged("FreeText", false); }
		}
		
		[DataMember]
		public DateTime? ServiceStarted
		{
			get { return _ServiceStarted; }
			set { _ServiceStarted = value; OnPropertyChanged("ServiceStarted",false); OnPropertyChanged("ServiceStartedLocal", false); }
		}
		[XmlIgnore, IgnoreDataMember]
		public DateTime? ServiceStartedLocal
		{
			get { return _ServiceStarted == null ? (DateTime?)null : _ServiceStarted.Value.ToLocalTime(); }
			// Same UTC conversion as ServiceDateLocal, routed through ServiceStarted for
			// notifications.
			set { if (value == null) { ServiceStarted = null; } else { ServiceStarted = value.Value.ToUniversalTime(); } }
		}
        

		[DataMember]
		public Int64? StartedBy
        {
			get { return _StartedBy; }
			// StartedByUser is read from this ID, so it is also reported as changed.
			set { _StartedBy = value; OnPropertyChanged("StartedBy", false); OnPropertyChanged("StartedByUser", false); }
		}

		[XmlIgnore, IgnoreDataMember]
		public User StartedByUser
        {
			get
			{
                // Read-only lookup; null when no helper is set or no starter is recorded.
                if (Common.DatabaseHelper == null)
                    return null;

                if(StartedBy != null)
				    return Common.DatabaseHelper.GetUser((Int64)StartedBy);              

                return null;
            }
		}

		[DataMember]
		public DateTime? EstimatedEnd
		{
			get { return _EstimatedEnd; }
			set { _EstimatedEnd = value; OnPropertyChanged("EstimatedEnd", false); OnPropertyChanged("EstimatedEndLocal", false); }
		}
		[XmlIgnore, IgnoreDataMember]
		public DateTime? EstimatedEndLocal
		{
			get { return _EstimatedEnd == null ? (DateTime?)null : _EstimatedEnd.Value.ToLocalTime(); }
			// Same UTC conversion as ServiceDateLocal, routed through EstimatedEnd for
			// notifications.
			set { if (value == null) { EstimatedEnd = null; } else { EstimatedEnd = value.Value.ToUniversalTime(); } }
		}

		[DataMember]
		public Double? Cost
        {
			get { return _Cost; }
			set { _Cost = value; OnPropertyChanged("Cost", false); }
		}

    	[DataMember]
		public List<ServiceTask_Condition> Conditions
		{
			get { return _conditions; }
			// Replaces the whole list without setting each condition's ServiceTask; call
			// SetConditionsServiceTask afterwards to link them back.
			set { _conditions = value; OnPropertyChanged("Conditions", false); }
		}

        [XmlIgnore, IgnoreDataMember]
		public ServiceType ServiceType
		{
			get {
                // Without a helper the cached object is returned as is, which may be null or may
                // have been set through the setter.
                if (Common.DatabaseHelper == null)
                    return _serviceType;

                // Reloads when nothing is cached or when ServiceTypeID was changed after caching;
                // for example, a cache holding type 5 while ServiceTypeID is now 7 triggers a load
                // of 7.
                if ((_serviceType == null) || (_serviceType.ServiceTypeID != _ServiceTypeID)) {
                    _serviceType = (ServiceType)Common.DatabaseHelper.GetEntityFromDB(EntityTypes.etServiceType, _ServiceTypeID);
                }
				return _serviceType;
            }
			// Setting stores the object and copies its ID straight into the field, so no change
			// notification is raised here.
			set {
				if (value == null)
					throw new InvalidOperationException("Null is not allowed");
				_serviceType = value;
				_ServiceTypeID = _serviceType.ServiceTypeID;
			}
		}

        [XmlIgnore, IgnoreDataMember]
        public Asset Asset {
            get {
                if (Common.DatabaseHelper == null)
                    return null;

                // Asset is looked up again on every read; no copy is cached.
                return Common.DatabaseHelper.GetAsset(AssetID);
            }
		}

        [XmlIgnore, IgnoreDataMember]
        public User ResponsibleUser
        {
            get {
                if (Common.DatabaseHelper == null)
                    return null;

                if(this.ResponsibleUserID != null)
					return Common.DatabaseHelper.GetUser((long)this.ResponsibleUserID);

                return null;
            }
            // Setting a user stores only its UserID through ResponsibleUserID, which raises both
            // notifications; null clears the ID.
            set {
                if (value == null) {
                    this.ResponsibleUserID = null;
                } else {
                    this.ResponsibleUserID = value.UserID;
                }
            }
        }

        [XmlIgnore, IgnoreDataMember]
        public User FinalUser
        {
            get {
                if (Common.DatabaseHelper == null)
                    return null;

                if(this.FinalUserID != null)
					return Common.DatabaseHelper.GetUser((long)this.FinalUserID);

                return null;

            }
        }

        [XmlIgnore, IgnoreDataMember]
        public User FinishedUser
        {
            get {
                if (Common.DatabaseHelper == null)
                    return null;
                if (this.FinishedUserID != null)
                    return Common.DatabaseHelper.GetUser((long)this.FinishedUserID);

                return null;
            }
        }

        /// <summary>
        /// Sets each condition's ServiceTask to this instance; neither constructor does this, and a
        /// null list is skipped.
        /// </summary>
        public void SetConditionsServiceTask()
        {
            if (this._conditions != null)
            {
                foreach (ServiceTask_Condition v in this._conditions)
                {
                    v.ServiceTask = this;
                }
            }
        }

		[IgnoreDataMember, XmlIgnore]
		public bool IsActive { get { return this.Result == null; } }

		[IgnoreDataMember, XmlIgnore]
		public bool IsDone { get { return this.Result != null; } }

		/// <summary>
		/// True as soon as any condition's linked type condition has an interval that is neither
		/// null nor 0; for intervals null, 0, 30 the third one returns true.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public bool IsRepeating { get {
				// A null or empty condition list means the task cannot repeat.
				if (this._conditions == null)
					return false;
				if (this._conditions.Count < 1)
					return false;
				foreach(var cond in this._conditions)
				{
					if ((cond.ServiceType_Condition != null) && (cond.ServiceType_Condition.Intervall != null) && (cond.ServiceType_Condition.Intervall != 0))
						return true;
				}
				return false;
            } }

		[IgnoreDataMember, XmlIgnore]
		public string ConditionIDs { get {
                String clist = "";
                foreach(ServiceTask_Condition a in _conditions) {
                    // A separator is added only before the second and later entries, so the text
                    // neither starts nor ends with a comma.
                    if (clist.Length > 0) {
                        clist += ", ";
                    }
                    clist += a.ServiceTaskConditionID.ToString() + " (" + a.ServiceTypeConditionID.ToString() + ")";
                }
                return clist;
            } }

	}
}
