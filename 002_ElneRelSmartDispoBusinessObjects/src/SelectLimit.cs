using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Used for Limiting Datatable selects
    /// </summary>
    [DataContract]
    public class SelectLimit
    {
        /// <summary>
        /// Gets or sets the offset.
        /// </summary>
        /// <value>
        /// The offset.
        /// </value>
        [DataMember]
        public int Offset { get; set; }
        /// <summary>
        /// Gets or sets the limit.
        /// </summary>
        /// <value>
        /// The limit.
        /// </value>
        [DataMember]
        public int Limit { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectLimit"/> class.
        /// </summary>
        public SelectLimit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectLimit"/> class.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="limit">The limit.</param>
        public SelectLimit(int offset, int limit)
        {
            this.Offset = offset;
            this.Limit = limit;
        }

        /// <summary>
        /// Gets the generated limit SQL.
        /// </summary>
        /// <value>
        /// The SQL.
        /// </value>
        [XmlIgnore]
        [IgnoreDataMember]
        public string SQL
        {
            get
            {
                // Offset comes first and the count second, in the order MySQL-style LIMIT takes
                // them.
                return " LIMIT " + Offset.ToString() + "," + Limit.ToString();
            }
        }
    }
}
