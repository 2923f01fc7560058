/*
 * Models one condition of a service type as a bindable, serializable record whose persisted fields
 * map onto the servicetype_condition table described by TableName, Columns and PrimaryKey. The
 * Mode property is derived lazily from SourceType, Intervall, BaseConstDate and the linked
 * attribute types, then cached. Setting Mode works the other way and resets the fields that no
 * longer fit. The option lists and Need* flags are computed from Mode, ConditionType and
 * SourceType, so each setter that changes one of those also raises change events for its
 * dependents. Attribute types are resolved through Common.DatabaseHelper on every read rather than
 * held in the object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Identity for Equals and GetHashCode is the database key, while CompareCondition is the
    /// separate check for matching rule content.
    /// </summary>
    [DataContract]
    public class ServiceType_Condition : NotifyBase
    {
        /// <summary>
        /// Backing fields for the persisted columns. Each public setter assigns and then raises
        /// OnPropertyChanged, so go through the properties whenever bound listeners must hear about
        /// a change.
        /// </summary>
        private long _ServiceTypeConditionID;
        private long _ServiceTypeID;
        private ConditionTypes _ConditionType;
        private ComparisonMethods _ComparisonMethod;
        private IntervallUnits _IntervallUnit;
        private double? _Intervall;
        private long? _CurrentAttributeTypeID;
        private long? _BaseAttributeTypeID;
        private double? _ThresholdValue;
        private ThresholdTypes _ThresholdType;
        private ConditionSourceType _SourceType;
        private bool _UpdateBaseAttribute;
        private double? _BaseConstValue;
        private DateTime? _BaseConstDate;
        /// <summary>
        /// _mode is a cache and not a column. Null means Mode has not been derived yet. Only the
        /// Mode getter and setter write it, so later edits to SourceType, Intervall or the
        /// attributes do not re-derive it.
        /// </summary>
        private ServiceTypeConditionModes? _mode;

        public static string TableName = "servicetype_condition";
        /// <summary>
        /// Column names match the DataMember property names one to one. Mode and the lookup
        /// properties are absent because they are derived, not stored.
        /// </summary>
        public static List<string> Columns = new List<string> { "ServiceTypeConditionID", "ServiceTypeID", "ConditionType", "ComparisonMethod", "IntervallUnit", "Intervall", "CurrentAttributeTypeID", "BaseAttributeTypeID", "ThresholdValue", "ThresholdType", "SourceType", "UpdateBaseAttribute", "BaseConstValue", "BaseConstDate" };
        public static string PrimaryKey = "ServiceTypeConditionID";

        public ServiceType_Condition() : base() { }

        /// <summary>
        /// Copies every persisted field from c straight into the backing fields, so no change
        /// events fire while filling. _mode stays null, so the copy derives its own Mode on first
        /// read.
        /// </summary>
        public ServiceType_Condition(ServiceType_Condition c)
        {
            _ServiceTypeConditionID = c._ServiceTypeConditionID;
            _ServiceTypeID = c._ServiceTypeID;
            _ConditionType = c._ConditionType;
            _ComparisonMethod = c._ComparisonMethod;
            _IntervallUnit = c._IntervallUnit;
            _Intervall = c._Intervall;
            _CurrentAttributeTypeID = c._CurrentAttributeTypeID;
            _BaseAttributeTypeID = c._BaseAttributeTypeID;
            _ThresholdType = c._ThresholdType;
            _ThresholdValue = c._ThresholdValue;
            _SourceType = c._SourceType;
            _UpdateBaseAttribute = c._UpdateBaseAttribute;
            _BaseConstDate = c._BaseConstDate;
            _BaseConstValue = c._BaseConstValue;
        }

        /// <summary>
        /// Hashes only the key, so every unsaved condition with ID 0 lands on the same hash while
        /// Equals still tells them apart by instance.
        /// </summary>
        public override int GetHashCode()
        {
            return this._ServiceTypeConditionID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is ServiceType_Condition)
            {
                return Equals((ServiceType_Condition)obj);
            }

            return false;
        }

        /// <summary>
        /// A positive ID means the row is saved and is compared by key, so two separate instances
        /// loaded for ID 42 are equal. With ID 0 or below, only the same instance counts as equal.
        /// </summary>
        public bool Equals(ServiceType_Condition other)
        {
            if (_ServiceTypeConditionID > 0)
            {
                return _ServiceTypeConditionID == other._ServiceTypeConditionID;
            }

            if (this == other)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares the rule settings field by field and leaves out ServiceTypeConditionID and
        /// ServiceTypeID. A condition can therefore be matched against one on another service type
        /// or one not yet saved.
        /// </summary>
        public bool CompareCondition(ServiceType_Condition other)
        {
            if (this._ConditionType != other._ConditionType) { return false; }
            if (this._ComparisonMethod != other._ComparisonMethod) { return false; }
            if (this._IntervallUnit != other._IntervallUnit) { return false; }
            if (this._Intervall != other._Intervall) { return false; }
            if (this._CurrentAttributeTypeID != other._CurrentAttributeTypeID) { return false; }
            if (this._BaseAttributeTypeID != other._BaseAttributeTypeID) { return false; }
            if (this._ThresholdType != other._ThresholdType) { return false; }
            if (this._ThresholdValue != other._ThresholdValue) { return false; }
            if (this._UpdateBaseAttribute != other._UpdateBaseAttribute) { return false; }
            if (this._BaseConstDate != other._BaseConstDate) { return false; }
            if (this._BaseConstValue != other._BaseConstValue) { return false; }

            return true;
        }

        #region getter / setters
        [DataMember]
        public long ServiceTypeConditionID
        {
            get
            {
                return _ServiceTypeConditionID;
            }
            set
            {
                _ServiceTypeConditionID = value;

                OnPropertyChanged("ServiceTypeConditionID");
            }
        }

        [DataMember]
        public long ServiceTypeID
        {
            get { return _ServiceTypeID; }
            set
            {
                _ServiceTypeID = value;

                OnPropertyChanged("ServiceTypeID");
            }
        }

        [DataMember]
        public ConditionTypes ConditionType
        {
            get { return _ConditionType; }
            set
            {
                // Only a real change runs the body, so reassigning the same type raises no events
                // and does not clear the current attribute.
                if (_ConditionType != value)
                {
                    _ConditionType = value;
                    // Comparing against the current date needs no current attribute, so the link is
                    // dropped to keep stored data consistent.
                    if (_ConditionType == ElneRel.SmartDispo.BusinessObjects.ConditionTypes.ctNow)
                    {
                        CurrentAttributeType = null;
                    }

                    OnPropertyChanged("ConditionType");
                    // NeedCurrentAttributeType reads _ConditionType, so its bound state has to be
                    // refreshed together with ConditionType.
                    OnPropertyChanged("NeedCurrentAttributeType");
                }
            }
        }

        [DataMember]
        public ComparisonMethods ComparisonMethod
        {
            get
            {
                return _ComparisonMethod;
            }
            set
            {
                _ComparisonMethod = value;

                OnPropertyChanged("ComparisonMethod");
            }
        }

        [DataMember]
        public IntervallUnits IntervallUnit
        {
            get
            {
                return _IntervallUnit;
            }
            set
            {
                _IntervallUnit = value;

                OnPropertyChanged("IntervallUnit");
            }
        }

        [DataMember]
        public double? Intervall
        {
            get
            {
                return _Intervall;
            }
            set
            {
                _Intervall = value;

                OnPropertyChanged("Intervall");
            }
        }

        [DataMember]
        public long? CurrentAttributeTypeID
        {
            get
            {
                return _CurrentAttributeTypeID;
            }
            set
            {
                _CurrentAttributeTypeID = value;

                OnPropertyChanged("CurrentAttributeTypeID");
                // CurrentAttributeType is looked up from this ID rather than stored, so its
                // binding is refreshed too.
                OnPropertyChanged("CurrentAttributeType");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public AttributeType CurrentAttributeType
        {
            get
            {
                // Resolved through Common.DatabaseHelper on every read. Returns null when no ID is
                // set or the helper is not initialized.
                if (_CurrentAttributeTypeID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetAttributeType((long)_CurrentAttributeTypeID);
                }

                return null;
            }

            set
            {
                // A null value or a negative AttributeTypeID clears the link, while any other ID,
                // 0 included, is stored. For example, an attribute type with ID -1 leaves
                // CurrentAttributeTypeID null. The ID setter raises the events.
                if (value == null || value.AttributeTypeID < 0)
                {
                    CurrentAttributeTypeID = null;
                }
                else
                {
                    CurrentAttributeTypeID = value.AttributeTypeID;
                }
            }
        }

        [DataMember]
        public long? BaseAttributeTypeID
        {
            get
            {
                return _BaseAttributeTypeID;
            }
            set
            {
                _BaseAttributeTypeID = value;

                OnPropertyChanged("BaseAttributeTypeID");
                // Same pairing as CurrentAttributeTypeID: BaseAttributeType is derived from this
                // ID.
                OnPropertyChanged("BaseAttributeType");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public AttributeType BaseAttributeType
        {
            get
            {
                // Same lookup and clearing rules as CurrentAttributeType, keyed by
                // BaseAttributeTypeID.
                if (_BaseAttributeTypeID != null && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetAttributeType((long)_BaseAttributeTypeID);
                }

                return null;
            }

            set
            {
                if (value == null || value.AttributeTypeID < 0)
                {
                    BaseAttributeTypeID = null;
                }
                else
                {
                    BaseAttributeTypeID = value.AttributeTypeID;
                }
            }
        }

        [DataMember]
        public double? ThresholdValue
        {
            get
            {
                return _ThresholdValue;
            }
            set
            {
                _ThresholdValue = value;

                OnPropertyChanged("ThresholdValue");
            }
        }

        [DataMember]
        public ThresholdTypes ThresholdType
        {
            get
            {
                return _ThresholdType;
            }
            set
            {
                _ThresholdType = value;

                OnPropertyChanged("ThresholdType");
            }
        }

        [DataMember]
        public ConditionSourceType SourceType
        {
            get
            {
                return _SourceType;
            }
            set
            {
                // Guarded like ConditionType. Any source other than csAttribute drops the base
                // attribute link through BaseAttributeType, which nulls BaseAttributeTypeID and
                // raises its events.
                if (_SourceType != value)
                {
                    _SourceType = value;

                    if (_SourceType != ConditionSourceType.csAttribute)
                    {
                        BaseAttributeType = null;
                    }

                    OnPropertyChanged("SourceType");
                    // NeedBaseAttributeType and NeedConstant read _SourceType, so their bindings
                    // are refreshed with it.
                    OnPropertyChanged("NeedBaseAttributeType");
                    OnPropertyChanged("NeedConstant");
                }
            }
        }

        [DataMember]
        public bool UpdateBaseAttribute
        {
            get
            {
                return _UpdateBaseAttribute;
            }
            set
            {
                _UpdateBaseAttribute = value;

                OnPropertyChanged("UpdateBaseAttribute");
            }
        }

        [DataMember]
        public double? BaseConstValue
        {
            get
            {
                return _BaseConstValue;
            }
            set
            {
                _BaseConstValue = value;

                OnPropertyChanged("BaseConstValue");
            }
        }

        [DataMember]
        public DateTime? BaseConstDate
        {
            get
            {
                return _BaseConstDate;
            }
            set
            {
                _BaseConstDate = value;

                OnPropertyChanged("BaseConstDate");
                // BaseConstDateLocal is computed from this field, so it is announced as well.
                OnPropertyChanged("BaseConstDateLocal");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? BaseConstDateLocal
        {
            get
            {
                // Presents the stored value in local time. ToLocalTime treats a DateTime of
                // Unspecified kind as UTC, so such a value is shifted by the local offset.
                if (_BaseConstDate != null)
                {
                    return ((DateTime)_BaseConstDate).ToLocalTime();
                }

                return null;
            }

            set
            {
                if (value != null)
                {
                    // Writes go back through BaseConstDate as UTC, so change events fire for both
                    // BaseConstDate and BaseConstDateLocal.
                    BaseConstDate = ((DateTime)value).ToUniversalTime();
                }
                else
                {
                    BaseConstDate = null;
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public ServiceTypeConditionModes Mode
        {
            get
            {
                // Derives the mode on first read. It is a date mode for csCreatedAt, for a
                // date-time attribute, or for csUserInput without a current attribute. It is a
                // value mode for a non-date attribute or for csAttribute without a base attribute.
                // csConstant picks a date mode only when BaseConstDate is set. Each branch adds
                // WithIntervall when Intervall is non-null; for example, csConstant with
                // BaseConstDate null and Intervall 3 gives ValueWithIntervall.
                if (_mode == null)
                {
                    switch (SourceType)
                    {
                        case ConditionSourceType.csCreatedAt:
                            _mode = Intervall != null ? ServiceTypeConditionModes.DateWithIntervall : ServiceTypeConditionModes.Date;
                            break;
                        case ConditionSourceType.csUserInput:
                            if (CurrentAttributeType != null)
                            {
                                if (CurrentAttributeType.IsDateTime)
                                {
                                    _mode = Intervall != null ? ServiceTypeConditionModes.DateWithIntervall : ServiceTypeConditionModes.Date;
                                }
                                else
                                {
                                    _mode = Intervall != null ? ServiceTypeConditionModes.ValueWithIntervall : ServiceTypeConditionModes.Value;
                                }
                            }
                            else
                            {
                                _mode = Intervall != null ? ServiceTypeConditionModes.DateWithIntervall : ServiceTypeConditionModes.Date;
                            }
                            break;
                        case ConditionSourceType.csAttribute:
                            if (BaseAttributeType != null)
                            {
                                if (BaseAttributeType.IsDateTime)
                                {
                                    _mode = Intervall != null ? ServiceTypeConditionModes.DateWithIntervall : ServiceTypeConditionModes.Date;
                                }
                                else
                                {
                                    _mode = Intervall != null ? ServiceTypeConditionModes.ValueWithIntervall : ServiceTypeConditionModes.Value;
                                }
                            }
                            else
                            {
                                _mode = Intervall != null ? ServiceTypeConditionModes.ValueWithIntervall : ServiceTypeConditionModes.Value;
                            }
                            break;
                        case ConditionSourceType.csConstant:
                            _mode = BaseConstDate != null ? (Intervall != null ? ServiceTypeConditionModes.DateWithIntervall : ServiceTypeConditionModes.Date) : (Intervall != null ? ServiceTypeConditionModes.ValueWithIntervall : ServiceTypeConditionModes.Value);
                            break;
                        default:
                            _mode = ServiceTypeConditionModes.Date;
                            break;
                    }
                }

                // Every branch of the switch assigns _mode, so it is non-null at this point.
                return (ServiceTypeConditionModes)_mode;
            }

            set
            {
                // Runs on the first assignment even when the value equals what the getter would
                // derive, because an unset cache counts as a change.
                if (_mode == null || _mode != value)
                {
                    // _mode is set before the fix-ups below because IsDateCondition reads Mode,
                    // which now returns this cached value instead of re-deriving it from fields
                    // that are about to change.
                    _mode = value;
                    if (_mode == ServiceTypeConditionModes.Date || _mode == ServiceTypeConditionModes.Value)
                    {
                        // Plain Date and Value modes carry no interval, so a leftover Intervall is
                        // cleared.
                        Intervall = null;
                    }
                    // csCreatedAt is offered only in date modes (see SourceTypes), so a switch to
                    // a value mode moves the source to csUserInput. That SourceType setter also
                    // clears the base attribute.
                    if (SourceType == ConditionSourceType.csCreatedAt)
                    {
                        if (_mode == ServiceTypeConditionModes.Value || _mode == ServiceTypeConditionModes.ValueWithIntervall)
                        {
                            SourceType = ConditionSourceType.csUserInput;
                        }
                    }
                    // These two clean-ups mirror the Need* flags: a base attribute is kept only
                    // for csAttribute, and a current attribute only for ctAttribute.
                    if (SourceType != ConditionSourceType.csAttribute)
                    {
                        BaseAttributeType = null;
                    }
                    if (ConditionType != ElneRel.SmartDispo.BusinessObjects.ConditionTypes.ctAttribute)
                    {
                        CurrentAttributeType = null;
                    }

                    //Korrektur der Einheit
                    if (!IsDateCondition)
                    {
                        // Value modes use iuFloatValue. A date mode reached from a value mode
                        // starts at iuYears, one of the units in DateIntervallUnits.
                        IntervallUnit = IntervallUnits.iuFloatValue;
                    }
                    else
                    {
                        if (IntervallUnit == IntervallUnits.iuFloatValue) { IntervallUnit = IntervallUnits.iuYears; }
                    }


                    // Every list and flag announced here is computed from Mode, so bound controls
                    // re-read them after the switch.
                    OnPropertyChanged("IsDateCondition");
                    OnPropertyChanged("Mode");
                    OnPropertyChanged("AttributeTypes");
                    OnPropertyChanged("SourceTypes");
                    OnPropertyChanged("ConditionTypes");
                    OnPropertyChanged("NeedIntervall");
                    OnPropertyChanged("NeedCurrentAttributeType");
                    OnPropertyChanged("NeedBaseAttributeType");
                    OnPropertyChanged("NeedConstant");
                    OnPropertyChanged("NeedIntervallUnit");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public List<ConditionSourceType> SourceTypes
        {
            get
            {
                // csCreatedAt is offered only in date modes, while csAttribute, csUserInput and
                // csConstant are always offered, in that order. A new list is built on every read.
                List<ConditionSourceType> sourceTypes = new List<ConditionSourceType>();

                if (Mode == ServiceTypeConditionModes.Date || Mode == ServiceTypeConditionModes.DateWithIntervall)
                {
                    sourceTypes.Add(ConditionSourceType.csCreatedAt);
                }

                sourceTypes.Add(ConditionSourceType.csAttribute);
                sourceTypes.Add(ConditionSourceType.csUserInput);
                sourceTypes.Add(ConditionSourceType.csConstant);

                return sourceTypes;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public List<IntervallUnits> DateIntervallUnits
        {
            get {
                // These are the date units offered for interval conditions. iuFloatValue is left
                // out because value modes use it.
                return new List<IntervallUnits>() { IntervallUnits.iuYears, IntervallUnits.iuMonths, IntervallUnits.iuWeeks, IntervallUnits.iuDays, IntervallUnits.iuHours };
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public List<AttributeType> AttributeTypes
        {
            get
            {
                List<AttributeType> attributeTypes = new List<AttributeType>();

                // With no DatabaseHelper the result is an empty list.
                if (Common.DatabaseHelper != null)
                {
                    var types = Common.DatabaseHelper.GetEntityAttributeTypes(EntityTypes.etAsset);

                    // In date conditions, non-anonymous date-time asset attribute types are kept.
                    // In value conditions, double or integer types are kept.
                    attributeTypes.AddRange(types.Where(a =>
                        (!a.IsAnonym && IsDateCondition && a.IsDateTime) ||
                        (!IsDateCondition && (a.IsDouble || a.IsInteger))));
                }

                return attributeTypes;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public List<ConditionTypes> ConditionTypes
        {
            get
            {
                List<ConditionTypes> conditionTypes = new List<ConditionTypes>();
                // ctAttribute is always available, while ctNow is added only for date conditions.
                conditionTypes.Add(ElneRel.SmartDispo.BusinessObjects.ConditionTypes.ctAttribute);

                if (IsDateCondition)
                {
                    conditionTypes.Add(ElneRel.SmartDispo.BusinessObjects.ConditionTypes.ctNow);
                }

                return conditionTypes;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsDateCondition
        {
            get
            {
                return Mode == ServiceTypeConditionModes.Date || Mode == ServiceTypeConditionModes.DateWithIntervall;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool NeedIntervall
        {
            get
            {
                return Mode == ServiceTypeConditionModes.DateWithIntervall || Mode == ServiceTypeConditionModes.ValueWithIntervall;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool NeedIntervallUnit
        {
            get
            {
                // Only date intervals need a unit, because value intervals use iuFloatValue, which
                // the Mode setter assigns.
                return NeedIntervall && IsDateCondition;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool NeedCurrentAttributeType
        {
            get
            {
                // This flag and the two below read the backing fields directly, so ConditionType
                // and SourceType raise their change events.
                return _ConditionType == ElneRel.SmartDispo.BusinessObjects.ConditionTypes.ctAttribute;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool NeedConstant
        {
            get
            {
                return _SourceType == ConditionSourceType.csConstant;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool NeedBaseAttributeType
        {
            get
            {
                return _SourceType == ConditionSourceType.csAttribute;
            }
        }
        #endregion
    }
}
