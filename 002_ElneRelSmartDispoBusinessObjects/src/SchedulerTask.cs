/*
 * Holds one row of the schedulertask table: a command with its action type and parameter, a start
 * time, an optional repeat interval in seconds, and the result of the last run. StartTime,
 * CreatedAt, ModifiedAt and LastRun are treated as UTC, and each has a Local counterpart that
 * converts on read and routes writes back through the UTC setter, so both notifications fire.
 * NextRun works out the next execution time from Active, StartTime, Repeat, Interval and LastRun.
 * Equality and hashing use TaskID once it is positive, and reference identity before that.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Mit einem SchedulerTask kann einem Befehl ein Zeitplan zugeordnet werden,
    /// nach dem dieser ausgeführt wird.
    /// </summary>
    [DataContract]
    public class SchedulerTask : NotifyBase
    {
        #region definitions
        public static string TableName = "schedulertask";
        /// <summary>
        /// Lists all 16 DataMember properties; ActionEnum and the Local and NextRun properties are
        /// derived and are not stored.
        /// </summary>
        public static List<string> Columns = new List<string>() { "TaskID", "Active", "Name", "StartTime", "Repeat", "Interval", "Action", "Command", "Parameter", "CreatedBy", "CreatedAt", "ModifiedBy", "ModifiedAt", "LastRun", "ResultCode", "ResultMessage" };
        public static string PrimaryKey = "TaskID";

        private long _taskID;
	private bool _active;
        private string _name;
        private DateTime _startTime;
	private bool _repeat;
        /// <summary>
        /// Repeat interval in seconds, as used by NextRun.
        /// </summary>
        private int _interval;
        private int _action;
        private string _command;
        private string _parameter;
        private long _createdBy;
        private DateTime _createdAt;
        private long _modifiedBy;
        private DateTime _modifiedAt;
        /// <summary>
        /// Null means the task has not run yet; NextRun then returns StartTime.
        /// </summary>
        private DateTime? _lastRun;
        private int? _resultCode;
	    private string _resultMessage;

        #endregion

	    #region constructors

	    /// <summary>
	    /// Erstellt eine leere SchedulerTask Instanz
	    /// </summary>
        public SchedulerTask()
	    {
		    // The string fields start as empty strings rather than null.
		    _name = "";
		    _command = "";
		    _parameter = "";
		    _resultMessage = "";
	    }

	    /// <summary>
	    /// Kopiert die übergebene SchedulerTask Instanz
	    /// </summary>
	    /// <param name="st"></param>
	    public SchedulerTask(SchedulerTask st)
	    {
		    // Copies TaskID as well, so once the ID is positive the copy compares equal to the
		    // original.
		    _taskID = st._taskID;
		    _active = st._active;
		    _name = st._name;
		    _startTime = st._startTime;
		    _repeat = st._repeat;
		    _interval = st._interval;
		    _action = st._action;
		    _command = st._command;
		    _parameter = st._parameter;
		    _createdBy = st._createdBy;
		    _createdAt = st._createdAt;
		    _modifiedBy = st._modifiedBy;
		    _modifiedAt = st._modifiedAt;
		    _lastRun = st._lastRun;
		    _resultCode = st._resultCode;
		    _resultMessage = st._resultMessage;
	    }

	    #endregion

	    #region public methods

	public override int GetHashCode()
	{
		return _taskID.GetHashCode();
	}

	public override bool Equals(object obj)
	{
		if(!(obj is SchedulerTask)) return false;
		return Equals((SchedulerTask) obj);
	}

	public bool Equals(SchedulerTask other)
	{
		// An unsaved task with ID 0 or below equals only itself; saved tasks compare by ID.
		if(_taskID <= 0) return ReferenceEquals(this, other);
		return _taskID == other._taskID;
	}

	[DataMember]
	public long TaskID
	{
	    get { return _taskID; }
	    set
	    {
		_taskID = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public bool Active
	{
	    get { return _active; }
	    set
	    {
		_active = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public string Name
	{
	    get { return _name; }
	    set
	    {
		_name = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public DateTime StartTime
	{
	    get { return _startTime; }
	    set
	    {
		_startTime = value;
		OnPropertyChanged();
		OnPropertyChanged(nameof(StartTimeLocal));
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public DateTime StartTimeLocal
	{
	    get { return _startTime.ToLocalTime(); }
	    // ToUniversalTime leaves a Utc value unchanged and converts Local or Unspecified values
	    // from local time.
	    set { StartTime = value.ToUniversalTime(); }
	}

	[DataMember]
	public bool Repeat
	{
	    get { return _repeat; }
	    set
	    {
		_repeat = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public int Interval
	{
	    get { return _interval; }
	    set
	    {
		_interval = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public int Action
	{
	    get { return _action; }
	    set
	    {
		_action = value;
		OnPropertyChanged();
		OnPropertyChanged(nameof(ActionEnum));
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public SchedulerActions ActionEnum
	{
	    // A plain cast with no range check, so a stored number the enum does not define passes
	    // through unchanged.
	    get { return (SchedulerActions) _action; }
	    set { Action = (int) value; }
	}

	[DataMember]
	public string Command
	{
	    get { return _command; }
	    set
	    {
		_command = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public string Parameter
	{
	    get { return _parameter; }
	    set
	    {
		_parameter = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public long CreatedBy
	{
	    get { return _createdBy; }
	    set
	    {
		_createdBy = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public DateTime CreatedAt
	{
	    get { return _createdAt; }
	    set
	    {
		_createdAt = value;
		OnPropertyChanged();
		OnPropertyChanged(nameof(CreatedAtLocal));
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public DateTime CreatedAtLocal
	{
	    get { return _createdAt.ToLocalTime(); }
	    set { CreatedAt = value.ToUniversalTime(); }
	}

	[DataMember]
	public long ModifiedBy
	{
	    get { return _modifiedBy; }
	    set
	    {
		_modifiedBy = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public DateTime ModifiedAt
	{
	    get { return _modifiedAt; }
	    set
	    {
		_modifiedAt = value;
		OnPropertyChanged();
		OnPropertyChanged(nameof(ModifiedAtLocal));
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public DateTime ModifiedAtLocal
	{
	    get { return _modifiedAt.ToLocalTime(); }
	    set { ModifiedAt = value.ToUniversalTime(); }
	}

	[DataMember]
	public DateTime? LastRun
	{
	    get { return _lastRun; }
	    set
	    {
		_lastRun = value;
		OnPropertyChanged();
		OnPropertyChanged(nameof(LastRunLocal));
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public DateTime? LastRunLocal
	{
	    get { return _lastRun.HasValue ? _lastRun.Value.ToLocalTime() : (DateTime?) null; }
	    set
	    {
		if(value.HasValue) LastRun = value.Value.ToUniversalTime();
		else LastRun = null;
	    }
	}

	[DataMember]
	public int? ResultCode
	{
	    get { return _resultCode; }
	    set
	    {
		_resultCode = value;
		OnPropertyChanged();
	    }
	}

	[DataMember]
	public string ResultMessage
	{
	    get { return _resultMessage; }
	    set
	    {
		_resultMessage = value;
		OnPropertyChanged();
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public DateTime? NextRun
	{
	    get
	    {
		DateTime? nextRun = null;

		// An inactive task never gets a next run. Before its first run, or when the last run came
		// before StartTime, StartTime is returned even if it already lies in the past. Example:
		// start 10:00, last run 09:00, so the next run is 10:00.
		if(Active)
		{
		    if(!LastRun.HasValue || LastRun.Value < StartTime) nextRun = StartTime;
		    else
		    {
			// Interval is in seconds. The loop advances from StartTime until the gap to LastRun is
			// at most one interval, then adds one more. Example: start 10:00, interval 3600, last
			// run 12:30. x stops at 12:00, so the next run is 13:00. The result can lie in the
			// past. An Interval of zero or below is handled like a task that does not repeat.
			if(Repeat && Interval > 0)
			{
			    var next = StartTime;

			    if(LastRun.HasValue)
			    {
				var x = StartTime;
				while((LastRun.Value - x).TotalSeconds > Interval) x += TimeSpan.FromSeconds(Interval);
				next = x + TimeSpan.FromSeconds(Interval);
			    }
			    else
			    {
				while(next < DateTime.UtcNow) next += TimeSpan.FromSeconds(Interval);
			    }

			    // A task that has run at or after StartTime and does not repeat falls through with
			    // null.
			    nextRun = next;
			}
		    }
		}

		return nextRun;
	    }
	}

	[System.Xml.Serialization.XmlIgnore]
	[IgnoreDataMember]
	public DateTime? NextRunLocal
	{
	    get
	    {
		// A null NextRun stays null; otherwise the UTC value is converted to local time.
		var next = NextRun;
		return next.HasValue ? next.Value.ToLocalTime() : (DateTime?) null;
	    }
	}

	#endregion

    }
}
