/*
 * Plain records shaped for XmlSerializer, covering client and server descriptions with a last-used
 * time and the results of a client package request and a loader version request.
 * OBMENOSmartServerInfo holds a server's title, logo, background, colors, font sizes, bold flags
 * and button colors. SmartCache holds lists of server and client entries. No record contains
 * logic; all members are public read/write properties written as elements, except the two Status
 * codes, which are attributes.
 */
using System;
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects.Loader
{
    public class ClientInfo
    {
        [System.Xml.Serialization.XmlElement]
        public string Version { get; set; }

        [System.Xml.Serialization.XmlElement]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElement]
        public string URL { get; set; }

        /// <summary>
        /// DateTime is written in XmlSerializer's default date-time text form.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public DateTime LastUsed { get; set; }
    }

    public class GetClientPackageResult
    {
        /// <summary>
        /// Status is an integer code written as an attribute of the result element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public Int32 Status { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Version { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String VersionType { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Package { get; set; }

        /// <summary>
        /// Nested as a child element; a null value is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public OBMENOSmartServerInfo ServerInfo { get; set; }
    }

    public class GetLoaderVersionResult
    {
        [System.Xml.Serialization.XmlAttribute]
        public Int32 Status { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Version { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Installer { get; set; }
    }

    public class OBMENOSmartServerInfo
    {
        [System.Xml.Serialization.XmlElement]
        public String Title { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Logo { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Background { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String BackgroundColor { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String ForegroundColorTop { get; set; }

        /// <summary>
        /// Font sizes are plain integers and the bold flags are booleans, so both are always
        /// written. The colors, logo and background are free strings.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Int32 FontSizeTop { get; set; }

        [System.Xml.Serialization.XmlElement]
        public Boolean TopBold { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String ForegroundColorBottom { get; set; }

        [System.Xml.Serialization.XmlElement]
        public Int32 FontSizeBottom { get; set; }

        [System.Xml.Serialization.XmlElement]
        public Boolean BottomBold { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String ButtonNormalBackground { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String ButtonNormalForeground { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String ButtonHighlightBackground { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String ButtonHighlightForeground { get; set; }
    }

    public class ServerInfo
    {
        [System.Xml.Serialization.XmlElement]
        public String Name { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Version { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String VersionType { get; set; }

        /// <summary>
        /// The same branding record that GetClientPackageResult carries, nested here per server
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public OBMENOSmartServerInfo Info { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String ClientName { get; set; }

        [System.Xml.Serialization.XmlElement]
        public DateTime LastUsed { get; set; }
    }

    /// <summary>
    /// Both lists are created with the object and exposed get-only, so callers add to or remove
    /// from them but cannot replace them. XmlSerializer fills get-only lists by adding to the
    /// existing instances.
    /// </summary>
    public class SmartCache
    {
        public SmartCache()
        {
        }

        private List<ServerInfo> servers = new List<ServerInfo>();
        public List<ServerInfo> Servers { get { return this.servers; } }
        private List<ClientInfo> clients = new List<ClientInfo>();
        public List<ClientInfo> Clients { get { return this.clients; } }
    }

}
