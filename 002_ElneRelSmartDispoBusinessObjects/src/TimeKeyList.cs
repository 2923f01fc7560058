/*
 * Wraps a SortedList keyed by DateTime and passes every key through CleanTime before it is stored
 * or looked up. Two times that Common.DispoHelper.CleanTime maps to the same value therefore
 * address the same entry. Entries stay in ascending key order, which Keys, Values, ElementAt,
 * DateTimeAt and both string methods reflect.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class TimeKeyList<T>
    {
        private SortedList<DateTime, T> list = new SortedList<DateTime, T>();

        public TimeKeyList() { }

        private DateTime CleanTime(DateTime dt)
        {
            // Without a DispoHelper the raw time is used, so keys then match only exactly.
            if (Common.DispoHelper == null)
            {
                return dt;
            }
            return Common.DispoHelper.CleanTime(dt);
        }

        public void Add(DateTime datetime, T obj)
        {
            DateTime dt = CleanTime(datetime);
            // Keeps the first value for a cleaned time and silently ignores later ones. Use the
            // indexer to overwrite.
            if (!list.ContainsKey(dt))
            {
                list.Add(dt, obj);
            }
        }

        public void Clear()
        {
            list.Clear();
        }

        public int Count
        {
            get { return list.Count; }
        }


        public int IndexOfKey(DateTime datetime)
        {
            return list.IndexOfKey(CleanTime(datetime));
        }

        public bool TryGetValue(DateTime datetime, out T value)
        {
            return list.TryGetValue(CleanTime(datetime), out value);
        }

        /// <summary>
        /// Setting adds or replaces an entry. Getting a missing key throws KeyNotFoundException, as
        /// SortedList does.
        /// </summary>
        public T this[DateTime datetime]
        {
            set
            {
                list[CleanTime(datetime)] = value;
            }
            get
            {
                return list[CleanTime(datetime)];
            }
        }

        public bool ContainsKey(DateTime datetime)
        {
            return list.ContainsKey(CleanTime(datetime));
        }

        public bool Remove(DateTime datetime)
        {
            return list.Remove(CleanTime(datetime));
        }

        public IList<T> Values
        {
            get
            {
                // A new list is built on each read, so adding to or removing from it does not
                // change the stored entries.
                IList<T> tList = new List<T>();

                foreach (KeyValuePair<DateTime, T> kv in list)
                {
                    tList.Add(kv.Value);
                }

                return tList;
            }
        }

        public IList<DateTime> Keys
        {
            get
            {
                IList<DateTime> dtKeys = new List<DateTime>();

                foreach (KeyValuePair<DateTime, T> kv in list)
                {
                    dtKeys.Add(kv.Key);
                }

                return dtKeys;
            }
        }

        public T ElementAt(int index)
        {
            // Enumerable.ElementAt walks the sorted entries. An index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException.
            return list.ElementAt(index).Value;
        }

        public DateTime DateTimeAt(int index)
        {
            return list.ElementAt(index).Key;
        }

        public override string ToString()
        {
            // Joins the keys with ", " in ascending order. An empty list gives an empty string.
            if (list.Count < 1)
            {
                return "";
            }

            string str = "";

            foreach (DateTime dt in list.Keys)
            {
                if (str.Length == 0)
                {
                    str = dt.ToString();
                }
                else
                {
                    str = str + ", " + dt.ToString();
                }
            }

            return str;
        }

        public string ToString2()
        {
            if (list.Count < 1)
            {
                return "";
            }

            string str = "";

            foreach (DateTime dt in list.Keys)
            {
                if (str.Length == 0)
                {
                    // Same as ToString, but each key is formatted as a DateTimeOffset, which adds
                    // an offset: the local one for Local or Unspecified kinds and +00:00 for Utc.
                    str = new DateTimeOffset(dt).ToString();
                }
                else
                {
                    str = str + ", " + new DateTimeOffset(dt).ToString();
                }
            }

            return str;
        }
    }
}
