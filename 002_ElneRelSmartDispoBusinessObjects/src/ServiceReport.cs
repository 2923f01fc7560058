/*
 * Holds one service report record and maps it to the ServiceReport table, returning its static
 * table name, column list and primary key through EntityBase overrides. Each settable property
 * writes its backing field and raises change notifications, including for the computed properties
 * that depend on it (TimestampLocal, Position, Asset, ReportTypeEnum). Computed properties are
 * kept out of both data-contract and XML serialization. Once ServiceReportID is positive, identity
 * follows that ID; before then only the same instance counts as equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class ServiceReport : EntityBase
    {
        public static string TableName = "ServiceReport";
        /// <summary>
        /// This is a public, mutable static list, and GetColumns returns this same instance to
        /// every report.
        /// </summary>
        public static List<string> Columns = new List<string>() { "ServiceReportID", "Subject", "Description", "TrackerTimestampID", "Timestamp", "Longitude", "Latitude", "AssetID", "ReportType", "ServiceTaskID", "Comment", "Closed", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };
        public static string PrimaryKey = "ServiceReportID";

        private long _ServiceReportID;
		private string _Subject;
		private string _Description;
		private long _TrackerTimestampID;
		private DateTime _Timestamp;
		private double? _Longitude;
		private double? _Latitude;
		private long _AssetID;
		private int _ReportType;
		private long? _ServiceTaskID;
		private string _Comment;
		private byte _Closed;
		/// <summary>
		/// A related object held by reference; it is not among the names in Columns.
		/// </summary>
		private ServiceTask _ServiceTask;

        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType { get { return ResourceTypes.rtServiceReport; } }

		/// <summary>
		/// Subject and Description start as empty strings, while Comment and ServiceTask start as
		/// null.
		/// </summary>
		public ServiceReport() : base()
		{
			_Subject = "";
			_Description = "";
		}

        /// <summary>
        /// The copy is shallow: the ServiceTask object is shared between the copy and the source.
        /// </summary>
        public ServiceReport(ServiceReport sr) : base(sr)
		{
			_ServiceReportID = sr._ServiceReportID;
			_Subject = sr._Subject;
			_Description = sr._Description;
			_TrackerTimestampID = sr._TrackerTimestampID;
			_Timestamp = sr._Timestamp;
			_Longitude = sr._Longitude;
			_Latitude = sr._Latitude;
			_AssetID = sr._AssetID;
			_ReportType = sr._ReportType;
			_ServiceTaskID = sr._ServiceTaskID;
			_Comment = sr._Comment;
			_Closed = sr._Closed;
			_ServiceTask = sr._ServiceTask;
		}

		public override EntityBase Clone()
		{
			return new ServiceReport(this);
		}

		protected override long GetEntityID()
		{
			return _ServiceReportID;
		}

		protected override EntityTypes GetEntityType()
		{
			return EntityTypes.etServiceReport;
		}

		protected override string GetName()
		{
			return _Subject;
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
		/// Returns a new empty list on each call.
		/// </summary>
		protected override List<string> GetValuePathFields()
		{
			return new List<string>();
		}

		protected override string GetPrimaryKey()
		{
			return PrimaryKey;
		}

		/// <summary>
		/// Every report with ID 0 gets the same hash, and Equals then falls back to reference
		/// identity for them.
		/// </summary>
		public override int GetHashCode()
		{
			return _ServiceReportID.GetHashCode();
		}
        
        public override bool Equals(Object obj)
        {
            if (!(obj is ServiceReport)) return false;
            return this.Equals((ServiceReport)obj);
        }

        /// <summary>
        /// For example, Clone() of a report with ID 5 equals the original, but Clone() of an
        /// unsaved report with ID 0 does not.
        /// </summary>
        public bool Equals(ServiceReport other)
        {
			if (_ServiceReportID > 0)
				return other != null && _ServiceReportID == other._ServiceReportID;
			else
				return object.ReferenceEquals(this, other);
        }

		[DataMember]
		public long ServiceReportID
		{
			get { return _ServiceReportID; }
			set 
			{
				_ServiceReportID = value;
				OnPropertyChanged("ServiceReportID");
			}
		}

		[DataMember]
		public string Subject
		{
			get { return _Subject; }
			set 
			{
				_Subject = value;
				OnPropertyChanged("Subject");
			}
		}

		[DataMember]
		public string Description
		{
			get { return _Description; }
			set 
			{
				_Description = value;
				OnPropertyChanged("Description");
			}
		}

		[DataMember]
		public long TrackerTimestampID
		{
			get { return _TrackerTimestampID; }
			set 
			{
				_TrackerTimestampID = value;
				OnPropertyChanged("TrackerTimestampID");
			}
		}

		[DataMember]
		public DateTime Timestamp
		{
			get { return _Timestamp; }
			set 
			{
				_Timestamp = value;
				OnPropertyChanged("Timestamp");
				// TimestampLocal is computed from the same field, so it is notified too.
				OnPropertyChanged("TimestampLocal");
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public DateTime TimestampLocal
		{
			// The stored field is treated as UTC, and the setter converts back and goes through
			// Timestamp so both notifications fire.
			get { return _Timestamp.ToLocalTime(); } 
			set { Timestamp = value.ToUniversalTime(); }
		}

		[DataMember]
		public double? Longitude
		{
			get { return _Longitude; }
			set 
			{
				_Longitude = value;
				OnPropertyChanged("Longitude");
				OnPropertyChanged("Position");
			}
		}

		[DataMember]
		public double? Latitude
		{
			get { return _Latitude; }
			set 
			{
				_Latitude = value;
				OnPropertyChanged("Latitude");
				OnPropertyChanged("Position");
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public Coordinate Position
        {
            get
            {
				// Position is null unless both coordinates are present; Coordinate receives
				// longitude first, then latitude.
				if (!_Latitude.HasValue || !_Longitude.HasValue)
					return null;
				
                return new Coordinate(Longitude.Value, Latitude.Value);
			}
		}

		[DataMember]
		public long AssetID
		{
			get { return _AssetID; }
			set 
			{
				_AssetID = value;
                OnPropertyChanged("AssetID");
                OnPropertyChanged("Asset");
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public Asset Asset
        {
            get
            {
				// On every read, the asset is fetched through Common.DatabaseHelper by AssetID,
				// and the result is null when no helper is set.
				if (Common.DatabaseHelper != null)
					return Common.DatabaseHelper.GetAsset(_AssetID);
				else
					return null;
			}
		}

		[DataMember]
		public int ReportType
		{
			get { return _ReportType; }
			set 
			{
				_ReportType = value;
				OnPropertyChanged("ReportType");
				OnPropertyChanged("ReportTypeEnum");
			}
		}

        [XmlIgnore]
        [IgnoreDataMember]
		public ReportTypes ReportTypeEnum
        {
            get
            {
				// The cast has no range check, so stored numbers outside ReportTypes pass through
				// as undefined enum values.
				return (ReportTypes)_ReportType;
			}
            set
            {
				// This goes through the ReportType setter so both change notifications fire.
				ReportType = (int)value;
			}
		}

		[DataMember]
		public long? ServiceTaskID
		{
			get { return _ServiceTaskID; }
			set 
			{
				_ServiceTaskID = value;
				OnPropertyChanged("ServiceTaskID");
			}
		}

		[DataMember]
		public string Comment
		{
			get { return _Comment; }
			set 
			{
				_Comment = value;
				OnPropertyChanged("Comment");
			}
		}

		[DataMember]
		public bool Closed
		{
            // The flag is stored as a byte, and any value other than 1 reads as false.
            get { return _Closed == 1; } 
            set 
			{
                _Closed = value ? (byte)1 : (byte)0; 
                OnPropertyChanged("Closed"); 
			} 
		}

		[DataMember]
		public ServiceTask ServiceTask
		{
			get { return _ServiceTask; }
			set 
			{
				_ServiceTask = value;
				OnPropertyChanged("ServiceTask");
			}
		}
	}
}
