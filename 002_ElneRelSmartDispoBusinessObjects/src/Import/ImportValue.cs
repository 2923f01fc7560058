/*
 * Wraps one imported value in four nullable slots: long, string, double and DateTime. Slots that
 * are null are omitted when serialized. HasValue reports whether any slot is set and is excluded
 * from both XML and data contract serialization.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    /// <summary>
    /// Wrapper Object for the value that is to import.  For each requested type one field needs to be set.
    /// </summary>
    public class ImportValue
    {
        private long? _intValue;

        [DataMember(IsRequired=false,EmitDefaultValue=false)]
        public long? IntValue
        {
            get { return _intValue; }
            set { _intValue = value;  }
        }

        private string _stringValue;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string StringValue
        {
            get { return _stringValue; }
            set { _stringValue = value; }
        }

        private double? _doubleValue;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public double? DoubleValue
        {
            get { return _doubleValue; }
            set { _doubleValue = value;  }
        }

        private DateTime? _dateTimeValue;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime? DateTimeValue
        {
            get { return _dateTimeValue; }
            set { _dateTimeValue = value; }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool HasValue
        {
            get
            {
                return StringValue != null || IntValue != null || DoubleValue != null || DateTimeValue != null;
            }
        }

        /// <summary>
        /// Returns the first non-null slot in the order IntValue, DoubleValue, DateTimeValue,
        /// StringValue; if both IntValue and StringValue are set, only the number is returned.
        /// Doubles use the invariant culture, so 1.5 gives "1.5" under any locale. Dates use a
        /// 24-hour pattern down to whole seconds, with no time zone. With no slot set, the method
        /// returns null.
        /// </summary>
        public override string ToString()
        {
            if (IntValue != null)
                return IntValue.Value.ToString();
            if (DoubleValue != null)
                return DoubleValue.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (DateTimeValue != null)
                return DateTimeValue.Value.ToString("yyyy-MM-dd HH:mm:ss");
            return StringValue;
        }

    }
}
