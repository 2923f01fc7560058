/*
 * Defines the serializable result of a report: a date range plus a Table of typed columns and rows
 * of cells. A Column maps a CLR type onto one of four ColumnType kinds. A Cell keeps its value in
 * one of four nullable typed slots, or is flagged IsNull. Table.ToDataTable turns the result into
 * a System.Data.DataTable, using Row.GetCellValues to put cell values in column order.
 * Cell.ToString(Column) formats a value for display according to the column's FormatType.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Report
{
    /// <summary>
    /// Nothing here checks that FromDate is not after UntilDate.
    /// </summary>
    [DataContract]
    public class Report
    {
        [DataMember]
        public DateTime FromDate { get; set; }
        [DataMember]
        public DateTime UntilDate { get; set; }
        [DataMember]
        public Table Table { get; set; }   
    }

    [DataContract]
    public class Table
    {
        /// <summary>
        /// Both lists start empty so that callers can add to them at once. DataContractSerializer
        /// does not run constructors, so after deserialization the lists are exactly what the
        /// payload contained.
        /// </summary>
        public Table()
        {
            Columns = new List<Column>();
            Rows = new List<Row>();
        }

        [DataMember]
        public List<Column> Columns { get; set; }

        [DataMember]
        public List<Row> Rows { get; set; }

        /// <summary>
        /// First adds one DataColumn per Column, using Key as the name and the .NET type matching
        /// its DataType. A DataType outside the four handled values adds no column, which shifts
        /// every later position. Each row's cell array must line up with the columns by position,
        /// and a row with more cells than columns makes LoadDataRow throw. A duplicate Key throws
        /// DuplicateNameException from the DataTable.
        /// </summary>
        public DataTable ToDataTable()
        {
            DataTable dt = new DataTable();

            foreach (Column col in Columns)
            {
                switch (col.DataType)
                {
                    case ColumnType.DateTime: dt.Columns.Add(col.Key, typeof(DateTime)); break;
                    case ColumnType.Double: dt.Columns.Add(col.Key, typeof(Double)); break;
                    // Integers become Int64 to match the Int64 slot in Cell.
                    case ColumnType.Integer: dt.Columns.Add(col.Key, typeof(Int64)); break;
                    case ColumnType.String: dt.Columns.Add(col.Key, typeof(String)); break;
                }
            }

            foreach (Row row in Rows)
            {
                // The table has no primary key, so LoadDataRow always appends a new row.
                // OverwriteChanges sets both the current and the original values, so each row
                // starts as Unchanged.
                dt.LoadDataRow(row.GetCellValues(), LoadOption.OverwriteChanges);
            }

            return dt;
        }

        /// <summary>
        /// Linear scan with an ordinal, case-sensitive string comparison. It returns the first
        /// match when keys repeat and -1 when none match. For example, with columns "A", "B", "A",
        /// the key "A" gives 0 and the key "a" gives -1.
        /// </summary>
        public int GetColumnIndex(string key)
        {
            for (int i = 0; i < Columns.Count; i++)
                if (Columns[i].Key == key)
                    return i;

            return -1;
        }
    }

    [DataContract]
    public class Column
    {
        public Column()
        {
        }
        
        /// <summary>
        /// Takes the ColumnType directly; the optional format defaults to NoFormat.
        /// </summary>
        public Column(String key, String caption, ColumnType type, ColumnFormatType format = ColumnFormatType.NoFormat)
        {
            Key = key;
            Caption = caption;
            DataType = type;
            FormatType = format;
        }

        /// <summary>
        /// Unwraps a nullable type first, so typeof(int?) is treated as Int32 and becomes Integer.
        /// Enums become String, which matches Cell(Object, Type) storing enum names as strings.
        /// Every signed or unsigned integer type up to 64 bits becomes Integer, and Single or
        /// Double becomes Double. Anything else, such as decimal or bool, falls through to String.
        /// </summary>
        public Column(String key, String caption, Type type, ColumnFormatType format = ColumnFormatType.NoFormat)
        {
            Key = key;
            Caption = caption;

            Type underlyingType = Nullable.GetUnderlyingType(type) ?? type;

            if (underlyingType.IsEnum)
            {
                DataType = ColumnType.String;
            }
            else if (underlyingType == typeof(DateTime))
            {
                DataType = ColumnType.DateTime;
            }
            else if (underlyingType == typeof(Int64) || underlyingType == typeof(Int32) || underlyingType == typeof(Int16) || underlyingType == typeof(Byte)
                || underlyingType == typeof(UInt64) || underlyingType == typeof(UInt32) || underlyingType == typeof(UInt16) || underlyingType == typeof(SByte))
            {
                DataType = ColumnType.Integer;
            }
            else if (underlyingType == typeof(Double) || underlyingType == typeof(Single))
            {
                DataType = ColumnType.Double;
            }
            else 
            {
                DataType = ColumnType.String;
            }

            FormatType = format;
        }

        [DataMember]
        public String Key { get; set; }

        [DataMember]
        public String Caption { get; set; }

        [DataMember]
        public ColumnType DataType { get; set; }

        [DataMember]
        public ColumnFormatType FormatType { get; set; }

        #region Helper

        /// <summary>
        /// Follows the same mapping as ToDataTable, except that an unknown DataType yields String
        /// here, while ToDataTable adds no column for it.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Type CLRType
        {
            get
            {
                switch (DataType)
                {
                    case ColumnType.DateTime: return typeof(DateTime);
                    case ColumnType.Double: return typeof(Double);
                    case ColumnType.Integer: return typeof(Int64);
                    case ColumnType.String:
                    default: return typeof(String);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// One report row. Bold and Dirty carry display and edit state beside the cells, and Dirty is
    /// not serialized.
    /// </summary>
    [DataContract]
    public class Row : NotifyBase
    {
        private bool _bold;
        [DataMember]
        public bool Bold
        {
            get { return _bold; }
            set { _bold = value; OnPropertyChanged("Bold"); }
        }

        /// <summary>
        /// Builds one object per cell, in cell order, with null for cells flagged IsNull. For other
        /// cells the slots are checked in the order integer, double, DateTime, string, and each
        /// later hit overwrites the one before. So if several are set, the string wins, then the
        /// DateTime, then the double. For example, a cell with IntegerValue 5 and DoubleValue 2.0
        /// gives 2.0 here, but Data gives 5. A non-null cell with no slot set gives null.
        /// </summary>
        public Object[] GetCellValues()
        {
            object[] d = new object[Cells.Count];

            for (int i = 0; i < Cells.Count; i++)
            {
                d[i] = null;

                if (!Cells[i].IsNull)
                {

                    if (Cells[i].IntegerValue.HasValue)
                    {
                        d[i] = Cells[i].IntegerValue.Value;
                    }

                    if (Cells[i].DoubleValue.HasValue)
                    {
                        d[i] = Cells[i].DoubleValue.Value;
                    }

                    if (Cells[i].DateTimeValue.HasValue)
                    {
                        d[i] = Cells[i].DateTimeValue.Value;
                    }

                    if (Cells[i].StringValue != null)
                    {
                        d[i] = Cells[i].StringValue;
                    }
                }
            }

            return d;
        }

        private bool _dirty;
        [IgnoreDataMember]
        public bool Dirty
        {
            get { return _dirty; }
            set { _dirty = value; OnPropertyChanged("Dirty"); }
        }

        [DataMember]
        public List<Cell> Cells { get; set; } = new List<Cell>();
    }

    [DataContract]
    public class Cell : NotifyBase
    {
        #region Properties

        /// <summary>
        /// Builds a new instance on each access, so changing one NULL cell never affects another.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public static Cell NULL
        {
            get
            {
                Cell c = new Cell();
                c.IsNull = true;
                return c;
            }
        }

        private bool _isNull;

        /// <summary>
        /// The short wire names keep the payload small. EmitDefaultValue false leaves out false and
        /// null values. Renaming any of these breaks reading data serialized earlier.
        /// </summary>
        [DataMember(Name = "Null", IsRequired = false, EmitDefaultValue = false)]
        public bool IsNull
        {
            get { return _isNull; }
            // Every slot setter also raises Value and Data, because both are computed from the
            // slots.
            set { _isNull = value; OnPropertyChanged("IsNull"); OnPropertyChanged("Value"); OnPropertyChanged("Data"); }
        }

        private String _stringValue;

        [DataMember(Name = "StrV", IsRequired = false, EmitDefaultValue = false)]
        public String StringValue
        {
            get { return _stringValue; }
            set { _stringValue = value; OnPropertyChanged("StringValue"); OnPropertyChanged("Value"); OnPropertyChanged("Data"); }
        }

        private Int64? _intValue;
        
        [DataMember(Name = "IntV", IsRequired = false, EmitDefaultValue = false)]
        public Int64? IntegerValue
        {
            get { return _intValue; }
            // Also raises BoolValue, which is derived from the integer slot.
            set { _intValue = value; OnPropertyChanged("IntegerValue"); OnPropertyChanged("BoolValue"); OnPropertyChanged("Value"); OnPropertyChanged("Data"); }
        }

        private Double? _doubleValue;

        [DataMember(Name = "RealV", IsRequired = false, EmitDefaultValue = false)]
        public Double? DoubleValue
        {
            get { return _doubleValue; }
            set { _doubleValue = value; OnPropertyChanged("DoubleValue"); OnPropertyChanged("Value"); OnPropertyChanged("Data"); }
        }

        private DateTime? _dateTimeValue;

        [DataMember(Name = "DTV", IsRequired = false, EmitDefaultValue = false)]
        public DateTime? DateTimeValue
        {
            get { return _dateTimeValue; }
            set { _dateTimeValue = value; OnPropertyChanged("DateTimeValue"); OnPropertyChanged("Value"); OnPropertyChanged("Data"); }
        }

        /// <summary>
        /// True only when the integer is exactly 1, so 0 and 2 both give false. It gives null when
        /// no integer is stored.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Boolean? BoolValue { get { if (IntegerValue.HasValue) return IntegerValue.Value == 1; else return null; } }

        [XmlIgnore, IgnoreDataMember]
        public String Value { get { return ToString(); } }

        /// <summary>
        /// Returns the first slot set, in the order string, integer, double, DateTime. This order
        /// differs from GetCellValues when more than one slot holds a value.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public object Data
        {
            get
            {
                if (IsNull)
                    return null;
                if (StringValue != null)
                    return StringValue;
                if (IntegerValue.HasValue)
                    return IntegerValue.Value;
                if (DoubleValue.HasValue)
                    return DoubleValue.Value;
                if (DateTimeValue.HasValue)
                    return DateTimeValue.Value;
                return null;
            }
        }

        #endregion

        #region Constructor

        public Cell()
        {
        }

        /// <summary>
        /// A null or empty string stores no value and marks the cell IsNull, so Cell("") behaves
        /// like Cell.NULL.
        /// </summary>
        public Cell(String value)
        {
            StringValue = !String.IsNullOrEmpty(value) ? value : null;
            IsNull = (StringValue == null);
        }

        /// <summary>
        /// An int argument binds to this overload rather than the Double one, so new Cell(5) stores
        /// IntegerValue 5. IsNull stays false.
        /// </summary>
        public Cell(Int64 value)
        {
            IntegerValue = value;
        }

        public Cell(Double value)
        {
            DoubleValue = value;
        }

        public Cell(DateTime value)
        {
            DateTimeValue = value;
        }

        /// <summary>
        /// A null value leaves every slot empty with IsNull false, so Data returns null and
        /// ToString returns "". An enum is parsed from value.ToString(), so a member name or a
        /// numeric string both work. Everything else goes through Convert.ChangeType, which throws
        /// when the value cannot be converted. The result is then dispatched on its runtime type.
        /// For example, "42" with typeof(int?) converts to the Int32 42 and is stored as
        /// IntegerValue 42.
        /// </summary>
        public Cell(Object value, Type type)
        {
            if (value != null)
            {
                Type underlyingType = Nullable.GetUnderlyingType(type) ?? type;

                //convert
                object conv = null;
                if (underlyingType.IsEnum)
                {
                    conv = Enum.Parse(underlyingType, value.ToString());
                }
                else
                {
                    conv = Convert.ChangeType(value, underlyingType);
                }

                if (conv is DateTime)
                {
                    DateTime v = (DateTime)conv;
                    DateTimeValue = v;
                }
                else if (conv is Int64)
                {
                    Int64 v = (Int64)conv;
                    IntegerValue = v;
                }
                else if (conv is Int32)
                {
                    Int32 v = (Int32)conv;
                    IntegerValue = v;
                }
                else if (conv is Int16)
                {
                    Int16 v = (Int16)conv;
                    IntegerValue = v;
                }
                else if (conv is Byte)
                {
                    Byte v = (Byte)conv;
                    IntegerValue = v;
                }
                else if (conv is UInt64)
                {
                    // Unless the build turns on overflow checking, this cast wraps values above
                    // Int64.MaxValue to negative numbers.
                    UInt64 v = (UInt64)conv;
                    IntegerValue = (Int64)v;
                }
                else if (conv is UInt32)
                {
                    UInt32 v = (UInt32)conv;
                    IntegerValue = v;
                }
                else if (conv is UInt16)
                {
                    UInt16 v = (UInt16)conv;
                    IntegerValue = v;
                }
                else if (conv is SByte)
                {
                    SByte v = (SByte)conv;
                    IntegerValue = v;
                }
                else if (conv is Double)
                {
                    Double v = (Double)conv;
                    DoubleValue = v;
                }
                else if (conv is Single)
                {
                    Single v = (Single)conv;
                    DoubleValue = v;
                }
                else if (conv is String)
                {
                    String v = (String)conv;
                    StringValue = v;
                }
                else
                {
                    StringValue = conv.ToString();
                }
            }
        }

        #endregion

        #region Convert

        /// <summary>
        /// This is declared without override, so it runs only when called through a Cell-typed
        /// reference, as Value does. Doubles are formatted with two decimals in the current
        /// culture, so 3.14159 gives "3.14". DateTimes are converted to local time first and shown
        /// as the culture's short date and short time.
        /// </summary>
        public String ToString()
        {
            if (IsNull) return "";
            
            if (StringValue != null)
                return StringValue;

            if (IntegerValue.HasValue)
                return IntegerValue.Value.ToString();

            if (DoubleValue.HasValue)
                return DoubleValue.Value.ToString("F2");

            if (DateTimeValue.HasValue)
                return DateTimeValue.Value.ToLocalTime().ToShortDateString() + " " + DateTimeValue.Value.ToLocalTime().ToShortTimeString();

            return "";
        }

        /// <summary>
        /// A null column falls back to the parameterless ToString. Unlike that method, DateTimes
        /// are not converted to local time here.
        /// </summary>
        public String ToString(Column col)
        {
            if (col == null)
                return ToString();

            if (IsNull) return "";

            if (StringValue != null)
                return StringValue;

            if (IntegerValue.HasValue)
            {
                // This is a three-section custom format: the sections apply to positive, zero and
                // negative values in turn. A positive integer shows as "Ja" and a negative one as
                // "Nein".
                if (col.FormatType == ColumnFormatType.Boolean)
                    return String.Format("{0:Ja;0;Nein}", IntegerValue.Value);

                return IntegerValue.Value.ToString();
            }

            if (DoubleValue.HasValue)
            {
                String format = "{0}";
                // Currency uses the current culture's currency format. DoubleF0 to DoubleF6 fix
                // the number of decimals, so 3.14159 with DoubleF2 gives "3.14". Any other
                // FormatType keeps the default "{0}".
                switch (col.FormatType)
                {
                    case ColumnFormatType.Currency:
                        format = "{0:C}"; break;
                    case ColumnFormatType.DoubleF0: format = "{0:F0}"; break;
                    case ColumnFormatType.DoubleF1: format = "{0:F1}"; break;
                    case ColumnFormatType.DoubleF2: format = "{0:F2}"; break;
                    case ColumnFormatType.DoubleF3: format = "{0:F3}"; break;
                    case ColumnFormatType.DoubleF4: format = "{0:F4}"; break;
                    case ColumnFormatType.DoubleF5: format = "{0:F5}"; break;
                    case ColumnFormatType.DoubleF6: format = "{0:F6}"; break;
                }

                return String.Format(format, DoubleValue.Value);
            }

            if (DateTimeValue.HasValue)
            {
                // Shows day, month, year, hours and minutes by default, for example "05.03.2024
                // 14:30". DateTimeDate drops the time.
                String format = "{0:dd.MM.yyyy HH:mm}";
                if (col.FormatType == ColumnFormatType.DateTimeDate)
                    format = "{0:dd.MM.yyyy}";

                return String.Format(format, DateTimeValue.Value);
            }

            return "";
        }

        #endregion
    }
}
