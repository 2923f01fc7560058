/*
 * Holds asset cost data and the settings for importing it. ImportAssetCosts is a data-contract
 * record with a date, a calculation method code and an hourly cost. ImportAssetCostsConfig names
 * the source column for each of those three values and holds a nullable default for each. Every
 * setter in the config raises a change notification through NotifyBase, so a bound editor sees
 * each edit.
 */
using System;

namespace ElneRel.SmartDispo.BusinessObjects.Import
{
    public class ImportAssetCosts
    {
        [System.Runtime.Serialization.DataMember]
        public DateTime Date { get; set; }
        [System.Runtime.Serialization.DataMember]
        public Int32 CalculationMethod { get; set; }
        [System.Runtime.Serialization.DataMember]
        public Double CostsPerHour { get; set; }
    }

    public class ImportAssetCostsConfig : NotifyBase
    {
        String _methodField;
        /// <summary>
        /// The three column names are written as XML attributes, so each must fit in a single
        /// attribute value.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public String MethodField
        {
            get
            { return this._methodField; }

            set
            {
                _methodField = value;
                OnPropertyChanged("MethodField");
            }
        }

        String _dateField;
        [System.Xml.Serialization.XmlAttribute]
        public String DateField
        {
            get
            { return this._dateField; }

            set
            {
                _dateField = value;
                OnPropertyChanged("DateField");
            }
        }

        String _costField;
        [System.Xml.Serialization.XmlAttribute]
        public String CostField
        {
            get
            { return this._costField; }

            set
            {
                _costField = value;
                OnPropertyChanged("CostField");
            }
        }

        /// <summary>
        /// The three defaults have no XmlAttribute mark, so XmlSerializer writes them as child
        /// elements rather than attributes.
        /// </summary>
        Int32? _methodDefault;
        public Int32? MethodDefault
        {
            get
            { return this._methodDefault; }

            set
            {
                _methodDefault = value;
                OnPropertyChanged("MethodDefault");
            }
        }

        DateTime? _dateDefault;
        public DateTime? DateDefault
        {
            get
            { return this._dateDefault; }

            set
            {
                _dateDefault = value;
                OnPropertyChanged("DateDefault");
            }
        }

        Double? _costDefault;
        public Double? CostDefault
        {
            get
            { return this._costDefault; }

            set
            {
                _costDefault = value;
                OnPropertyChanged("CostDefault");
            }
        }
    }
}
