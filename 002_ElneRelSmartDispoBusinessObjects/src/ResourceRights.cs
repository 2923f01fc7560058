/*
 * Holds one row of the resourcerights table: a resource type number, an access bit mask, and the
 * user group the rights belong to. The boolean properties each read one bit of Access, and when
 * they are set they also turn on the bits that right depends on, so that, for example, Write
 * always comes with Read. Every change goes through the Access setter, which raises change
 * notifications for all derived flags. Equality and hashing use ResourceRightsID once it is
 * positive, and reference identity before that.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Dieses Objekt definiert die Rechte für eine Ressource für eine UserGroup.
    /// </summary>
    [DataContract]
    public class ResourceRights : NotifyBase
    {
        #region definitions
        public static string TableName = "resourcerights";
        /// <summary>
        /// The names match the four DataMember properties; the derived boolean and type properties
        /// are not columns.
        /// </summary>
        public static List<string> Columns = new List<string>() { "ResourceRightsID", "Resource", "Access", "UserGroupID" };
        public static string PrimaryKey = "ResourceRightsID";

        private long _resourceRightsID;
        private int _resource;
        private uint _access;
        private long _userGroupID;

        /// <summary>
        /// Bit values of Access. Several public properties share one bit: MoveAsset backs
        /// CanMoveAsset, CanMoveCategory, CanStartStopServiceTask and
        /// CanManualAssignTrackerTimestamp, and CloseServicetask backs CanCloseServiceTask and
        /// CanLockAsset, so changing one of these changes the others.
        /// </summary>
        [Flags]
        private enum AccessFlags : uint
        {
            Read = 1,
            Write = 2,
            Create = 4,
            Delete = 8,
            ReadConfidentialAttachments = 16,
            ReadConfidentials = 32,
            MoveAsset = 64,
            CloseServicetask = 128,
            CanProtectAssetOnMap = 256
        }

        #endregion

        #region constructors

        /// <summary>
        /// Erstellt eine leere ResourceRights Instanz
        /// </summary>
        public ResourceRights() { }

        /// <summary>
        /// Erstellt eine neue Instanz anhand von den übergebenen Werten
        /// </summary>
        /// <param name="resourece"></param>
        /// <param name="access"></param>
        public ResourceRights(int resourece, uint access)
        {
            // Writes the fields directly, so no notifications are raised; ResourceRightsID and
            // UserGroupID stay 0.
            _resource = resourece;
            _access = access;
        }

        /// <summary>
        /// Kopiert die übergebene ResourceRight Instanz
        /// </summary>
        /// <param name="rr"></param>
        public ResourceRights(ResourceRights rr)
        {
            _resourceRightsID = rr._resourceRightsID;
            _resource = rr._resource;
            _access = rr._access;
            _userGroupID = rr._userGroupID;
        }

        #endregion

        #region public methods

	public override int GetHashCode()
	{
		// All unsaved records with ID 0 share one hash value; Equals still tells them apart by
		// reference.
		return _resourceRightsID.GetHashCode();
	}

	public override bool Equals(object obj)
	{
		if(!(obj is ResourceRights)) return false;
		return Equals((ResourceRights) obj);
	}

	public bool Equals(ResourceRights other)
	{
		// Example: two new records that both have ID 0 are equal only if they are the same
		// instance; saved records with ID 12 on both sides are equal.
		if(_resourceRightsID <= 0) return ReferenceEquals(this, other);
		return _resourceRightsID == other._resourceRightsID;
	}

	[DataMember]
	public long ResourceRightsID
	{
	    get { return _resourceRightsID; }
	    set
	    {
		_resourceRightsID = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public int Resource
	{
	    get { return _resource; }
	    set
	    {
		_resource = value;
		OnPropertyChanged();
		// ResourceType and ResourceTypeString are derived from Resource, so they are announced as
		// changed too.
		OnPropertyChanged(nameof(ResourceType));
		OnPropertyChanged(nameof(ResourceTypeString));
	    }
	    }

	[DataMember]
	public uint Access
	{
	    get { return _access; }
	    set
	    {
		_access = value;
		// Every derived flag is announced, because any change to the mask can alter any of them.
		OnPropertyChanged();
		OnPropertyChanged(nameof(ReadAccess));
		OnPropertyChanged(nameof(WriteAccess));
		OnPropertyChanged(nameof(CreateAccess));
		OnPropertyChanged(nameof(DeleteAccess));
		OnPropertyChanged(nameof(CanAccessConfidentialAttributes));
		OnPropertyChanged(nameof(CanAccessConfidentialDocuments));
		OnPropertyChanged(nameof(CanMoveAsset));
		OnPropertyChanged(nameof(CanMoveCategory));
		OnPropertyChanged(nameof(CanStartStopServiceTask));
		OnPropertyChanged(nameof(CanCloseServiceTask));
		OnPropertyChanged(nameof(CanLockAsset));
		OnPropertyChanged(nameof(CanProtectAsset));
		OnPropertyChanged(nameof(CanManualAssignTrackerTimestamp));
	    }
	}

	[DataMember]
	public long UserGroupID
	{
	    get { return _userGroupID; }
	    set
	    {
		_userGroupID = value;
		OnPropertyChanged();
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public ResourceTypes ResourceType
	{
	    get { return (ResourceTypes) Resource; }
	    set { Resource = (int) value; }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public string ResourceTypeString
	{
	    get
	    {
		// Uses the display text from Common.ResourceTypeStrings when there is one, and otherwise
		// the enum name, or the number itself for a value the enum does not define.
		if(Common.ResourceTypeStrings.ContainsKey(ResourceType)) return Common.ResourceTypeStrings[ResourceType];
		return ResourceType.ToString();
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool ReadAccess
	{
	    get { return (Access & (uint) AccessFlags.Read) == (uint) AccessFlags.Read; }
	    set
	    {
		// Clearing Read sets the whole mask to 0, which removes every other right as well; for
		// example, 15 becomes 0.
		if(value) Access |= (uint) AccessFlags.Read;
		else Access = 0;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool WriteAccess
	{
	    get { return (Access & (uint) AccessFlags.Write) == (uint) AccessFlags.Write; }
	    set
	    {
		// Setting Write also adds Read. For tracker timestamps, clearing removes only the Write
		// bit; for other types it resets the mask to Read alone, so 15 (Read, Write, Create,
		// Delete) becomes 1.
		if(value) Access |= (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		else
		{
		    if (ResourceType == ResourceTypes.rtTrackerTimestamp) //Tracker-Zeitstempel dürfen weder gelöscht noch geändert werden
			Access &= ~(uint) AccessFlags.Write;
		    else
			Access = (uint) (AccessFlags.Read);
		}
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CreateAccess
	{
	    get { return (Access & (uint) AccessFlags.Create) == (uint) AccessFlags.Create; }
	    set
	    {
		// Setting adds Create and Read, plus Write for every type except tracker timestamps.
		// Clearing rebuilds the mask: on a tracker timestamp, 13 becomes 1, keeping Write only if
		// it was set before; on other types the result is always 3, so Delete and the special
		// rights are lost.
		if(value)
		{
		    if (ResourceType == ResourceTypes.rtTrackerTimestamp) //Tracker-Zeitstempel dürfen weder gelöscht noch geändert werden
			Access |= (uint)AccessFlags.Create | (uint)AccessFlags.Read;
		    else
			Access |= (uint) AccessFlags.Create | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		}
		else
		{
		    if (ResourceType == ResourceTypes.rtTrackerTimestamp) //Tracker-Zeitstempel dürfen weder gelöscht noch erzeugt werden
			Access = (uint) (AccessFlags.Read | (WriteAccess ? AccessFlags.Write : 0));
		    else
			Access = (uint) (AccessFlags.Read | AccessFlags.Write);
		}
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool DeleteAccess
	{
	    get { return (Access & (uint) AccessFlags.Delete) == (uint) AccessFlags.Delete; }
	    set
	    {
		// Setting adds Delete, Create and Read, plus Write for every type except tracker
		// timestamps; for example, 0 becomes 15, or 13 for a tracker timestamp. Clearing removes
		// only the Delete bit.
		if(value)
		{
		    if (ResourceType == ResourceTypes.rtTrackerTimestamp) //Tracker-Zeitstempel dürfen weder gelöscht noch geändert werden
			Access |= (uint)AccessFlags.Delete | (uint)AccessFlags.Create | (uint)AccessFlags.Read;
		    else
			Access |= (uint) AccessFlags.Delete | (uint) AccessFlags.Create | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		}
		else Access &= ~(uint) AccessFlags.Delete;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanAccessConfidentialAttributes
	{
	    get { return (Access & (uint) AccessFlags.ReadConfidentials) == (uint) (AccessFlags.ReadConfidentials); }
	    set
	    {
		// Toggles only its own bit and, unlike the document right below, does not add Read.
		if(value) Access |= (uint) (AccessFlags.ReadConfidentials);
		else Access &= ~(uint) (AccessFlags.ReadConfidentials);
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanAccessConfidentialDocuments
	{
	    get { return (Access & (uint) AccessFlags.ReadConfidentialAttachments) == (uint) AccessFlags.ReadConfidentialAttachments; }
	    set
	    {
		// Setting also adds Read, so 0 becomes 17; clearing removes only the attachments bit.
		if(value) Access |= (uint) AccessFlags.ReadConfidentialAttachments | (uint) AccessFlags.Read;
		else Access &= ~(uint) AccessFlags.ReadConfidentialAttachments;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanMoveAsset
	{
	    get { return (Access & (uint) AccessFlags.MoveAsset) == (uint) AccessFlags.MoveAsset; }
	    set
	    {
		// Setting adds MoveAsset, Write and Read, so 0 becomes 67; clearing removes only
		// MoveAsset.
		if(value) Access |= (uint) AccessFlags.MoveAsset | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		else Access &= ~(uint) AccessFlags.MoveAsset;
	    }
	}
	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanMoveCategory
	{
	    get { return (Access & (uint) AccessFlags.MoveAsset) == (uint) AccessFlags.MoveAsset; }
	    set
	    {
		// Identical to CanMoveAsset, since both use the MoveAsset bit.
		if(value) Access |= (uint) AccessFlags.MoveAsset | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		else Access &= ~(uint) AccessFlags.MoveAsset;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanStartStopServiceTask
	{
	    get { return (Access & (uint) AccessFlags.MoveAsset) == (uint) AccessFlags.MoveAsset; }
	    set
	    {
		// Also adds Create, so 0 becomes 71; clearing removes the shared MoveAsset bit and so also
		// clears CanMoveAsset.
		if(value) Access |= (uint) AccessFlags.MoveAsset | (uint) AccessFlags.Create | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		else Access &= ~(uint) AccessFlags.MoveAsset;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanCloseServiceTask
	{
	    get { return (Access & (uint) AccessFlags.CloseServicetask) == (uint) AccessFlags.CloseServicetask; }
	    set
	    {
		// Adds five bits, so 0 becomes 199; clearing removes only CloseServicetask, which leaves
		// MoveAsset and the rights tied to it in place.
		if(value) Access |= (uint) AccessFlags.CloseServicetask | (uint) AccessFlags.MoveAsset | (uint) AccessFlags.Create | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		else Access &= ~(uint) AccessFlags.CloseServicetask;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanLockAsset
	{
	    get { return (Access & (uint) AccessFlags.CloseServicetask) == (uint) AccessFlags.CloseServicetask; }
	    set
	    {
		// Shares the CloseServicetask bit but adds only Write and Read, so 0 becomes 131.
		if(value) Access |= (uint) AccessFlags.CloseServicetask | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		else Access &= ~(uint) AccessFlags.CloseServicetask;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanProtectAsset
	{
	    get { return (Access & (uint) AccessFlags.CanProtectAssetOnMap) == (uint) AccessFlags.CanProtectAssetOnMap; }
	    set
	    {
		// Adds CanProtectAssetOnMap, Write and Read, so 0 becomes 259.
		if(value) Access |= (uint) AccessFlags.CanProtectAssetOnMap | (uint) AccessFlags.Write | (uint) AccessFlags.Read;
		else Access &= ~(uint) AccessFlags.CanProtectAssetOnMap;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public bool CanManualAssignTrackerTimestamp
	{
	    get { return (Access & (uint) AccessFlags.MoveAsset) == (uint) AccessFlags.MoveAsset; }
	    set
	{
	    // Adds MoveAsset, Create and Read but not Write, so 0 becomes 69.
	    if(value) Access |= (uint) AccessFlags.MoveAsset | (uint) AccessFlags.Create | (uint) AccessFlags.Read;
	    else Access &= ~(uint) AccessFlags.MoveAsset;
	}
	}
	#endregion
    }
}
