/*
 * Represents one page of a form: a top-level list of fields plus a lazily parsed page config.
 * UpdateParentsTree links each top-level field to this page and lets containers link their
 * sub-fields, so that fields can reach the Form through ParentPage. Saving configs, reacting to an
 * entity change, checking mandatory fields, collecting used attribute types and collecting
 * attachments all fan out over the fields and merge their results. A page with a positive
 * FormPageID is identified by that ID; otherwise only by reference.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// DataMember properties are stored; the Form link and the parsed config object exist only at
    /// runtime.
    /// </summary>
    [DataContract]
    public class FormPage : NotifyBase
    {
        // Properties
        private long _FormPageID;
        private long _FormID;
        private string _name;
        private int _position;
        private string _config;
        private ObservableCollection<FormField> _fields;
        private FormPage_Config _configObject;
        /// <summary>
        /// Set by the owning form; fields reach it through ParentPage.Form.
        /// </summary>
        private Form _form;

        // Constructors
        public FormPage()
        {
            _fields = new ObservableCollection<FormField>();

            _config = "";
        }
        /// <summary>
        /// Copies the ID and deep-copies the fields and the config object. Form and field parent
        /// links are left unset.
        /// </summary>
        public FormPage(FormPage fp)
        {
            _FormPageID = fp._FormPageID;
            _FormID = fp._FormID;
            _name = fp._name;
            _config = fp._config;
            _position = fp._position;
            _fields = new ObservableCollection<FormField>();

            foreach (var item in fp._fields)
            {
                _fields.Add(new FormField(item));
            }
            // The config object is copied by round-tripping it through SaveConfig, so the copy
            // holds its own instance with any unsaved edits, while the copied _config string may
            // still hold older content.
            _configObject = fp._configObject != null ? new FormPage_Config(fp._configObject.SaveConfig()) : null;
        }

        public override int GetHashCode()
        {
            // Unsaved pages with ID 0 share one hash; Equals then separates them by reference.
            return this._FormPageID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is FormPage)) return false;
            return Equals((FormPage)obj);
        }

        public bool Equals(FormPage other)
        {
            // A page with ID 0 or below equals only itself; otherwise pages with the same ID are
            // equal, even as different instances.
            if (_FormPageID <= 0)
                return (object)this == (object)other;
            return _FormPageID == other._FormPageID;
        }

        // Attributes
        [DataMember]
        public long FormPageID
        {
            get { return _FormPageID; }
            set { _FormPageID = value; OnPropertyChanged("FormPageID"); }
        }
        [DataMember]
        public long FormID
        {
            get { return _FormID; }
            set { _FormID = value; OnPropertyChanged("FormID"); }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }
        [DataMember]
        public ObservableCollection<FormField> Fields
        {
            get { return _fields; }
            // Assigning a new list does not set ParentPage on its fields; UpdateParentsTree has to
            // run afterwards.
            set { _fields = value; OnPropertyChanged("Fields"); }
        }
        [DataMember]
        public int Position
        {
            get { return _position; }
            set { _position = value; OnPropertyChanged("Position"); }
        }
        [DataMember]
        public string Config
        {
            get { return _config; }
            set { _config = value; OnPropertyChanged("Config"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public FormPage_Config ConfigObject
        {
            get
            {
                // Parsed once from the current Config string and then cached.
                if (_configObject == null)
                    _configObject = new FormPage_Config(Config);
                return _configObject;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Form Form
        {
            get { return _form; }
            set { _form = value; OnPropertyChanged("Form"); }
        }

        /// <summary>
        /// Sets ParentPage on each top-level field and recurses into those with sub-fields; it does
        /// not change ParentIsField, on which each field's GetForm depends.
        /// </summary>
        public void UpdateParentsTree()
        {
            if (Fields != null)
            {
                foreach (var item in Fields)
                {
                    item.ParentPage = this;
                    if (item.IsContainer || (item.SubFields != null && item.SubFields.Count > 0))
                    {
                        item.UpdateParentsTree();
                    }
                }
            }
        }

        /// <summary>
        /// Writes this page's config object back only if it was created, then asks every field to
        /// do the same for its subtree.
        /// </summary>
        public void SaveConfigs()
        {
            if (_configObject != null)
            {
                this.Config = _configObject.SaveConfig();
            }
            if (_fields != null)
            {
                foreach (var item in this.Fields)
                {
                    item.SaveConfigs();
                }
            }
        }

        /// <summary>
        /// Marks every field's value to be reloaded on its next Attribute read.
        /// </summary>
        internal void EntityHasChanged()
        {
            foreach (var item in this.Fields)
            {
                item.EntityHasChanged();
            }
        }

        public static string TableName = "formpage";
        /// <summary>
        /// Lists the five stored properties; Fields is not a column.
        /// </summary>
        public static List<string> Columns = new List<string>() { "FormPageID", "FormID", "Name", "Position", "Config" };
        public static string PrimaryKey = "FormPageID";


        public List<AttributeType> GetUsedAttributeTypes()
        {
            List<AttributeType> ret = new List<AttributeType>();

            foreach (var item in this.Fields)
            {
                ret.AddRange(item.GetUsedAttributeTypes());
            }

            return ret;
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool HasMandatoryFields
        {
            get
            {
                foreach (var f in Fields)
                {
                    if (f.HasMandatoryFields) return true;
                }
                return false;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool AllMandatoryFieldsSet
        {
            get
            {
                // Every field is evaluated, with no early exit; a page without fields gives true.
                bool ret = true;
                foreach (var f in Fields)
                {
                    ret &= f.AllMandatoryFieldsSet;
                }
                return ret;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool AnyFieldsSet
        {
            get
            {
                // A page without fields gives false.
                bool ret = false;
                foreach (var f in Fields)
                {
                    ret |= f.AnyFieldsSet;
                }
                return ret;
            }
        }

        public List<FileReference> GetAttachments()
        {
            List<FileReference> ret = new List<FileReference>();

            // The result keeps field order and may repeat a reference that several fields return.
            foreach (var item in Fields)
            {
                ret.AddRange(item.GetAttachments());
            }
            return ret;
        }

    }
}
