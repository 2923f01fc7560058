/*
 * Holds one named navigation point of a location: its sort position, names and longitude/latitude.
 * Change notification comes from NotifyBase, and serialization goes through the data-contract
 * members. The owning Location and a Coordinate are worked out when read, the location through
 * Common.DatabaseHelper. TableName, Columns and PrimaryKey describe the matching database table.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;

  [DataContract]
  public class Location_NavPoint : NotifyBase
  {
    private long _Location_NavPointID;
    private long _LocationID;
    private int _Sort;
    private string _Name;
    private string _ShortName;
    private double _Longitude;
    private double _Latitude;

    public Location_NavPoint()
    {
      // -1 marks an object not yet saved, so Equals falls back to reference identity for it;
      // Longitude and Latitude stay 0.
      _Location_NavPointID = -1;
      _LocationID = -1;
      _Sort = 0;
      _Name = "";
      _ShortName = "";
    }

    public Location_NavPoint(Location_NavPoint f)
    {
      // Copies the fields directly, so no change events fire and the copy starts with no
      // subscribers of its own.
      _Location_NavPointID = f._Location_NavPointID;
      _LocationID = f._LocationID;
      _Sort = f._Sort;
      _Name = f._Name;
      _ShortName = f._ShortName;
      _Longitude = f._Longitude;
      _Latitude = f._Latitude;
    }

    /// <summary>
    /// Hashes only the ID, so keep the ID fixed while the object sits in a hash-based collection.
    /// </summary>
    public override int GetHashCode()
    {
      return _Location_NavPointID.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      if (!(obj is Location_NavPoint))
        return false;
      return Equals((Location_NavPoint)obj);
    }

    public bool Equals(Location_NavPoint other)
    {
      // An ID of zero or below means unsaved, and two unsaved instances are equal only if they are
      // the same object. Saved ones compare by ID, e.g. two separate copies with ID 12 are equal.
      if (_Location_NavPointID <= 0)
        return this == other;
      return _Location_NavPointID == other._Location_NavPointID;
    }


    [DataMember]
    public long Location_NavPointID
    {
      get { return _Location_NavPointID; }
      set
      {
        _Location_NavPointID = value;
        OnPropertyChanged("Location_NavPointID");
      }
    }
    [DataMember]
    public long LocationID
    {
      get { return _LocationID; }
      set
      {
        _LocationID = value;
        OnPropertyChanged("LocationID");
      }
    }
    [DataMember]
    public int Sort
    {
      get { return _Sort; }
      set
      {
        _Sort = value;
        OnPropertyChanged("Sort");
      }
    }
    [DataMember]
    public string Name
    {
      get { return _Name; }
      set
      {
        _Name = value;
        OnPropertyChanged("Name");
      }
    }
    [DataMember]
    public string ShortName
    {
      get { return _ShortName; }
      set
      {
        _ShortName = value;
        OnPropertyChanged("ShortName");
      }
    }

    [DataMember]
    public double Longitude
    {
      get { return _Longitude; }
      set
      {
        _Longitude = value;
        OnPropertyChanged("Longitude");
        // Coordinate is computed from both values, so bindings to it are told to re-read.
        OnPropertyChanged("Coordinate");
      }
    }

    [DataMember]
    public double Latitude
    {
      get { return _Latitude; }
      set
      {
        _Latitude = value;
        OnPropertyChanged("Latitude");
        OnPropertyChanged("Coordinate");
      }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public Location Location
    {
      get
      {
        // Looks the location up on every read without caching, and returns null when no helper is
        // set.
        if (Common.DatabaseHelper != null)
          return Common.DatabaseHelper.GetLocation(_LocationID);
        else
          return null;
      }
      set
      {
        // A null location or one with an ID of 0 or below is ignored, and an unchanged ID raises
        // nothing. Otherwise the new ID goes through LocationID so its change event fires.
        if (value != null && value.LocationID > 0)
          if (_LocationID != value.LocationID)
            LocationID = value.LocationID;
      }
    }

    [IgnoreDataMember]
    [XmlIgnore]
    public Coordinate Coordinate
    {
      // Builds a new Coordinate on each read, longitude first.
      get { return new Coordinate(Longitude, Latitude); }
    }

    public static string TableName = "Location_NavPoint";
    /// <summary>
    /// The column names match the data-member properties one to one.
    /// </summary>
    public static List<string> Columns = new List<string> { "Location_NavPointID", "LocationID",
      "Sort", "Name", "ShortName", "Longitude", "Latitude"
    };

    public static string PrimaryKey = "Location_NavPointID";
  }
}
