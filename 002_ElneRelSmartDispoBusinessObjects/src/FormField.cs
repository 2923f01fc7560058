/*
 * Models one node in a tree of form fields: a container whose sub-fields are walked recursively,
 * or a leaf bound to an attribute type whose value comes from the owning form's entity.
 * UpdateParentsTree on a page and on containers sets the ParentPage and ParentField back links,
 * and GetForm climbs them to reach the Form and its Entity. The raw Config string is parsed lazily
 * into ConfigObject, and SaveConfigs writes edits back into the string, so it must run before
 * Config is copied or stored. After the form's entity changes, EntityHasChanged or a new entity
 * instance sets a first-load flag, and the next Attribute read then loads the value into the
 * config object once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Only members marked DataMember are serialized; parent links, the parsed config object and
    /// every derived value are marked as ignored for both data-contract and XML serialization and
    /// exist only at runtime.
    /// </summary>
    [DataContract]
    public class FormField : NotifyBase
    {
        // Properties
        private long _FormFieldID;
        private long _ParentID;
        /// <summary>
        /// Decides whether GetForm climbs through ParentField or reads ParentPage directly, so it
        /// must match which of the two links is actually set.
        /// </summary>
        private bool _parentIsField;
        private bool _isContainer;
        private string _Name;
        private long? _AttributeTypeID;

        private int _position;
        private string _config;


        /// <summary>
        /// Null until ConfigObject is first read; SaveConfigs writes back into _config only when
        /// this object exists.
        /// </summary>
        private FormField_Config _configObject = null;
        /// <summary>
        /// Runtime back links filled by UpdateParentsTree of the parent field or page; neither the
        /// copy constructor nor Clone carries them over.
        /// </summary>
        private FormField _ParentField;
        private FormPage _ParentPage;
        private ObservableCollection<FormField> _subFields;

        /// <summary>
        /// The entity instance seen on the previous Entity read; a different reference means the
        /// value must be reloaded.
        /// </summary>
        private EntityBase _lastEntity = null;

        /// <summary>
        /// Example: a leaf inside container A (ParentIsField true), which sits in container B
        /// (ParentIsField false) on a page, climbs from A to B and returns B.ParentPage.Form.
        /// </summary>
        public Form GetForm()
        {
            FormPage page = null;
            // If the flag says the parent is a field but ParentField is still null, page stays
            // null and the result is null; there is no fallback to ParentPage.
            if(_parentIsField && ParentField != null)
            {
                var currentField = this.ParentField;
                while (currentField.ParentIsField)
                {
                    currentField = currentField.ParentField;
                }
                page = currentField.ParentPage;
            }
            else if (!_parentIsField)
            {
                page = ParentPage;
            }
            if (page != null && page.Form != null)
            {
                return page.Form;
            }
            else return null;
        }

        // Constructors
        public FormField()
        {
            // A new field starts with an empty sub-field list and an empty config string, which
            // ConfigObject later parses as a default configuration.
            _subFields = new ObservableCollection<FormField>();

            _config = "";
        }

        /// <summary>
        /// Copies IDs, flags and the stored Config string, and deep-copies every sub-field whatever
        /// IsContainer says; the copy starts without parent links and re-parses its config from the
        /// copied string rather than taking the source's ConfigObject.
        /// </summary>
        public FormField(FormField f)
        {
            _FormFieldID = f._FormFieldID;
            _ParentID = f._ParentID;
            _parentIsField = f._parentIsField;
            _isContainer = f._isContainer;
            _Name = f._Name;
            _AttributeTypeID = f._AttributeTypeID;
            _config = f._config;
            _position = f._position;
            _subFields = new ObservableCollection<FormField>();

            foreach (var item in f._subFields)
            {
                _subFields.Add(new FormField(item));
            }
        }

        /// <summary>
        /// Saves the whole subtree's config objects into their strings first, so the copy reflects
        /// current edits; FormFieldID and ParentID stay 0, so the clone counts as unsaved and
        /// compares by reference.
        /// </summary>
        public FormField Clone()
        {
            this.SaveConfigs();

            FormField ret = new FormField();
            ret._parentIsField = _parentIsField;
            ret._isContainer = _isContainer;
            ret._Name = _Name;
            ret._AttributeTypeID = _AttributeTypeID;
            ret._config = _config;
            ret._position = _position;
            ret._subFields = new ObservableCollection<FormField>();
            // Non-container fields get an empty sub-field list even when the source list has
            // entries.
            if(_isContainer)
            { 
                foreach (var item in _subFields)
                {
                    ret._subFields.Add(item.Clone());
                }
            }
            return ret;

        }


        /// <summary>
        /// Only the ID feeds the hash, so all unsaved fields with ID 0 share one hash value, and
        /// Equals separates them by reference.
        /// </summary>
        public override int GetHashCode()
        {
            return this._FormFieldID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is FormField)) return false;
            return Equals((FormField)obj);
        }

        /// <summary>
        /// Whether reference equality applies depends only on this object's ID: this ID 5 against
        /// another instance with ID 5 is equal, while this ID 0 is equal only to itself.
        /// </summary>
        public bool Equals(FormField other)
        {
            if (_FormFieldID <= 0)
                return (object)this == (object)other;
            return _FormFieldID == other._FormFieldID;
        }

        // Attributes
        [DataMember]
        public long FormFieldID
        {
            get { return _FormFieldID; }
            set { _FormFieldID = value; OnPropertyChanged("FormFieldID"); }
        }

        [DataMember]
        public long ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; OnPropertyChanged("ParentID"); }
        }

        [DataMember]
        public bool ParentIsField
        {
            get { return _parentIsField; }
            set { _parentIsField = value; OnPropertyChanged("ParentIsField"); }
        }

        [DataMember]
        public bool IsContainer
        {
            get { return _isContainer; }
            set { _isContainer = value; OnPropertyChanged("IsContainer"); }
        }

        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; OnPropertyChanged("Name"); }
        }

        [DataMember]
        public long? AttributeTypeID
        {
            get { return _AttributeTypeID; }
            set 
            { 
                // The extra notifications cover the derived properties that are computed from this
                // ID and have no setters of their own.
                _AttributeTypeID = value; 
                OnPropertyChanged("AttributeTypeID");
                OnPropertyChanged("AttributeType");
                OnPropertyChanged("CanInitValuePath");
                OnPropertyChanged("HasInitValuePath");
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public AttributeType AttributeType
        {
            get
            {
                // Looked up through Common.DatabaseHelper on every read; the result is null when
                // no ID is set or no helper is available.
                if (_AttributeTypeID.HasValue && Common.DatabaseHelper != null)
                {
                    return Common.DatabaseHelper.GetAttributeType(_AttributeTypeID.Value);
                }
                else return null;
            }
            set
            {
                // A null type or a negative type ID clears the binding.
                if (value == null || value.AttributeTypeID < 0) AttributeTypeID = null;
                else AttributeTypeID = value.AttributeTypeID;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool CanInitValuePath
        {
            get
            {
                var atype = AttributeType;
                // True only for the double, text, date-time and integer data types; any other
                // type, or no type, gives false.
                return atype != null && (atype.DataType == AttributeDataTypes.adtDouble || atype.DataType == AttributeDataTypes.adtText || atype.DataType == AttributeDataTypes.adtDateTime || atype.DataType == AttributeDataTypes.adtInteger);
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool HasInitValuePath
        {
            get
            {
                // CanInitValuePath is checked first, so ConfigObject is not created for fields
                // whose type cannot take an init path.
                return CanInitValuePath && !string.IsNullOrWhiteSpace(ConfigObject.InitValuePath);
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool ShowInitValueButton
        {
            get
            {
                // The button is shown only when an init path exists and the value is not filled in
                // automatically.
                return HasInitValuePath && !ConfigObject.AutoInitValue;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool CanAssetQRScan
        {
            get
            {
                return AttributeType != null && AttributeType.DataType == AttributeDataTypes.adtText;
            }
        }

        /// <summary>
        /// Raises notifications for the two flags that read config values, since no setter on this
        /// class would raise them.
        /// </summary>
        internal void UpdateHasInitValuePath()
        {
            OnPropertyChanged("HasInitValuePath");
            OnPropertyChanged("ShowInitValueButton");
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public EntityBase Entity
        {
            get
            {
                // Reading Entity has a side effect: it records the entity and may set _firstLoad.
                var parentForm = this.GetForm();
                if(parentForm != null)
                {
                    var entity = parentForm.Entity;
                    // if entity has changed reload value
                    if ((object)entity != (object)_lastEntity) _firstLoad = true;
                    _lastEntity = entity;
                    return entity;
                }
                else
                {
                    // With no reachable form, the flag is also set, so the value loads once a form
                    // and entity become reachable.
                    _lastEntity = null;
                    _firstLoad = true;
                    return null;
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public AttributeContainer Attribute
        {
            get
            {
                if (AttributeTypeID.HasValue)
                {
                    // Entity is read before _firstLoad is checked, because the Entity getter can
                    // set the flag for a new entity.
                    var entity = Entity;
                    if (entity != null)
                    {
                        var returnValue = entity.GetAttributeContainer(AttributeTypeID.Value);
                        // if not loaded yet, do so now
                        if (_firstLoad && returnValue != null)
                        {
                            ConfigObject.LoadValue(returnValue);
                            _firstLoad = false;
                        }
                        return returnValue;
                    }
                    else return null;
                }
                else
                    return null;
            }
        }

        internal void AttributeChanged()
        {
            OnPropertyChanged("Attribute");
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

        [DataMember]
        public ObservableCollection<FormField> SubFields
        {
            get { return _subFields; }
            // Replacing the list does not set ParentField on the new items; UpdateParentsTree has
            // to run again.
            set { _subFields = value; OnPropertyChanged("SubFields"); }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public FormField_Config ConfigObject
        {
            get
            {
                // Cached after the first parse, so later assignments to Config are not parsed
                // again while this instance exists.
                if (_configObject == null)
                    _configObject = new FormField_Config(Config, this);
                return _configObject;
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public FormPage ParentPage
        {
            get { return _ParentPage; }
            set { _ParentPage = value; OnPropertyChanged("ParentPage"); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Form ParentForm
        {
            // Worked out on every read by walking the links, and no change notification is raised
            // for it.
            get { return this.GetForm(); }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public FormField ParentField
        {
            get { return _ParentField; }
            set { _ParentField = value; OnPropertyChanged("ParentField"); }
        }

        /// <summary>
        /// Sets ParentField only on direct children and recurses into children that are containers
        /// or have sub-fields; it never sets ParentPage or ParentIsField, which the child's own
        /// data must carry.
        /// </summary>
        public void UpdateParentsTree()
        {
            if (SubFields == null) return;
            foreach (var item in SubFields)
            {
                item.ParentField = this;
                if(item.IsContainer || (item.SubFields != null && item.SubFields.Count > 0))
                {
                    item.UpdateParentsTree();
                }
            }
        }

        /// <summary>
        /// True until the current entity's attribute value has been passed to
        /// ConfigObject.LoadValue.
        /// </summary>
        private bool _firstLoad = true;
        /// <summary>
        /// Containers reset their own flag and forward the call to every sub-field; a leaf with an
        /// attribute type raises an Attribute notification, so bound readers fetch it again and
        /// trigger the reload.
        /// </summary>
        internal void EntityHasChanged()
        {
            _firstLoad = true;
            if (IsContainer)
            {
                foreach (var item in SubFields)
                {
                    item.EntityHasChanged();
                }
            }
            else if (AttributeTypeID.HasValue)
            {
                AttributeChanged();
            }
        }

        public static string TableName = "formfield";
        /// <summary>
        /// Lists the eight stored properties by name; SubFields is not a column.
        /// </summary>
        public static List<string> Columns = new List<string>() { "FormFieldID", "ParentID", "ParentIsField", "IsContainer", "Name", "AttributeTypeID", "Position", "Config" };
        public static string PrimaryKey = "FormFieldID";

        /// <summary>
        /// Recurses into all sub-fields even for non-containers, so each nested config object is
        /// written back.
        /// </summary>
        public void SaveConfigs()
        {
            if (_configObject != null)
            {
                this.Config = _configObject.SaveConfig();
            }
            if (SubFields != null)
            {
                foreach (var item in SubFields)
                {
                    item.SaveConfigs();
                }
            }
        }

        /// <summary>
        /// Depth-first collection: containers add only their children's types, and a type used by
        /// several fields appears once per field.
        /// </summary>
        public List<AttributeType> GetUsedAttributeTypes()
        {
            List<AttributeType> ret = new List<AttributeType>();

            if (this.IsContainer)
            {
                foreach (var item in this.SubFields)
                {
                    ret.AddRange(item.GetUsedAttributeTypes());
                }
            }
            else
            {
                var atype = this.AttributeType;
                if (atype != null)
                    ret.Add(atype);
            }

            return ret;
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool HasMandatoryFields
        {
            get
            {
                if (IsContainer)
                {
                    foreach(var f in SubFields)
                    {
                        // Stops at the first mandatory descendant; a container with no sub-fields
                        // gives false.
                        if (f.HasMandatoryFields) return true;
                    }
                    return false;
                }
                else
                {
                    return ConfigObject.Mandatory;
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool AllMandatoryFieldsSet
        {
            get
            {
                if (IsContainer)
                {
                    bool ret = true;
                    foreach (var f in SubFields)
                    {
                        // Every child is evaluated, with no early exit, so each leaf's Attribute
                        // getter runs and may trigger a pending load; a container with no
                        // sub-fields gives true.
                        ret &= f.AllMandatoryFieldsSet;
                    }
                    return ret;
                }
                else
                {
                    if(ConfigObject.Mandatory)
                    {
                        // A mandatory leaf counts as set only when the entity has a container for
                        // its type and that container has a value.
                        if (Attribute != null && Attribute.HasValue)
                            return true;
                        else
                            return false;
                    }
                    else return true;
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public bool AnyFieldsSet
        {
            get
            {
                
                if (IsContainer)
                {
                    bool ret = false;
                    foreach (var f in SubFields)
                    {
                        // A container with no sub-fields gives false; a leaf counts whether or not
                        // it is mandatory.
                        ret |= f.AnyFieldsSet;
                    }
                    return ret;
                }
                else
                {
                    if (Attribute != null && Attribute.HasValue)
                        return true;
                    else
                        return false;
                }
                
            }
        }

        /// <summary>
        /// Compared against the lower-cased extension, so ".JPG" matches ".jpg".
        /// </summary>
        private static readonly string[] AttachmentFileExtensions = new string[] { ".png", ".jpg", ".bmp", ".tif", ".jpeg" };

        /// <summary>
        /// Containers gather their children's results in order; a leaf contributes only if its type
        /// is an entity type and its select mode is neither signature nor edit-picture. Example:
        /// referenced files with ".JPG" and ".pdf" extensions return only the JPG reference.
        /// </summary>
        public List<FileReference> GetAttachments()
        {
            List<FileReference> ret = new List<FileReference>();
            if(IsContainer)
            {
                if (SubFields != null)
                {
                    foreach (var item in SubFields)
                    {
                        ret.AddRange(item.GetAttachments());
                    }
                }
            }
            else if(AttributeType != null && AttributeType.IsEntity 
                && ConfigObject.SelectMode != FormFieldConfigSelectMode.emSignature
                && ConfigObject.SelectMode != FormFieldConfigSelectMode.smEditPicture
                && Attribute != null && Attribute.Attributes != null)
            {
                foreach (var item in Attribute.Attributes)
                {
                    if(item.FileReference != null && AttachmentFileExtensions.Contains(item.FileReference.FileExtension.ToLower()))
                    {
                        ret.Add(item.FileReference);
                    }
                }
            }
            return ret;
        }

        public void EditPictureDocumentUpdated()
        {
            this.OnPropertyChanged("EditPictureDocument");
        }

        /// <summary>
        /// Returns the first document of the owning form whose FileReferenceID matches the
        /// configured edit-picture reference; null when no form, documents or reference is present.
        /// </summary>
        public Document EditPictureDocument
        {
            get
            {
                var form = GetForm();
                if (form != null && form.Documents != null && ConfigObject.EditPictureFileReferenceID != null)
                {
                    foreach (var item in form.Documents)
                    {
                        if (item.FileReferenceID == this.ConfigObject.EditPictureFileReferenceID) return item;
                    }
                }
                return null;
            }
        }

        public void StaticImageDocumentUpdated()
        {
            this.OnPropertyChanged("StaticImageDocument");
        }

        public Document StaticImageDocument
        {
            get
            {
                var form = GetForm();
                if (form != null && form.Documents != null)
                {
                    if (ConfigObject.StaticImageFileReferenceID.HasValue)
                    {
                        // Gives null when no document matches the configured static image
                        // reference.
                        return form.Documents.Where(a => a.FileReferenceID == ConfigObject.StaticImageFileReferenceID.Value).FirstOrDefault();
                    }
                }
                return null;
            }
        }

    }
}
