/*
 * Defines the link record that ties one user ID to one user-group ID, together with its own row
 * ID, and raises a property-change notification whenever a field is set. Equality and hashing rest
 * on the row ID alone, and the static table name, column list and primary key give the storage
 * layer the names it maps the record to.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
	[DataContract]
	public class UserUserGroup : NotifyBase
	{
		public UserUserGroup()
			: base()
		{
		}

		public override int GetHashCode()
		{
			return _userUserGroupID.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj is UserUserGroup)
				return Equals((UserUserGroup)obj);
			return false;
		}

		/// <summary>
		/// A record with no positive ID has not been given a row ID yet, so it only equals another
		/// record through the == operator; once the ID is positive, two records with the same ID
		/// are equal even if they are different objects.
		/// </summary>
		public bool Equals(UserUserGroup other)
		{
			if (_userUserGroupID <= 0)
				return this == other;
			else
				return _userUserGroupID == other._userUserGroupID;
		}

		#region Properties
		private long _userUserGroupID;

		[DataMember()]
		public long UserUserGroupID
		{
			get { return _userUserGroupID; }

			set
			{
				_userUserGroupID = value;
				OnPropertyChanged("UserUserGroupID");
			}
		}

		private long _userID;

		[DataMember()]
		public long UserID
		{
			get { return _userID; }

			set
			{
				_userID = value;
				OnPropertyChanged("UserID");
			}
		}

		private long _userGroupID;

		[DataMember()]
		public long UserGroupID
		{
			get { return _userGroupID; }

			set
			{
				_userGroupID = value;
				OnPropertyChanged("UserGroupID");
			}
		}

		#endregion

		#region Static members

		public static string TableName = @"userusergroup";

		/// <summary>
		/// The column names match the property names one for one.
		/// </summary>
		public static List<string> Columns = new List<string>()

		{
			"UserUserGroupID",
			"UserID",
			"UserGroupID",

		};

		public static string PrimaryKey = @"UserUserGroupID";

		#endregion
	}
}
