/*
 * Holds a service type: its name, description, kind, successor, PDF and asset-locking flags,
 * document path, the LocNames string, and its attached conditions and form links. The static table
 * name, column list, value-path list and primary key feed the EntityBase overrides for
 * persistence. Every public setter raises a property-change notification. LocNamesObject parses
 * LocNames lazily into a LocNamesConfig, and edits to that object reach the LocNames string only
 * when SaveLocNames is called. Cloning gives new condition and form collections filled with copied
 * entries.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using ElneRel.SmartDispo.BusinessObjects.Config;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class ServiceType : EntityBase
    {
        public static string TableName = "servicetype";
        public static List<string> Columns = new List<string>(new string[] { "ServiceTypeID", "Name", "Description", "ServiceKind", "FormTemplateID", "SuccessorID", "CreatePDF", "DocumentVirtualPath", "LockAsset", "LocNames", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" });
        /// <summary>
        /// CreatedByUser and ModifiedByUser appear here but not in Columns.
        /// </summary>
        public static List<string> ValuePathFields = new List<string>(new string[] { "Name", "Description", "CreatedAt", "CreatedByUser", "ModifiedAt", "ModifiedByUser" });
        public static string PrimaryKey = "ServiceTypeID";

        private long _serviceTypeID;
        private string _name;
        private string _description;
        private ServiceKinds _serviceKind;
        private long? _formTemplateID;
        private long? _SuccessorID;
        private bool _CreatePDF;
        private List<ServiceType_Condition> _conditions;
        private ObservableCollection<ServiceType_Forms> _forms;
        private string _DocumentVirtualPath;
        private bool _LockAsset;
        private string _LocNames;
        private LocNamesConfig _LocNamesConfig;

        [IgnoreDataMember]
        [XmlIgnore]
        public static ResourceTypes ResourceType
        {
            get { return ResourceTypes.rtServiceType; }
        }

        /// <summary>
        /// New instances start with empty strings, PDF creation switched on, and empty condition
        /// and form collections that callers can fill at once. LocNames stays null and
        /// ServiceTypeID stays 0 until they are assigned.
        /// </summary>
        public ServiceType()
        {
            _name = "";
            _description = "";
            _CreatePDF = true;
            _DocumentVirtualPath = "";
            _forms = new ObservableCollection<ServiceType_Forms>();
            _conditions = new List<ServiceType_Condition>();
        }

        public ServiceType(ServiceType st) : base(st)
        {
            _serviceTypeID = st._serviceTypeID;
            _name = st._name;
            _description = st._description;
            _serviceKind = st._serviceKind;
            _formTemplateID = st._formTemplateID;
            _SuccessorID = st._SuccessorID;
            _CreatePDF = st._CreatePDF;
            _LockAsset = st._LockAsset;
            _DocumentVirtualPath = st._DocumentVirtualPath;
            // The cached LocNamesConfig is not copied, so the clone parses its own from LocNames
            // on first use. Config edits not yet written back with SaveLocNames are therefore
            // missing from the copy.
            _LocNames = st._LocNames;

            // Each condition and form link goes through its own copy constructor into a new
            // collection. Adding or removing entries on the clone therefore leaves the source's
            // collections unchanged.
            _conditions = new List<ServiceType_Condition>();
            foreach (ServiceType_Condition c in st._conditions)
            {
                _conditions.Add(new ServiceType_Condition(c));
            }

            _forms = new ObservableCollection<ServiceType_Forms>();
            foreach (ServiceType_Forms f in st._forms)
            {
                _forms.Add(new ServiceType_Forms(f));
            }
        }

        public override EntityBase Clone()
        {
            return new ServiceType(this);
        }

        protected override long GetEntityID()
        {
            return _serviceTypeID;
        }

        protected override EntityTypes GetEntityType()
        {
            return EntityTypes.etServiceType;
        }

        protected override string GetName()
        {
            return _name;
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
            return ValuePathFields;
        }

        protected override string GetPrimaryKey()
        {
            return PrimaryKey;
        }


        public override int GetHashCode()
        {
            // The hash uses only the ID, which matches Equals for saved types. Unsaved types all
            // hash to 0 and are told apart by reference identity.
            return _serviceTypeID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ServiceType))
                return false;

            return this.Equals((ServiceType)obj);
        }

        public bool Equals(ServiceType other)
        {
            // A saved type (ID above 0) matches any instance with the same ID: two copies with ID
            // 12 but different names are equal. An unsaved type equals only itself.
            if (_serviceTypeID > 0)
                return _serviceTypeID == other._serviceTypeID;

            return ReferenceEquals(this, other);
        }


        [DataMember]
        public long ServiceTypeID
        {
            get { return _serviceTypeID; }
            set
            {
                _serviceTypeID = value;
                OnPropertyChanged("ServiceTypeID");
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember]
        public ServiceKinds ServiceKind
        {
            get { return _serviceKind; }
            set
            {
                _serviceKind = value;
                OnPropertyChanged("ServiceKind");
            }
        }

        /// <summary>
        /// Although marked obsolete, the value is still serialized, copied by the copy constructor
        /// and listed in Columns.
        /// </summary>
        [DataMember]
        [Obsolete]
        public long? FormTemplateID
        {
            get { return _formTemplateID; }
            set
            {
                _formTemplateID = value;
                OnPropertyChanged("FormTemplateID");
            }
        }

        [DataMember]
        public long? SuccessorID
        {
            get { return _SuccessorID; }
            set
            {
                _SuccessorID = value;
                OnPropertyChanged("SuccessorID");
            }
        }

        [DataMember]
        public bool CreatePDF
        {
            get { return _CreatePDF; }
            set
            {
                _CreatePDF = value;
                OnPropertyChanged("CreatePDF");
            }
        }

        [DataMember]
        public string DocumentVirtualPath
        {
            get { return _DocumentVirtualPath; }
            set
            {
                _DocumentVirtualPath = value;
                OnPropertyChanged("DocumentVirtualPath");
            }
        }

        [DataMember]
        public bool LockAsset
        {
            get { return _LockAsset; }
            set
            {
                _LockAsset = value;
                OnPropertyChanged("LockAsset");
            }
        }

        [DataMember]
        public string LocNames
        {
            get { return _LocNames; }
            set
            {
                _LocNames = value;
                OnPropertyChanged("LocNames");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public LocNamesConfig LocNamesObject
        {
            get
            {
                // Parsed once from the LocNames value current at the first read, then cached.
                // Assigning LocNames later does not rebuild this object, so it can differ from
                // LocNames until SaveLocNames writes it back.
                if (_LocNamesConfig == null)
                    _LocNamesConfig = new LocNamesConfig(LocNames);

                return _LocNamesConfig;
            }
        }

        public void SaveLocNames()
        {
            // Does nothing if LocNamesObject was never read. Otherwise it stores the config's
            // serialized form through the LocNames setter, which raises that property's
            // notification.
            if (_LocNamesConfig != null)
                LocNames = _LocNamesConfig.Store();
        }

        [DataMember]
        public List<ServiceType_Condition> Conditions
        {
            get { return _conditions; }
            // The given list is stored by reference, so the caller's list and this type share
            // later changes.
            set
            {
                _conditions = value;
                OnPropertyChanged("Conditions");
            }
        }

        public ServiceType_Condition GetCondition(long id)
        {
            // Linear search that returns the first condition with the given ID. It returns null
            // when nothing matches or the list is null.
            if (_conditions != null)
            {
                foreach (ServiceType_Condition c in _conditions)
                {
                    if (c.ServiceTypeConditionID == id)
                        return c;
                }
            }

            return null;
        }


        [DataMember]
        public ObservableCollection<ServiceType_Forms> Forms
        {
            get { return _forms; }
            set
            {
                _forms = value;
                OnPropertyChanged("Forms");
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public List<Form> FormsList
        {
            get
            {
                // A new list is built on every read, in Forms order. Links whose Form resolves to
                // null are skipped, and adding to the result does not change Forms.
                List<Form> l = new List<Form>();

                foreach (ServiceType_Forms f in Forms)
                {
                    Form form = f.Form;
                    if (form != null)
                        l.Add(form);
                }

                return l;
            }
        }
    }
}
