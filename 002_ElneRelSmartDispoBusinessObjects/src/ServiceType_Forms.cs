/*
 * Links a service type to a form by ID and marks whether that form is the default, persisted in
 * the servicetype_forms table. Equality and hashing follow the database key, as in
 * ServiceType_Condition. The ServiceType and Form properties resolve the IDs through
 * Common.DatabaseHelper on every read and return null when the helper is not set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class ServiceType_Forms : NotifyBase
    {
        private long _serviceType_FormsID;
        private long _serviceTypeID;
        private long _formID;
        private bool _isDefault;

        public static string TableName = "servicetype_forms";
        public static List<string> Columns = new List<string> { "ServiceType_FormsID", "ServiceTypeID", "FormID", "IsDefault" };
        public static string PrimaryKey = "ServiceType_FormsID";

        public ServiceType_Forms() : base() { }

        /// <summary>
        /// Copies the four fields directly, so no change events are raised.
        /// </summary>
        public ServiceType_Forms(ServiceType_Forms f)
        {
            _serviceType_FormsID = f._serviceType_FormsID;
            _serviceTypeID = f._serviceTypeID;
            _formID = f._formID;
            _isDefault = f._isDefault;
        }

        public override int GetHashCode()
        {
            return _serviceType_FormsID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is ServiceType_Forms)
            {
                return Equals((ServiceType_Forms)obj);
            }

            return false;
        }

        public bool Equals(ServiceType_Forms other)
        {
            // Saved rows (positive ID) compare by key. Unsaved rows are equal only to the same
            // instance.
            if (_serviceType_FormsID > 0)
            {
                return _serviceType_FormsID == other._serviceType_FormsID;
            }

            if (this == other)
            {
                return true;
            }

            return false;
        }

        #region getter / setters
        [DataMember]
        public long ServiceType_FormsID
        {
            get
            {
                return _serviceType_FormsID;
            }
            set
            {
                _serviceType_FormsID = value;

                OnPropertyChanged("ServiceType_FormsID");
            }
        }

        [DataMember]
        public long ServiceTypeID
        {
            get { return _serviceTypeID; }
            set
            {
                _serviceTypeID = value;

                OnPropertyChanged("ServiceTypeID");
                // ServiceType is looked up from this ID, so its binding is refreshed too.
                OnPropertyChanged("ServiceType");
            }
        }

        [DataMember]
        public long FormID
        {
            get
            {
                return _formID;
            }
            set
            {
                _formID = value;

                OnPropertyChanged("FormID");
            }
        }

        [DataMember]
        public bool IsDefault
        {
            get
            {
                return _isDefault;
            }
            set
            {
                _isDefault = value;

                OnPropertyChanged("IsDefault");
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public ServiceType ServiceType
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    // The as cast yields null if the returned entity is not a ServiceType.
                    return Common.DatabaseHelper.GetEntity(EntityTypes.etServiceType, ServiceTypeID) as ServiceType;
                }
                return null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public Form Form
        {
            get
            {
                if (Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetEntity(EntityTypes.etForm, FormID) as Form;
                }
                return null;
            }
            set 
            {
                // Null, or a form with FormID 0 or below, is ignored and FormID keeps its value,
                // so this setter cannot clear the link. A form with FormID 7 sets FormID to 7.
                if (value != null && value.FormID > 0)
                {
                    FormID = value.FormID;
                }
            }
        }
        #endregion
    }
}
