/*
 * Holds geocoder settings for XmlSerializer. QueryName and DateName are written as attributes.
 * ConditionAttributeTypeID has no XmlAttribute, so it is written as a child element. A collection
 * of attribute mappings completes the settings. Each setter raises OnPropertyChanged with its own
 * name.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class ImportGeocodeConfig: NotifyBase
    {
        private string _queryName;

        /// <summary>
        /// Name of the configuration element that holds the query name 
        /// for the geocoder.
        /// </summary>
        [XmlAttribute]
        public string QueryName
        {
            get { return _queryName; }
            set { _queryName = value; OnPropertyChanged("QueryName"); }
        }

        private string _dateName;

        [XmlAttribute]
        public string DateName
        {
            get { return _dateName; }
            set { _dateName = value; OnPropertyChanged("DateName"); }
        }

        private long? _conditionAttributeTypeID;

        public long? ConditionAttributeTypeID
        {
            get { return _conditionAttributeTypeID; }
            set { _conditionAttributeTypeID = value; OnPropertyChanged("ConditionAttributeTypeID"); }
        }


        /// <summary>
        /// The collection is created with the object and exposed without a setter. XmlSerializer
        /// fills such a read-only collection by adding items to it, and writes each item as an
        /// &lt;Attribute&gt; element. Code in the same assembly can also reach the field directly.
        /// </summary>
        internal ObservableCollection<ImportAttributeMapping> _AttributeMappings = new ObservableCollection<ImportAttributeMapping>();

        [XmlArrayItem(ElementName="Attribute")]
        public ObservableCollection<ImportAttributeMapping> AttributeMappings
        {
            get
            {
                return _AttributeMappings;
            }
        }
    }
}
