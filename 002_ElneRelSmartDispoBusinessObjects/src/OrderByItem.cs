/*
 * Describes one sort key, a column name plus direction. The static helpers wrap a single key in a
 * list, and CheckedColumn strips spaces from the name.
 */
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Used to Sorting Datatable selects.
    /// </summary>
    public struct OrderByItem
    {
        public string Column { get; set; }

        public bool Descending { get; set; }

        /// <summary>
        /// Removes every space from the name, so "Last Name" becomes "LastName".
        /// </summary>
        public string CheckedColumn()
        {
            return Column.Replace(" ", "");
        }

        //default = ascending
        public static List<OrderByItem> GetDefault(string col)
        {
            return new List<OrderByItem>() { new OrderByItem() { Column = col, Descending = false } };
        }

        public static List<OrderByItem> GetDefaultDescending(string col)
        {
            return new List<OrderByItem>() { new OrderByItem() { Column = col, Descending = true } };
        }
    }
}
