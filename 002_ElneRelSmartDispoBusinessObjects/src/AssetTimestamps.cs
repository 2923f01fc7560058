/*
 * Serializable container that pairs one AssetID with a list of AssetTimestamp entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>Sammlung an asset timestamps</summary>
    [DataContract]
    public class AssetTimestamps
    {
        public AssetTimestamps()
        {
            // Starts with an empty list so callers can add entries without a null check; the
            // public setter can still replace it.
            Timestamps = new List<AssetTimestamp>();
        }

        [DataMember]
        public long AssetID { get; set; }

        [DataMember]
        public List<AssetTimestamp> Timestamps { get; set; }
    }
}
