/*
 * Holds an hourly cost for an asset, effective from a date, together with a calculation method,
 * and maps to the assetcosts table through the static TableName, Columns and PrimaryKey fields.
 * Each setter raises a change notification for its own property and for any property computed from
 * it. The enum-typed CalculationMethod is a view that is neither serialized nor stored; it reads
 * and writes the integer that is.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace ElneRel.SmartDispo.BusinessObjects
{


    [DataContract]
    public class AssetCosts : NotifyBase
    {
        #region private fields
        private long _assetCostsID;
        private long _assetID;
        /// <summary>
        /// Starts at DateTime.MinValue; values assigned through DateLocal are stored converted to
        /// UTC.
        /// </summary>
        private DateTime _date = DateTime.MinValue;
        private double _costPerHour = 0;
        /// <summary>
        /// Kept as an int so it serializes as a plain number; CalculationMethod casts it to the
        /// enum.
        /// </summary>
        private int _calculationMethod = 0;
        #endregion

        #region public properties
        [DataMember]
        public long AssetCostsID
        {
            get
            {
                return _assetCostsID;
            }
            set
            {
                _assetCostsID = value;
                OnPropertyChanged("AssetCostsID", false);
            }
        }

        [DataMember]
        public long AssetID
        {
            get
            {
                return _assetID;
            }
            set
            {
                _assetID = value;
                OnPropertyChanged("AssetID", false);
            }
        }
        
        [DataMember]
        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
                OnPropertyChanged("Date", false);
                OnPropertyChanged("DateLocal", false);
            }
        }
        
        [IgnoreDataMember]
        [XmlIgnore]
        public DateTime DateLocal
        {
            get
            {
                return _date.ToLocalTime();
            }
            set
            {
                // Routed through Date so that both Date and DateLocal are raised; in a zone at
                // UTC+2, assigning 14:00 local stores 12:00 UTC.
                Date = value.ToUniversalTime();
            }
        }
        
        [DataMember]
        public double CostPerHour
        {
            get
            {
                return _costPerHour;
            }
            set
            {
                _costPerHour = value;
                OnPropertyChanged("CostPerHour", false);
            }
        }

        [DataMember]
        public int CalculationMethodInt
        {
            get
            {
                return _calculationMethod;
            }
            set
            {
                _calculationMethod = value;
                OnPropertyChanged("CalculationMethodInt", false);
                // The enum view reads the same field, so it is reported as changed too.
                OnPropertyChanged("CalculationMethod", false);
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public CalculationMethods CalculationMethod
        {
            get
            {
                // This is a plain cast, so an int that matches no member still yields a
                // CalculationMethods value, just not a named one.
                return (CalculationMethods)_calculationMethod;
            }
            set
            {
                // Setting the enum goes through CalculationMethodInt, so both notifications fire.
                CalculationMethodInt = (int)value;
            }
        }
        #endregion

        #region constructors
        public AssetCosts()
        {
            _calculationMethod = 0;
        }

        /// <summary>
        /// Copies the fields directly, bypassing the setters, so no notifications are raised on the
        /// new instance.
        /// </summary>
        public AssetCosts(AssetCosts node)
        {
            _assetCostsID = node._assetCostsID;
            _assetID = node._assetID;
            _date = node._date;
            _costPerHour = node._costPerHour;
            _calculationMethod = node._calculationMethod;
        }
        #endregion

        #region overrides
        public override int GetHashCode()
        {
            // Only the ID feeds the hash, so all unsaved instances with ID 0 hash alike.
            return (this._assetCostsID.GetHashCode());
        }
        
        public override bool Equals(object obj)
        {
            if (!(obj is AssetCosts))
            {
                return false;
            }

            return Equals(((AssetCosts)obj));
        }
        
        public bool Equals(AssetCosts other)
        {
            // With a positive ID, equality means equal IDs; otherwise the == operator decides.
            if (this._assetCostsID > 0)
            {
                return (this._assetCostsID == other._assetCostsID);
            }
            else
            {
                return this == other;
            }
        }
        #endregion

        #region table information
        public static string TableName = "assetcosts";
        /// <summary>
        /// The column named CalculationMethod holds the integer kept in _calculationMethod.
        /// </summary>
        public static List<string> Columns = new List<string> { "AssetCostsID", "AssetID", "Date", "CostPerHour", "CalculationMethod" };
        public static string PrimaryKey = "AssetCostsID";
        #endregion

    }
}
