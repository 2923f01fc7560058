/*
 * Plain data holder for a user session, persisted in the session table through the listed columns.
 * It raises no change events.
 */
using System;
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class Session
    {
        public static string TableName = "session";
        public static List<string> Columns = new List<string> { "SessionID", "UserID", "CreatedAt", "LastAccess", "ClientType", "ClientVersion" };
        public static string PrimaryKey = "SessionID";

        public string SessionID { get; set; }
        public long UserID { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastAccess { get; set; }
        public ClientType ClientType { get; set; }
        public string ClientVersion { get; set; }
        /// <summary>
        /// LastDBUpdate is not among Columns.
        /// </summary>
        public DateTime LastDBUpdate { get; set; }
    }
}
