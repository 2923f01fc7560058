using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// BusinessObjt regarding Version control of a TableObject
    /// </summary>
    [DataContract]
    public class TableVersion
    {

        /// <summary>
        /// gets or setsthe name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        [DataMember]
        public long Version { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableVersion"/> class.
        /// </summary>
        public TableVersion()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableVersion"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="version">The version.</param>
        public TableVersion(string name, long version)
        {
            // Holds a name with a version number used to check whether that table's data changed.
            this.Name = name;
            this.Version = version;
        }
    }
}
