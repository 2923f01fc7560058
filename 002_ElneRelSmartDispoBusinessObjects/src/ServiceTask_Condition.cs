/*
 * Holds one service task's condition record and turns it into due dates and due values. The stored
 * fields are the IDs, the condition type, the attribute type, BaseValue and BaseDate. The computed
 * properties find the matching ServiceType_Condition through ServiceTask.ServiceType and read its
 * interval and threshold settings. They also use Common.DatabaseHelper for attribute types and
 * config values, and read the task's Asset for current attribute values. ServiceTask and its
 * ServiceType must be set before any computed property is read, because the resolved condition is
 * used without a null check. BaseDate and the computed dates are handled as UTC, and each has a
 * "Local" variant that converts for display.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Only the properties marked DataMember are serialized. The computed and navigation properties
    /// carry IgnoreDataMember and XmlIgnore, so they are rebuilt after loading rather than sent
    /// over the wire.
    /// </summary>
    [DataContract]
    public class ServiceTask_Condition : NotifyBase
    {
        /// <summary>
        /// TableName, Columns and PrimaryKey describe the persisted shape. Columns lists exactly
        /// the seven stored fields, in the same order as the backing fields below, and leaves out
        /// the ServiceTask reference and all computed values.
        /// </summary>
        public static string TableName = "servicetask_condition";
        public static List<string> Columns = new List<string>(new string[] { "ServiceTaskConditionID", "ServiceTaskID", "ServiceTypeConditionID", "ConditionType", "CurrentAttributeTypeID", "BaseValue", "BaseDate" });
        public static string PrimaryKey = "ServiceTaskConditionID";

        private long _ServiceTaskConditionID;
        private long _ServiceTaskID;
        /// <summary>
        /// This navigation reference is not a column, is not serialized and is not copied by the
        /// copy constructor, so it has to be assigned separately.
        /// </summary>
        private ServiceTask _serviceTask;
        private long _ServiceTypeConditionID;
        private ConditionTypes _ConditionType;
        private long? _CurrentAttributeTypeID;
        private double? _BaseValue;
        private DateTime? _BaseDate;


        public ServiceTask_Condition() { }

        /// <summary>
        /// Copies the seven persisted fields one by one. The copy's ServiceTask stays null until it
        /// is set, so its computed properties cannot resolve a condition until then.
        /// </summary>
        public ServiceTask_Condition(ServiceTask_Condition c)
        {
            _ServiceTaskConditionID = c._ServiceTaskConditionID;
            _ServiceTaskID = c._ServiceTaskID;
            _ServiceTypeConditionID = c._ServiceTypeConditionID;
            _ConditionType = c._ConditionType;
            _CurrentAttributeTypeID = c._CurrentAttributeTypeID;
            _BaseDate = c._BaseDate;
            _BaseValue = c._BaseValue;
        }

        /// <summary>
        /// The hash uses only the ID, so that it agrees with Equals for saved records. All unsaved
        /// records have ID 0 and therefore share the hash 0, but they still compare unequal unless
        /// they are the same instance.
        /// </summary>
        public override int GetHashCode()
        {
            return _ServiceTaskConditionID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is ServiceTask_Condition))
                return false;

            return this.Equals((ServiceTask_Condition)obj);
        }

        /// <summary>
        /// A positive ID counts as a saved row, so two instances with the same ID are equal even if
        /// their other fields differ. With ID 0 or below, only the same instance is equal to
        /// itself.
        /// </summary>
        public bool Equals(ServiceTask_Condition other)
        {
            if (_ServiceTaskConditionID > 0)
                return _ServiceTaskConditionID == other._ServiceTaskConditionID;

            return ReferenceEquals(this, other);
        }

        [DataMember]
        public long ServiceTaskConditionID
        {
            get { return _ServiceTaskConditionID; }
            set
            {
                _ServiceTaskConditionID = value;
                OnPropertyChanged("ServiceTaskConditionID");
            }
        }

        [DataMember]
        public long ServiceTaskID
        {
            get { return _ServiceTaskID; }
            set
            {
                _ServiceTaskID = value;
                OnPropertyChanged("ServiceTaskID");
            }
        }

        [DataMember]
        public long ServiceTypeConditionID
        {
            get { return _ServiceTypeConditionID; }
            set
            {
                _ServiceTypeConditionID = value;
                OnPropertyChanged("ServiceTypeConditionID");
            }
        }

        [DataMember]
        public ConditionTypes ConditionType
        {
            get { return _ConditionType; }
            set
            {
                _ConditionType = value;
                OnPropertyChanged("ConditionType");
            }
        }

        [DataMember]
        public long? CurrentAttributeTypeID
        {
            get { return _CurrentAttributeTypeID; }
            set
            {
                _CurrentAttributeTypeID = value;
                OnPropertyChanged("CurrentAttributeTypeID");
            }
        }

        [DataMember]
        public double? BaseValue
        {
            get { return _BaseValue; }
            set
            {
                _BaseValue = value;
                OnPropertyChanged("BaseValue");
            }
        }

        [DataMember]
        public DateTime? BaseDate
        {
            get { return _BaseDate; }
            set
            {
                // BaseDate is stored as UTC. BaseDateLocal is derived from it, so a binding on the
                // local value also has to hear about this change.
                _BaseDate = value;
                OnPropertyChanged("BaseDate");
                OnPropertyChanged("BaseDateLocal");
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime? BaseDateLocal
        {
            get
            {
                // DateTime.ToLocalTime treats a Kind of Unspecified as UTC, so a date loaded
                // without Kind information is still shifted by the local offset.
                return _BaseDate?.ToLocalTime();
            }
            set
            {
                // The value is converted back to UTC before storing it. Going through the BaseDate
                // setter sends both change notifications. ToUniversalTime treats a Kind of
                // Unspecified as local time.
                if (value != null)
                    BaseDate = value.Value.ToUniversalTime();
                else
                    BaseDate = null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public ServiceType_Condition ServiceType_Condition
        {
            get
            {
                // Looked up fresh on every read, with no caching. It yields null when ServiceTask
                // or its ServiceType is missing, or whatever GetCondition returns for the stored
                // ServiceTypeConditionID.
                return ServiceTask?.ServiceType?.GetCondition(ServiceTypeConditionID);
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public ServiceTask ServiceTask
        {
            get { return _serviceTask; }
            set { _serviceTask = value; }
        }

        /// <summary>
        /// Computes the due date as BaseDate plus the condition's interval. It returns null when
        /// there is no database helper, no BaseDate, the attribute type is not found, or the
        /// condition is not date based.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? TargetDate
        {
            get
            {
                DateTime? d = null;

                if (Common.DatabaseHelper == null)
                    return d;

                ServiceType_Condition co = ServiceType_Condition;
                bool dateOk = false;

                // Only ctNow, or ctAttribute whose attribute type has the DateTime data type,
                // counts as a date condition. Any other condition type leaves dateOk false, and
                // the property returns null.
                switch (co.ConditionType)
                {
                    case ConditionTypes.ctNow:
                        dateOk = true;
                        break;

                    case ConditionTypes.ctAttribute:
                        // With a null CurrentAttributeTypeID the break is reached with dateOk
                        // still false, so the result is null.
                        if (co.CurrentAttributeTypeID != null)
                        {
                            AttributeType at = Common.DatabaseHelper.GetAttributeType(co.CurrentAttributeTypeID.Value);
                            if (at == null)
                                return d;

                            if (at.DataType == AttributeDataTypes.adtDateTime)
                                dateOk = true;
                        }
                        break;
                }

                if (dateOk)
                {
                    if (BaseDate != null)
                    {
                        DateTime date2 = BaseDate.Value;
                        // When Intervall is null, the target date is BaseDate itself. An interval
                        // unit that is not time based, such as kilometres, also leaves the date
                        // unchanged.
                        if (co.Intervall != null)
                        {
                            switch (co.IntervallUnit)
                            {
                                case IntervallUnits.iuHours:
                                    date2 = date2.Add(TimeSpan.FromHours(co.Intervall.Value));
                                    break;
                                case IntervallUnits.iuDays:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value));
                                    break;
                                case IntervallUnits.iuWeeks:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value * 7));
                                    break;
                                // Months are taken as 30 days and years as 365 days, so Intervall
                                // 3 in iuMonths adds 90 days rather than three calendar months.
                                case IntervallUnits.iuMonths:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value * 30));
                                    break;
                                case IntervallUnits.iuYears:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value * 365));
                                    break;
                            }
                        }

                        d = date2;
                    }
                }

                return d;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? TargetDateLocal
        {
            get
            {
                // Adds nothing beyond converting TargetDate to local time. It is null whenever
                // TargetDate is null.
                return TargetDate?.ToLocalTime();
            }
        }

        /// <summary>
        /// Computes the date from which the task counts as coming due. It takes the same target
        /// date as TargetDate and subtracts a lead time given in days.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? ThresholdDate
        {
            get
            {
                if (Common.DatabaseHelper == null)
                    return null;

                // The default lead time is 14 days and can be overridden by the
                // SERVICE_THRESHOLD_DAYS config value, parsed with invariant culture. A non-empty
                // value that fails to parse sets the lead time to 0, because TryParse writes 0 to
                // its out argument on failure.
                double DEFAULT_THRESHOLD_DAYS = 14.0;
                string cfg = Common.DatabaseHelper.GetConfigValue("SERVICE_THRESHOLD_DAYS");
                if (!String.IsNullOrEmpty(cfg))
                    Double.TryParse(cfg, NumberStyles.Float, CultureInfo.InvariantCulture, out DEFAULT_THRESHOLD_DAYS);

                DateTime? d = null;

                ServiceType_Condition co = ServiceType_Condition;

                bool dateOk = false;
                DateTime dtServiceTask = DateTime.UtcNow;

                switch (co.ConditionType)
                {
                    case ConditionTypes.ctNow:
                        dateOk = true;
                        break;

                    case ConditionTypes.ctAttribute:
                        if (co.CurrentAttributeTypeID != null)
                        {
                            AttributeType at = Common.DatabaseHelper.GetAttributeType(co.CurrentAttributeTypeID.Value);
                            if (at == null)
                                return d;

                            // Unlike TargetDate, a date attribute also needs a value on the task's
                            // Asset. Without one the result is null. This requires
                            // ServiceTask.Asset to be set.
                            if (at.DataType == AttributeDataTypes.adtDateTime)
                            {
                                dateOk = true;

                                DateTime? dt = ServiceTask.Asset.GetAttributeDateTimeValue(at.AttributeTypeID);
                                if (dt != null)
                                    dtServiceTask = dt.Value;
                                else
                                    return d;
                            }
                        }
                        break;
                }

                if (dateOk)
                {
                    if (BaseDate != null)
                    {
                        DateTime date2 = BaseDate.Value;
                        // Starts as the days from BaseDate to the task's CreatedAt. A time-based
                        // interval unit replaces it with the interval length in days, and this
                        // figure is the base for a percentage threshold.
                        double days = (ServiceTask.CreatedAt - date2).TotalDays;

                        if (co.Intervall != null)
                        {
                            switch (co.IntervallUnit)
                            {
                                case IntervallUnits.iuHours:
                                    date2 = date2.Add(TimeSpan.FromHours(co.Intervall.Value));
                                    // Hours are converted to days, so Intervall 36 gives 1.5 days.
                                    days = co.Intervall.Value / 24.0;
                                    break;
                                case IntervallUnits.iuDays:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value));
                                    days = co.Intervall.Value;
                                    break;
                                case IntervallUnits.iuWeeks:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value * 7));
                                    days = co.Intervall.Value * 7;
                                    break;
                                case IntervallUnits.iuMonths:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value * 30));
                                    days = co.Intervall.Value * 30;
                                    break;
                                case IntervallUnits.iuYears:
                                    date2 = date2.Add(TimeSpan.FromDays(co.Intervall.Value * 365));
                                    days = co.Intervall.Value * 365;
                                    break;
                            }
                        }

                        // Used when the condition has no ThresholdValue, or a ThresholdType other
                        // than ttValue or ttPercent. For example, a target 90 days after BaseDate
                        // with the default lead time gives a threshold 76 days after BaseDate.
                        DateTime dt = date2 - TimeSpan.FromDays(DEFAULT_THRESHOLD_DAYS);
                        if (co.ThresholdValue != null)
                        {
                            switch (co.ThresholdType)
                            {
                                case ThresholdTypes.ttValue:
                                    // ThresholdValue is read as a number of days before the target
                                    // date.
                                    dt = date2 - TimeSpan.FromDays(co.ThresholdValue.Value);
                                    break;

                                // ThresholdValue is a fraction of the interval in days. With
                                // Intervall 2 in iuWeeks, days is 14, and a ThresholdValue of 0.25
                                // puts the threshold 3.5 days before the target.
                                case ThresholdTypes.ttPercent:
                                    dt = date2 - TimeSpan.FromDays((days * co.ThresholdValue.Value));
                                    break;
                            }
                        }

                        d = dt;
                    }
                }

                return d;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? ThresholdDateLocal
        {
            get
            {
                // Converts ThresholdDate to local time, keeping null as null.
                return ThresholdDate?.ToLocalTime();
            }
        }

        /// <summary>
        /// Computes the numeric due value, such as a mileage reading, as BaseValue plus Intervall.
        /// It applies only to ctAttribute conditions whose attribute type is Double or Integer.
        /// Date attributes, other data types and ctNow all yield null.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public double? TargetValue
        {
            get
            {
                if (Common.DatabaseHelper == null)
                    return null;

                double? dbl = null;

                ServiceType_Condition co = ServiceType_Condition;

                switch (co.ConditionType)
                {
                    case ConditionTypes.ctAttribute:
                        if (co.CurrentAttributeTypeID != null)
                        {
                            AttributeType at = Common.DatabaseHelper.GetAttributeType(co.CurrentAttributeTypeID.Value);
                            if (at == null)
                                return dbl;

                            switch (at.DataType)
                            {
                                case AttributeDataTypes.adtDateTime:
                                    return dbl;

                                case AttributeDataTypes.adtDouble:
                                    double? d = ServiceTask.Asset.GetAttributeDoubleValue(at.AttributeTypeID);
                                    // The attribute value itself is discarded. Reading it only
                                    // checks that the Asset has a value, and a missing value
                                    // yields null.
                                    if (d != null)
                                        _ = d.Value;
                                    else
                                        return dbl;
                                    break;

                                case AttributeDataTypes.adtInteger:
                                    int? i = ServiceTask.Asset.GetAttributeIntValue(at.AttributeTypeID);
                                    if (i != null)
                                        _ = i.Value;
                                    else
                                        return dbl;
                                    break;

                                default:
                                    return dbl;
                            }
                        }
                        break;

                    case ConditionTypes.ctNow:
                        return dbl;
                }

                if (BaseValue != null)
                {
                    double v = BaseValue.Value;
                    // Intervall is added only for iuKilometers or iuFloatValue. For example,
                    // BaseValue 15000 with Intervall 10000 in iuKilometers gives 25000. With a
                    // time-based unit the result is BaseValue unchanged.
                    if (co.Intervall != null)
                    {
                        switch (co.IntervallUnit)
                        {
                            case IntervallUnits.iuKilometers:
                            case IntervallUnits.iuFloatValue:
                                v += co.Intervall.Value;
                                break;
                        }
                    }

                    dbl = v;
                }

                return dbl;
            }
        }

        /// <summary>
        /// Computes the value at which the task counts as coming due: the same due value as
        /// TargetValue minus a margin. It returns null in the same cases as TargetValue.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public double? ThresholdValue
        {
            get
            {
                if (Common.DatabaseHelper == null)
                    return null;

                // Defaults are 10 percent of the interval, or 20 units when there is no interval.
                // They can be overridden by the SERVICE_THRESHOLD_PERCENT and
                // SERVICE_THRESHOLD_VALUE config values. As with the days setting, a value that
                // fails to parse becomes 0.
                double DEFAULT_THRESHOLD_PERCENT = 0.1;
                string cfg = Common.DatabaseHelper.GetConfigValue("SERVICE_THRESHOLD_PERCENT");
                if (!String.IsNullOrEmpty(cfg))
                    Double.TryParse(cfg, NumberStyles.Float, CultureInfo.InvariantCulture, out DEFAULT_THRESHOLD_PERCENT);

                double DEFAULT_THRESHOLD_VALUE = 20.0;
                cfg = Common.DatabaseHelper.GetConfigValue("SERVICE_THRESHOLD_VALUE");
                if (!String.IsNullOrEmpty(cfg))
                    Double.TryParse(cfg, NumberStyles.Float, CultureInfo.InvariantCulture, out DEFAULT_THRESHOLD_VALUE);

                double? dbl = null;

                ServiceType_Condition co = ServiceType_Condition;

                switch (co.ConditionType)
                {
                    case ConditionTypes.ctAttribute:
                        if (co.CurrentAttributeTypeID != null)
                        {
                            AttributeType at = Common.DatabaseHelper.GetAttributeType(co.CurrentAttributeTypeID.Value);
                            if (at == null)
                                return dbl;

                            switch (at.DataType)
                            {
                                case AttributeDataTypes.adtDateTime:
                                    return dbl;

                                case AttributeDataTypes.adtDouble:
                                    double? d = ServiceTask.Asset.GetAttributeDoubleValue(at.AttributeTypeID);
                                    if (d != null)
                                        _ = d.Value;
                                    else
                                        return dbl;
                                    break;

                                case AttributeDataTypes.adtInteger:
                                    int? i = ServiceTask.Asset.GetAttributeIntValue(at.AttributeTypeID);
                                    if (i != null)
                                        _ = i.Value;
                                    else
                                        return dbl;
                                    break;

                                default:
                                    return dbl;
                            }
                        }
                        break;

                    case ConditionTypes.ctNow:
                        return dbl;
                }

                if (BaseValue != null)
                {
                    double v = BaseValue.Value;
                    if (co.Intervall != null)
                    {
                        switch (co.IntervallUnit)
                        {
                            case IntervallUnits.iuKilometers:
                            case IntervallUnits.iuFloatValue:
                                v += co.Intervall.Value;
                                break;
                        }
                    }

                    // The default margin is Intervall times the percentage. With v 25000 and
                    // Intervall 10000 it gives 24000. With no interval the margin is the flat 20.
                    // The margin uses Intervall even when its unit did not add to v.
                    double vl =
                        v - (co.Intervall == null ? DEFAULT_THRESHOLD_VALUE :
                        co.Intervall.Value * DEFAULT_THRESHOLD_PERCENT);

                    if (co.ThresholdValue != null)
                    {
                        switch (co.ThresholdType)
                        {
                            case ThresholdTypes.ttValue:
                                // ttValue subtracts ThresholdValue as an absolute amount, so 500
                                // turns 25000 into 24500.
                                vl = v - co.ThresholdValue.Value;
                                break;

                            case ThresholdTypes.ttPercent:
                                // ttPercent takes ThresholdValue as a fraction of Intervall, so
                                // 0.05 of 10000 gives 24500 from 25000. Without an interval,
                                // ThresholdValue is subtracted directly, the same as ttValue.
                                vl =
                                    v - (co.Intervall == null ? co.ThresholdValue.Value :
                                    co.Intervall.Value * co.ThresholdValue.Value);
                                break;
                        }
                    }

                    dbl = vl;
                }

                return dbl;
            }
        }

    }
}
