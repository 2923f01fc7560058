/*
 * Carries one background-queue record: the queued action, the user, a target entity given by ID
 * and type, and three string parameters. Unlike the entity classes, it has no base class and
 * raises no change notifications, and its properties are plain get/set pairs marked as data
 * members. The static TableName, Columns and PrimaryKey name the backing table and its columns.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ElneRel.SmartDispo.BusinessObjects
{
    [DataContract]
    public class BackgroundQueue
    {
        public BackgroundQueue()
        {
        }

        /// <summary>
        /// Copies every field, including the queue ID, so the copy refers to the same row; the
        /// string parameters are shared, which is harmless because strings are immutable.
        /// </summary>
        public BackgroundQueue(BackgroundQueue q)
        {
            _BackgroundQueueID = q._BackgroundQueueID;
            _userID = q._userID;
            _Action = q._Action;
            _EntityID = q._EntityID;
            _EntityType = q._EntityType;
            _Param1 = q._Param1;
            _Param2 = q._Param2;
            _Param3 = q._Param3;
        }

        private long _BackgroundQueueID;

        [DataMember]
        public long BackgroundQueueID
        {
            get { return _BackgroundQueueID; }
            set { _BackgroundQueueID = value; }
        }

        private long _userID;

        [DataMember]
        public long UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        private BackgroundQueueActions _Action;

        [DataMember]
        public BackgroundQueueActions Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private long _EntityID;

        [DataMember]
        public long EntityID
        {
            get { return _EntityID; }
            set { _EntityID = value; }
        }

        private EntityTypes _EntityType;

        [DataMember]
        public EntityTypes EntityType
        {
            get { return _EntityType; }
            set { _EntityType = value; }
        }

        private string _Param1;

        [DataMember]
        public string Param1
        {
            get { return _Param1; }
            set { _Param1 = value; }
        }

        private string _Param2;

        [DataMember]
        public string Param2
        {
            get { return _Param2; }
            set { _Param2 = value; }
        }

        private string _Param3;

        [DataMember]
        public string Param3
        {
            get { return _Param3; }
            set { _Param3 = value; }
        }

        #region database handling

        public static string TableName = "backgroundqueue";
        /// <summary>
        /// Entries follow the property order, with the primary key column first.
        /// </summary>
        public static List<string> Columns = new List<string>() {
			"BackgroundQueueID",
			"UserID",
			"Action",
			"EntityID",
			"EntityType",
			"Param1",
			"Param2",
			"Param3"
		};
        public static string PrimaryKey = "BackgroundQueueID";

        #endregion
    }
}
