/*
 * Builds a tree of filter nodes that describes a query condition and renders it as SQL-style text
 * with numbered parameter placeholders. Each node has an Operator, and that operator decides which
 * other members it uses: a column name, a typed value, or left and right child nodes. The static
 * factories build column and value leaves, and comparison nodes with a column on the left and a
 * value on the right; CreateAND and CreateOR join subtrees. Rendering walks the tree depth first,
 * left before right, and shares one counter, so Value leaves become @value1, @value2 and so on in
 * the order they are met, and values must be supplied in that same order to match the names.
 * SelectFilterValue carries one typed value with a Type tag, and both classes are data contracts
 * whose unset members are left out when serialized.
 */
using System;
using System.Runtime.Serialization;


namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class SelectFilter
    {
        #region Static functions

        public static SelectFilter CreateValue(string value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Operator = SelectFilterOperator.Value;
            sf.Value = new SelectFilterValue(value);
            return sf;
        }
        
        public static SelectFilter CreateValue(int value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Operator = SelectFilterOperator.Value;
            sf.Value = new SelectFilterValue(value);
            return sf;
        }

        public static SelectFilter CreateValue(double value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Operator = SelectFilterOperator.Value;
            sf.Value = new SelectFilterValue(value);
            return sf;
        }

        public static SelectFilter CreateValue(DateTime value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Operator = SelectFilterOperator.Value;
            sf.Value = new SelectFilterValue(value);
            return sf;
        }

        public static SelectFilter CreateValue(bool value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Operator = SelectFilterOperator.Value;
            sf.Value = new SelectFilterValue(value);
            return sf;
        }

        /// <summary>
        /// Stores the given object itself, so a SelectFilterValue shared by several filters is the
        /// same instance in each of them.
        /// </summary>
        public static SelectFilter CreateValue(SelectFilterValue value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Operator = SelectFilterOperator.Value;
            sf.Value = value;
            return sf;
        }
        
        /// <summary>
        /// The name goes into the rendered text exactly as given, with no quoting or checking.
        /// </summary>
        public static SelectFilter CreateColumn(string column)
        {
            SelectFilter sf = new SelectFilter();
            sf.Operator = SelectFilterOperator.Column;
            sf.ColumnName = column;
            return sf;
        }
        
        public static SelectFilter CreateIsEqual(string column, SelectFilterValue value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.Equal;
            sf.Right = CreateValue(value);
            return sf;
        }
        
        public static SelectFilter CreateIsUnequal(string column, SelectFilterValue value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.Unequal;
            sf.Right = CreateValue(value);
            return sf;
        }

        public static SelectFilter CreateIsGreater(string column, SelectFilterValue value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.Greater;
            sf.Right = CreateValue(value);
            return sf;
        }

        /// <summary>
        /// The Leaser operator renders as "&lt;", and LeaserOrEqual renders as "&lt;=".
        /// </summary>
        public static SelectFilter CreateIsLeaser(string column, SelectFilterValue value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.Leaser;
            sf.Right = CreateValue(value);
            return sf;
        }

        public static SelectFilter CreateIsGreaterOrEqual(string column, SelectFilterValue value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.GreaterOrEqual;
            sf.Right = CreateValue(value);
            return sf;
        }

        public static SelectFilter CreateIsLeaserOrEqual(string column, SelectFilterValue value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.LeaserOrEqual;
            sf.Right = CreateValue(value);
            return sf;
        }

        public static SelectFilter CreateLike(string column, string value)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.Like;
            sf.Right = CreateValue(value);
            return sf;
        }
        
        /// <summary>
        /// Right stays null because IsNull renders only its Left child, giving "col IS NULL".
        /// </summary>
        public static SelectFilter CreateIsNull(string column)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.IsNull;
            return sf;
        }

        /// <summary>
        /// Renders as "NOT col IS NULL" rather than "col IS NOT NULL".
        /// </summary>
        public static SelectFilter CreateIsNotNull(string column)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = CreateColumn(column);
            sf.Operator = SelectFilterOperator.IsNotNull;
            return sf;
        }

        /// <summary>
        /// Neither child is checked, so a null child only fails later, with a
        /// NullReferenceException when rendering reaches it.
        /// </summary>
        public static SelectFilter CreateAND(SelectFilter left, SelectFilter right)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = left;
            sf.Right = right;
            sf.Operator = SelectFilterOperator.AND;
            return sf;
        }

        public static SelectFilter CreateOR(SelectFilter left, SelectFilter right)
        {
            SelectFilter sf = new SelectFilter();
            sf.Left = left;
            sf.Right = right;
            sf.Operator = SelectFilterOperator.OR;
            return sf;
        }
        #endregion

        /// <summary>
        /// Column reads ColumnName, Value reads Value, the comparisons and AND/OR read Left and
        /// Right, and IsNull/IsNotNull read only Left.
        /// </summary>
        [DataMember]
        public SelectFilterOperator Operator
        {
            get;
            set;
        }

        /// <summary>
        /// EmitDefaultValue = false drops a null child from serialized output, so leaf nodes carry
        /// only the members their operator uses.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public SelectFilter Left
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public SelectFilter Right
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ColumnName
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public SelectFilterValue Value
        {
            get;
            set;
        }

        /// <summary>
        /// Recurses through the children, and nvalNumber counts the Value leaves rendered so far;
        /// because Left is always rendered before Right, placeholder numbers follow left-to-right
        /// order in the tree.
        /// </summary>
        private string ToString(ref int nvalNumber)
        {
            switch (Operator)
            {
                case SelectFilterOperator.AND:
                    return "(" + Left.ToString(ref nvalNumber) + " AND " + Right.ToString(ref nvalNumber) + ")";
                case SelectFilterOperator.OR:
                    return "(" + Left.ToString(ref nvalNumber) + " OR " + Right.ToString(ref nvalNumber) + ")";
                case SelectFilterOperator.Column:
                    return ColumnName;
                case SelectFilterOperator.Value:
                    // The counter is raised before it is used, so numbering starts at 1 when the
                    // caller passes 0.
                    nvalNumber++;
                    string valueName = "value" + nvalNumber;
                    return "@" + valueName;
                                        
                case SelectFilterOperator.IsNull:
                    return Left.ToString(ref nvalNumber) + " IS NULL";
                case SelectFilterOperator.IsNotNull:
                    return "NOT " + Left.ToString(ref nvalNumber) + " IS NULL";

                case SelectFilterOperator.Equal:
                    return Left.ToString(ref nvalNumber) + " = " + Right.ToString(ref nvalNumber);
                case SelectFilterOperator.Unequal:
                    return Left.ToString(ref nvalNumber) + " <> " + Right.ToString(ref nvalNumber);
                case SelectFilterOperator.Like:
                    return Left.ToString(ref nvalNumber) + " like " + Right.ToString(ref nvalNumber);
                case SelectFilterOperator.Greater:
                    return Left.ToString(ref nvalNumber) + " > " + Right.ToString(ref nvalNumber);
                case SelectFilterOperator.GreaterOrEqual:
                    return Left.ToString(ref nvalNumber) + " >= " + Right.ToString(ref nvalNumber);
                case SelectFilterOperator.Leaser:
                    return Left.ToString(ref nvalNumber) + " < " + Right.ToString(ref nvalNumber);
                case SelectFilterOperator.LeaserOrEqual:
                    return Left.ToString(ref nvalNumber) + " <= " + Right.ToString(ref nvalNumber);

                // An operator with no case here renders nothing, which leaves a parent comparison
                // with an empty side.
                default:
                    return "";
            }
        }

        public string ToString()
        {
            int dummy = 0;
            return ToString(ref dummy);
        }
    }

    /// <summary>
    /// Each constructor sets Type and exactly one of the nullable fields, so the others stay null
    /// and are omitted when serialized.
    /// </summary>
    [DataContract]
    public class SelectFilterValue
    {
        #region Constructor

        public SelectFilterValue(string value)
        {
            Type = SelectFilterValueType.String;
            SValue = value;
        }

        public SelectFilterValue(int value)
        {
            Type = SelectFilterValueType.Integer;
            IValue = value;
        }

        public SelectFilterValue(double value)
        {
            Type = SelectFilterValueType.Double;
            DValue = value;
        }

        public SelectFilterValue(DateTime value)
        {
            Type = SelectFilterValueType.DateTime;
            DTValue = value;
        }

        public SelectFilterValue(bool value)
        {
            Type = SelectFilterValueType.Bool;
            BValue = value;
        }

        #endregion //Constructor

        /// <summary>
        /// Type tells which of SValue, IValue, DValue, DTValue or BValue holds the value; readers
        /// should check it rather than testing each field for null.
        /// </summary>
        [DataMember]
        public SelectFilterValueType Type
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string SValue
        {
            get;
            set;
        }

        /// <summary>
        /// The numeric, date and bool fields are nullable so that the unused ones can be null and
        /// skipped by EmitDefaultValue = false.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int? IValue
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public double? DValue
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public DateTime? DTValue
        {
            get;
            set;
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool? BValue
        {
            get;
            set;
        }
    }
}
