/*
 * Holds one notification addressed to a client, in a form that can travel over a data contract and
 * also map to a database table. The fields that describe the notification itself are data members:
 * sender, sender language, recipient, topic, numeric message type, caption, text and an optional
 * entity type and ID. The record-keeping fields ID, Created, Sent and SendDate are left out of the
 * contract, but they are still named in the static column list. MessageTypeEnum and DataString are
 * computed views over the stored fields and hold no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElneRel.SmartDispo.BusinessObjects;

namespace ElneRel.SmartDispo.BusinessObjects.Messaging
{
    /// <summary>
    /// Enthält eine Benachrichtigung für einen Client.
    /// </summary>
    [DataContract]
    public class MessageQueue
    {
        /// <summary>
        /// Unlike the other string fields, this one starts as an empty string instead of null, so
        /// an unset language is sent as "" rather than being left out.
        /// </summary>
        private String _ServerLanguage = "";

        #region Properties

        /// <summary>
        /// Interner Identifikator
        /// </summary>
        private Int64 _id;
        /// <summary>
        /// The ID is not part of the data contract, so it is lost on a round trip through the
        /// serializer; a receiver sees 0 unless it sets the ID itself.
        /// </summary>
        [IgnoreDataMember]
        public Int64 ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Der Sender.
        /// </summary>
        private String _server;
        [DataMember]
        public String Server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// Sprache des Senders.
        /// </summary>
        
        [DataMember]
        public String ServerLanguage
        {
            get { return _ServerLanguage; }
            set { _ServerLanguage = value; }
        }

        /// <summary>
        /// Empfänger.
        /// </summary>
        private String _username;
        [DataMember]
        public String Username
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// Erstellungszeitpunkt
        /// </summary>
        private DateTime _created;
        [IgnoreDataMember]
        public DateTime Created
        {
            get { return _created; }
            set { _created = value; }
        }

        /// <summary>
        /// Absender-Modul
        /// </summary>
        private String _topic;
        [DataMember]
        public String Topic
        {
            get { return _topic; }
            set { _topic = value; }
        }

        /// <summary>
        /// Nachrichten Typ
        /// </summary>
        private Int32 _MessageType;
        [DataMember]
        public Int32 MessageType
        {
            get { return _MessageType; }
            set { _MessageType = value; }
        }
        /// <summary>
        /// This is a cast view over the stored integer and is not serialized. Its setter goes
        /// through MessageType, so the two always agree. An integer with no matching enum member
        /// still casts without error.
        /// </summary>
        [IgnoreDataMember]
        public NotificationMessageTypes MessageTypeEnum
        {
            get { return (NotificationMessageTypes)_MessageType; }
            set { this.MessageType = (int)value; }
        }

        /// <summary>
        /// Titel der Nachricht
        /// </summary>
        private String _caption;
        [DataMember]
        public String Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        /// <summary>
        /// Nachricht
        /// </summary>
        private String _message;
        [DataMember]
        public String Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Dieser Typ bezieht sich auf den zu aktualisierenden Typ.
        /// </summary>
        private Int32? _entityType;
        [DataMember]
        public Int32? EntityType
        {
            get { return _entityType; }
            set { _entityType = value; }
        }

        /// <summary>
        /// Die zu aktualisierende ID
        /// </summary>
        private Int64? _entityID;
        [DataMember]
        public Int64? EntityID
        {
            get { return _entityID; }
            set { _entityID = value; }
        }

        /// <summary>
        /// Wurde an alle Clients gesendet
        /// </summary>
        private Boolean _sent;
        [IgnoreDataMember]
        public Boolean Sent
        {
            get { return _sent; }
            set { _sent = value; }
        }

        /// <summary>
        /// Sendezeitpunkt
        /// </summary>
        private DateTime? _sendDate;
        [IgnoreDataMember]
        public DateTime? SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }

        /// <summary>
        /// Joins the contract fields with "|" in a fixed order; a null string adds nothing between
        /// its pipes. The two optional entity fields are appended only when they have a value. For
        /// example, Server "S1", ServerLanguage "de", Username "u", Topic "T", MessageType 2,
        /// Caption "C", Message "M", EntityType 5 and EntityID null give "S1|de|u|T|2|C|M|5". An
        /// EntityID with no EntityType also lands in the eighth slot.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public String DataString
        {
            get
            {
                String s = Server + "|" + ServerLanguage + "|" + Username + "|" + Topic + "|" + MessageType.ToString() + "|" + Caption + "|" + Message;
                if (EntityType.HasValue)
                    s += "|" + EntityType.Value.ToString();
                if (EntityID.HasValue)
                    s += "|" + EntityID.Value.ToString();
                return s;
            }
        }

        #endregion

        #region Constructor

        public MessageQueue() { }

        #endregion

        #region Static

        /// <summary>
        /// TableName, Columns and PrimaryKey are public static fields that can be reassigned. The
        /// 13 column names match the property names, including the non-contract fields ID, Created,
        /// Sent and SendDate.
        /// </summary>
        public static String TableName = "messagequeue";
        public static List<String> Columns = new List<string> { "ID", "Server", "ServerLanguage", "Username", "Created", 
            "Topic", "MessageType", "Caption", "Message", "EntityType", 
            "EntityID", "Sent", "SendDate" };
        public static String PrimaryKey = "ID";

        #endregion
    }
}
