/*
 * Describes one entry of the targets table. TableName, Columns and PrimaryKey give the table name,
 * the column names and the key column, and each column has a property of the same name. The
 * properties are plain fields with no notification or checks.
 */
using System;
using System.Collections.Generic;


namespace ElneRel.SmartDispo.BusinessObjects.Messaging
{
    public class Target
    {
        public static new string TableName = "targets";


        /// <summary>
        /// Each entry matches a property name exactly and follows the order of the property
        /// declarations.
        /// </summary>
        public static new  List<string> Columns = new List<string>
            {
                "ID","Token","Server","Username","Language","Created","LastUpdate","LastNotify"
            };

        /// <summary>
        /// ID is the key column and is held as a long.
        /// </summary>
        public static new string PrimaryKey = "ID";

        #region Members

        private long _id;

        private string _token;

        private string _server;

        private string _username;

        private string _language;

        private DateTime _created;

        private DateTime _lastUpdate;

        /// <summary>
        /// The only nullable time. Created and LastUpdate are plain DateTime values that default to
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime? _lastNotify;
        #endregion


        #region Public Properties

        public long ID
        {
            get { return _id; }
            set { _id = value;}
        }

        public string Token
        {
            get { return _token; }
            set { _token = value; }
        }

        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public DateTime Created
        {
            get { return _created; }
            set { _created = value; }
        }

        public DateTime LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        public DateTime? LastNotify
        {
            get { return _lastNotify; }
            set { _lastNotify = value; }
        }
        #endregion

    }
}
