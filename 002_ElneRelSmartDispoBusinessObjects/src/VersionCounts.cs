/*
 * Carries counts of rows per table together with a version number. The older type keeps a fixed
 * Count and TotalCount pair for each table, and the newer type keeps a list of per-table entries
 * that callers search by table name. Both share the CurrentVersion field and are exchanged as data
 * contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Each table has two fields here, and adding a table means adding two properties.
    /// VersionCounts2 replaces them with one list entry per table.
    /// </summary>
    [DataContract]
    [Obsolete]
    public class VersionCounts
    {
        public VersionCounts() : base() { }

        [DataMember]
        public int AssetCount { get; set; }

        [DataMember]
        public int AssetTotalCount { get; set; }

        [DataMember]
        public int AssetTypeCount { get; set; }

        [DataMember]
        public int AssetTypeTotalCount { get; set; }

        [DataMember]
        public int AttributeTypeCount { get; set; }

        [DataMember]
        public int AttributeTypeTotalCount { get; set; }

        [DataMember]
        public int CategoryCount { get; set; }

        [DataMember]
        public int CategoryTotalCount { get; set; }

        [DataMember]
        public int ConfigurationCount { get; set; }

        [DataMember]
        public int ConfigurationTotalCount { get; set; }

        [DataMember]
        public int LocationCount { get; set; }

        [DataMember]
        public int LocationTotalCount { get; set; }

        [DataMember]
        public int TrackerCount { get; set; }

        [DataMember]
        public int TrackerTotalCount { get; set; }

        [DataMember]
        public int TrackerTypeCount { get; set; }

        [DataMember]
        public int TrackerTypeTotalCount { get; set; }

        [DataMember]
        public int TrackerTimestampCount { get; set; }

        [DataMember]
        public int TrackerTimestampTotalCount { get; set; }

        [DataMember]
        public int UserCount { get; set; }

        [DataMember]
        public int UserTotalCount { get; set; }

        [DataMember]
        public int UserGroupCount { get; set; }

        [DataMember]
        public int UserGroupTotalCount { get; set; }

        [DataMember]
        public int AttributeGroupCount { get; set; }

        [DataMember]
        public int AttributeGroupTotalCount { get; set; }

        [DataMember]
        public int AssetTimestampCount { get; set; }

        [DataMember]
        public int AssetTimestampTotalCount { get; set; }

        [DataMember]
        public int OrderCount { get; set; }

        [DataMember]
        public int OrderTotalCount { get; set; }

        [DataMember]
        public int DeliveryCount { get; set; }

        [DataMember]
        public int DeliveryTotalCount { get; set; }

        [DataMember]
        public int OrderItemCount { get; set; }

        [DataMember]
        public int OrderItemTotalCount { get; set; }

        [DataMember]
        public int DeliveryItemCount { get; set; }

        [DataMember]
        public int DeliveryItemTotalCount { get; set; }

        /// <summary>
        /// A single version number for the whole set of counts, not one per table.
        /// </summary>
        [DataMember]
        public long CurrentVersion { get; set; }
    }

    [DataContract]
    public class VersionCounts2
    {
        /// <summary>
        /// Counts starts as an empty list, so a freshly built object can be filled with Add without
        /// a null check.
        /// </summary>
        public VersionCounts2() : base() {
            Counts = new List<TableVersionCounts>();
        }

        [DataMember]
        public List<TableVersionCounts> Counts { get; set; }

        [DataMember]
        public long CurrentVersion { get; set; }
        

        /// <summary>
        /// Walks Counts in order and returns the first entry whose Name matches table after both
        /// are lowercased. For example, "WorkTimeShift" finds an entry named "worktimeshift". It
        /// returns null when Counts is null or nothing matches. A null table or a null Name throws
        /// once an entry is compared.
        /// </summary>
        public TableVersionCounts GetCounts(string table)
        {
            if (Counts != null)
            {
                foreach (TableVersionCounts cnt in Counts)
                {
                    if (cnt.Name.ToLower() == table.ToLower())
                        return cnt;
                }
            }

            return null;
        }
    }

}
