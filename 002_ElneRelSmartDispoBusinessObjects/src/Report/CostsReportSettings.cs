/*
 * Holds the settings of the costs report: display options, a period length in days, a set of
 * exclude and include flags, and two column-selection strings. Each setter stores its value and
 * raises OnPropertyChanged for that property, through the notification mechanism of NotifyBase.
 * The flags and PerXDays are marked XmlAttribute, so XmlSerializer writes them as attributes,
 * while the two column strings become child elements. Load overwrites every setting from another
 * instance through the setters.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Report
{
    [DataContract]
    public class CostsReportSettings : NotifyBase
    {
        /// <summary>
        /// ShowSums and CheckEmpty start as true. Every other flag keeps the bool default of false,
        /// so a fresh instance excludes nothing and includes nothing optional.
        /// </summary>
        private bool _showSums = true;
        [DataMember]
        [XmlAttribute]
        public bool ShowSums
        {
            get { return _showSums; }
            set { _showSums = value; OnPropertyChanged("ShowSums"); }
        }

        private bool _checkEmpty = true;
        [DataMember]
        [XmlAttribute]
        public bool CheckEmpty
        {
            get { return _checkEmpty; }
            set { _checkEmpty = value; OnPropertyChanged("CheckEmpty"); }
        }

        /// <summary>
        /// The period length starts at 1 day. The setter does not check the value, so 0 or a
        /// negative number is stored as given.
        /// </summary>
        private int _perXDays = 1;
        [DataMember]
        [XmlAttribute]
        public int PerXDays
        {
            get { return _perXDays; }
            set { _perXDays = value; OnPropertyChanged("PerXDays"); }
        }

        /// <summary>
        /// The four Exclude...Hours flags and the two Exclude...StartAndEnd flags are independent
        /// booleans; nothing here enforces any combination of them.
        /// </summary>
        private bool _excludeOperationHours;
        [DataMember]
        [XmlAttribute]
        public bool ExcludeOperationHours
        {
            get { return _excludeOperationHours; }
            set { _excludeOperationHours = value; OnPropertyChanged("ExcludeOperationHours"); }
        }

        private bool _excludeActivityHours;
        [DataMember]
        [XmlAttribute]
        public bool ExcludeActivityHours
        {
            get { return _excludeActivityHours; }
            set { _excludeActivityHours = value; OnPropertyChanged("ExcludeActivityHours"); }
        }

        private bool _excludeAvailableHours;
        [DataMember]
        [XmlAttribute]
        public bool ExcludeAvailableHours
        {
            get { return _excludeAvailableHours; }
            set { _excludeAvailableHours = value; OnPropertyChanged("ExcludeAvailableHours"); }
        }

        private bool _excludeLockedHours;
        [DataMember]
        [XmlAttribute]
        public bool ExcludeLockedHours
        {
            get { return _excludeLockedHours; }
            set { _excludeLockedHours = value; OnPropertyChanged("ExcludeLockedHours"); }
        }

        private bool _excludeOperationStartAndEnd;
        [DataMember]
        [XmlAttribute]
        public bool ExcludeOperationStartAndEnd
        {
            get { return _excludeOperationStartAndEnd; }
            set { _excludeOperationStartAndEnd = value; OnPropertyChanged("ExcludeOperationStartAndEnd"); }
        }

        private bool _excludeActivityStartAndEnd;
        [DataMember]
        [XmlAttribute]
        public bool ExcludeActivityStartAndEnd
        {
            get { return _excludeActivityStartAndEnd; }
            set { _excludeActivityStartAndEnd = value; OnPropertyChanged("ExcludeActivityStartAndEnd"); }
        }

        private bool _includeReportStartEndInRow;
        [DataMember]
        [XmlAttribute]
        public bool IncludeReportStartEndInRow
        {
            get { return _includeReportStartEndInRow; }
            set { _includeReportStartEndInRow = value; OnPropertyChanged("IncludeReportStartEndInRow"); }
        }

        private bool _includeTransfer;
        [DataMember]
        [XmlAttribute]
        public bool IncludeTransfer
        {
            get { return _includeTransfer; }
            set { _includeTransfer = value; OnPropertyChanged("IncludeTransfer"); }
        }

        private bool _includeCostPerDay;
        [DataMember]
        [XmlAttribute]
        public bool IncludeCostPerDay
        {
            get { return _includeCostPerDay; }
            set { _includeCostPerDay = value; OnPropertyChanged("IncludeCostPerDay"); }
        }

        /// <summary>
        /// These two strings carry no XmlAttribute, so XmlSerializer writes them as elements, which
        /// also allows values that would be awkward inside an attribute.
        /// </summary>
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

        /// <summary>
        /// Copies all 14 settings in a fixed order through the setters, so the fresh-instance
        /// defaults of this object (such as ShowSums being true) never survive and one notification
        /// fires per property. A null other throws NullReferenceException on the first read.
        /// </summary>
        public void Load(CostsReportSettings other)
        {
            this.ShowSums = other.ShowSums;
            this.CheckEmpty = other.CheckEmpty;
            this.PerXDays = other.PerXDays;
            this.ExcludeOperationHours = other.ExcludeOperationHours;
            this.ExcludeActivityHours = other.ExcludeActivityHours;
            this.ExcludeAvailableHours = other.ExcludeAvailableHours;
            this.ExcludeLockedHours = other.ExcludeLockedHours;
            this.ExcludeOperationStartAndEnd = other.ExcludeOperationStartAndEnd;
            this.ExcludeActivityStartAndEnd = other.ExcludeActivityStartAndEnd;
            this.IncludeReportStartEndInRow = other.IncludeReportStartEndInRow;
            this.IncludeTransfer = other.IncludeTransfer;
            this.IncludeCostPerDay = other.IncludeCostPerDay;
            this.LocationColumns = other.LocationColumns;
            this.AssetColumns = other.AssetColumns;
        }
    }
}
