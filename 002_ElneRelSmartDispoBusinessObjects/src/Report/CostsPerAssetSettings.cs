/*
 * Holds the user's choices for the costs-per-asset report: two column-selection strings and five
 * display flags. The object is data-contract serializable and derives from NotifyBase, and every
 * setter raises OnPropertyChanged with its own property name so that bound views refresh. Load
 * copies another instance into this one through those setters, so replacing all the settings
 * notifies observers of each property in turn.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Report
{
    [DataContract]
    public class CostsPerAssetSettings : NotifyBase
    {
        private string _locationColumns;
        /// <summary>
        /// This has no XmlAttribute, so with XmlSerializer each public property here is written as
        /// a child element.
        /// </summary>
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

        private bool _showEmptyData;
        [DataMember]
        public bool ShowEmptyData
        {
            get { return _showEmptyData; }
            set { _showEmptyData = value; OnPropertyChanged("ShowEmptyData"); }
        }

        private bool _showWithoutCosts;
        [DataMember]
        public bool ShowWithoutCosts
        {
            get { return _showWithoutCosts; }
            set { _showWithoutCosts = value; OnPropertyChanged("ShowWithoutCosts"); }
        }

        private bool _showWithZeroTime;
        [DataMember]
        public bool ShowWithZeroTime
        {
            get { return _showWithZeroTime; }
            set { _showWithZeroTime = value; OnPropertyChanged("ShowWithZeroTime"); }
        }

        private bool _combineLines;
        [DataMember]
        public bool CombineLines
        {
            get { return _combineLines; }
            set { _combineLines = value; OnPropertyChanged("CombineLines"); }
        }

        private bool _includeReportStartEndInRow;
        [DataMember]
        public bool IncludeReportStartEndInRow
        {
            get { return _includeReportStartEndInRow; }
            set { _includeReportStartEndInRow = value; OnPropertyChanged("IncludeReportStartEndInRow"); }
        }

        /// <summary>
        /// Copies the seven values through the public setters, which raises one change notification
        /// per property. Strings are copied by reference, and that is harmless because strings are
        /// immutable. A null other throws NullReferenceException on the first read.
        /// </summary>
        public void Load(CostsPerAssetSettings other)
        {
            this.LocationColumns = other.LocationColumns;
            this.AssetColumns = other.AssetColumns;
            this.ShowEmptyData = other.ShowEmptyData;
            this.ShowWithoutCosts = other.ShowWithoutCosts;
            this.ShowWithZeroTime = other.ShowWithZeroTime;
            this.CombineLines = other.CombineLines;
            this.IncludeReportStartEndInRow = other.IncludeReportStartEndInRow;
        }
    }   
}
