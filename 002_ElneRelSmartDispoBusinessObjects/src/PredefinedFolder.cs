/*
 * Holds a folder path with a usage code and a confidentiality level, each stored as an int and
 * paired with a typed view. UsageEnum casts Usage to FolderUsage, and IsConfidential reads the
 * level as a flag. Both views write through the int setters so their notifications fire.
 */
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /////////////////////////////////////////////////////////////////
    //
    // PredefinedFolder
    //
    /////////////////////////////////////////////////////////////////

    public class PredefinedFolder : NotifyBase
    {
        #region Constructors

        public PredefinedFolder()
            : base()
        {
        }

        #endregion

        private string _Path;

        public string Path
        {
            get { return _Path; }
            set { _Path = value; OnPropertyChanged("Path"); }
        }

		private int _usage;

        public int Usage
        {
            get { return _usage; }
            set { _usage = value; OnPropertyChanged("Usage"); OnPropertyChanged("UsageEnum"); }
        }

        public FolderUsage UsageEnum
        {
            get { return (FolderUsage)Usage; }
            set { Usage = (int)value; }
        }

        private int _ConfidentialityLevel;

        public int ConfidentialityLevel
        {
            get { return _ConfidentialityLevel; }
            set { _ConfidentialityLevel = value; OnPropertyChanged("ConfidentialityLevel"); }
        }

        /// <summary>
        /// Any level above 0 counts as confidential. Setting true stores 1, so a level of 3 becomes
        /// 1, and setting false stores 0.
        /// </summary>
        public bool IsConfidential
        {
            get { return _ConfidentialityLevel > 0; }
            set { ConfidentialityLevel = value ? 1 : 0; }
        }
    }
}
