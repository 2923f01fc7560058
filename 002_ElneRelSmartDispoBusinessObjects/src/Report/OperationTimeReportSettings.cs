/*
 * Holds the settings of the operation-time report: three column and attribute strings, a mode
 * value and a list of tracker type IDs. Each setter raises OnPropertyChanged for its property
 * through NotifyBase. Load copies another instance, giving this object its own copy of the tracker
 * list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Report
{
    [DataContract]
    public class OperationTimeReportSettings : NotifyBase
    {
        private string _locationColumns;
        [DataMember]
        public string LocationColumns
        {
            get { return _locationColumns; }
            set { _locationColumns = value; OnPropertyChanged("LocationColumns"); }
        }

        private string _assetColumns;
        [DataMember]
        public string AssetColumns
        {
            get { return _assetColumns; }
            set { _assetColumns = value; OnPropertyChanged("AssetColumns"); }
        }

        private string _timestampColumns;
        [DataMember]
        public string TimestampColumns
        {
            get { return _timestampColumns; }
            set { _timestampColumns = value; OnPropertyChanged("TimestampColumns"); }
        }

        private OperationTimeModes _mode;
        [DataMember]
        public OperationTimeModes Mode
        {
            get { return _mode; }
            set { _mode = value; OnPropertyChanged("Mode"); }
        }

        private string _timestampAttributes;
        [DataMember]
        public string TimestampAttributes
        {
            get { return _timestampAttributes; }
            set { _timestampAttributes = value; OnPropertyChanged("TimestampAttributes"); }
        }

        /// <summary>
        /// The setter notifies only when the whole list is replaced. Calling Add or Remove on the
        /// returned list raises no TrackerTypes notification.
        /// </summary>
        private List<long> _trackerTypes;
        [DataMember]
        public List<long> TrackerTypes
        {
            get { return _trackerTypes; }
            set { _trackerTypes = value; OnPropertyChanged("TrackerTypes"); }
        }

        public void Load(OperationTimeReportSettings other)
        {
            this.LocationColumns = other.LocationColumns;
            this.AssetColumns = other.AssetColumns;
            this.TimestampColumns = other.TimestampColumns;
            this.TimestampAttributes = other.TimestampAttributes;
            this.Mode = other.Mode;
            // Makes a new list, so later edits to either instance's list do not affect the other,
            // and a null list stays null. Because this assigns the field directly, no
            // "TrackerTypes" notification is raised, unlike the five properties above.
            this._trackerTypes = other._trackerTypes != null ? new List<long>(other._trackerTypes) : null;
        }
    }   
}
