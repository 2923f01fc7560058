/*
 * Describes a lock record that ties one entity, identified by a type number and an ID, to a
 * creator, a session and an expiry time. Every stored field raises a change notification through
 * NotifyBase when set. Entity and CreatedByUser resolve their IDs through Common.DatabaseHelper on
 * each read and write back only IDs. The Local properties convert the stored times between UTC and
 * local time. Identity rests on LockID, and locks without a positive ID compare only by ==.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Summary description for Lock.
    /// </summary>
    [DataContract()]
    public class EntityLock : NotifyBase
    {
        /// <summary>
        /// Table name in database.
        /// </summary>
        public static string TableName = "EntityLock";

        /// <summary>
        /// All implemented columns in object.
        /// </summary>
        public static List<string> Columns = new List<string>
        {
            "LockID",
            "EntityID",
            "EntityType",
            "SessionID",
            "CreatedAt",
            "CreatedBy",
            "ValidUntil"
        };

        /// <summary>
        /// The primary key of the table.
        /// </summary>
        public static string PrimaryKey = "LockID";

        #region private fields

        /// <summary>
        /// Drives GetHashCode and Equals; a value of 0 or below is treated as having no ID.
        /// </summary>
        private long _LockID;
        private long _EntityID;
        /// <summary>
        /// Held as an int so it maps to the EntityType column; EntityTypeEnum casts it to and from
        /// EntityTypes.
        /// </summary>
        private int _EntityType;
        private string _SessionID;
        private DateTime _CreatedAt;
        private long _CreatedBy;
        private DateTime _ValidUntil;
        /// <summary>
        /// Not listed in Columns, yet it is serialized as a DataMember and copied by the copy
        /// constructor.
        /// </summary>
        private bool _HasOwnership;
        #endregion
        #region Constructors
        public EntityLock() : base()
        {

        }
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="s">The <see cref="EntityLock">instance</see> that should be copied.</param>
        public EntityLock(EntityLock s)
        {
            _LockID = s._LockID;
            _EntityID = s._EntityID;
            _EntityType = s._EntityType;
            _SessionID = s._SessionID;
            _CreatedAt = s._CreatedAt;
            _CreatedBy = s._CreatedBy;
            _ValidUntil = s._ValidUntil;
            _HasOwnership = s._HasOwnership;
        }
        #endregion
        #region Hash & equal operators
        /// <summary>
        /// The hash follows LockID, so an instance added to a hash-based collection before its
        /// LockID is assigned is no longer found there once the ID changes.
        /// </summary>
        public override int GetHashCode()
        {
            return _LockID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is EntityLock))
            {
                return false;
            }
            return Equals((EntityLock)obj);
        }

        public bool Equals(EntityLock other)
        {
            // Every lock without a positive ID shares such a value, so these locks fall back to ==
            // instead of all counting as equal.
            if (_LockID <= 0)
            {
                return (this == other);
            }
            return (_LockID == other._LockID);
        }
        #endregion
        #region Properties
        [DataMember()]
        public long LockID
        {
            get
            {
                return _LockID;
            }
            set
            {
                _LockID = value;
                OnPropertyChanged("LockID");
            }
        }
        [DataMember()]
        public long EntityID
        {
            get
            {
                return _EntityID;
            }
            set
            {
                _EntityID = value;
                OnPropertyChanged("EntityID");
            }
        }
        [DataMember()]
        public int EntityType
        {
            get
            {
                return _EntityType;
            }
            set
            {
                _EntityType = value;
                OnPropertyChanged("EntityType");
            }
        }
        /// <summary>
        /// Excluded from both data contract and XML serialization, so a deserialized lock arrives
        /// with SessionID null.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public string SessionID
        {
            get
            {
                return _SessionID;
            }
            set
            {
                _SessionID = value;
                OnPropertyChanged("SessionID");
            }
        }
        [DataMember()]
        public DateTime CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                _CreatedAt = value;
                OnPropertyChanged("CreatedAt");
            }
        }
        [DataMember()]
        public long CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                _CreatedBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }
        [DataMember()]
        public DateTime ValidUntil
        {
            get
            {
                return _ValidUntil;
            }
            set
            {
                _ValidUntil = value;
                OnPropertyChanged("ValidUntil");
            }
        }
        [DataMember()]
        public bool HasOwnership
        {
            get
            {
                return _HasOwnership;
            }
            set
            {
                _HasOwnership = value;
                OnPropertyChanged("HasOwnership");
            }
        }


        /// <summary>
        /// Gets or sets the corresponding <see cref="EntityBase">Entity</see>.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public EntityBase Entity
        {
            get
            {
                // Looked up anew on every read by casting the stored int to EntityTypes; returns
                // null while no DatabaseHelper is set.
                if (Common.DatabaseHelper == null)
                    return null;

                return Common.DatabaseHelper.GetEntity((EntityTypes)_EntityType, _EntityID);
            }
            set
            {
                if (value == null)
                    return;

                // A null entity, or one with EntityID 0 or below, leaves the current type and ID
                // unchanged. Otherwise the type is written before the ID, each raising its own
                // notification, and no Entity notification is raised.
                if (value.EntityID > 0)
                {
                    EntityTypeEnum = value.InheritEntityType;
                    EntityID = value.EntityID;
                }
            }
        }

        /// <summary>
        /// Gets or sets the entity type as <see cref="EntityTypes">type</see>.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public EntityTypes EntityTypeEnum
        {
            get
            {
                return (EntityTypes)_EntityType;
            }
            set
            {
                // Routed through EntityType so the notification is raised under that name.
                EntityType = (int)value;
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public DateTime CreatedAtLocal
        {
            get
            {
                // CreatedAt is held as UTC. For example, on a machine at UTC+1 a stored 09:00
                // reads back as 10:00 here, and setting 10:00 stores 09:00.
                return _CreatedAt.ToLocalTime();
            }
            set
            {
                CreatedAt = value.ToUniversalTime();
            }
        }
        [IgnoreDataMember()]
        [XmlIgnore()]
        public DateTime ValidUntilLocal
        {
            get
            {
                // Applies the same UTC-to-local conversion as CreatedAtLocal to the expiry time.
                return _ValidUntil.ToLocalTime();
            }
            set
            {
                ValidUntil = value.ToUniversalTime();
            }
        }
        /// <summary>
        /// Gets or sets the <see cref="User">user</see> who created the lock.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public User CreatedByUser
        {
            get
            {
                if (Common.DatabaseHelper == null)
                    return null;

                // Resolved from CreatedBy on every read; returns null while no DatabaseHelper is
                // set.
                return Common.DatabaseHelper.GetUser(CreatedBy);
            }
            set
            {
                if (value == null)
                    return;

                // Unlike the Entity setter, this accepts a user ID of 0; only null and negative
                // IDs are ignored.
                if (value.UserID >= 0)
                {
                    CreatedBy = value.UserID;
                }
            }
        }

        #endregion
   }
}
