/*
 * Models a form made of pages, its configuration text, its localized names and the entity it is
 * shown for. Config and LocNames are stored as text and parsed lazily into ConfigObject and
 * LocNamesObject on first read. Edits to those parsed objects reach the stored text only after
 * SaveConfigs or SaveLocNames is called. Setting Entity pushes the change to every page. The
 * mandatory-field, attribute and attachment queries combine the pages' answers in page order.
 * UpdateParentsTree gives each page a link back to this form, then lets each page update its own
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
   /// <summary>
   /// Summary description for Form.
   /// </summary>
   [DataContract()]
   public class Form : EntityBase
   {
        /// <summary>
        /// Table name in database.
        /// </summary>
        public static string TableName = "form";

        /// <summary>
        /// All implemented columns in object.
        /// </summary>
        public static List<string> Columns = new List<string>()
      { "FormID", "Name", "Description", "FormEntityType", "IsTemplate", "Config", "PrintEmptyFields", "LocNames", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };

        public static string PrimaryKey = "FormID";

        /// <summary>
        /// XmlResourceType (for Localizer).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public static ResourceTypes ResourceType
        {
            get
            {
                return ResourceTypes.rtForm;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Form()
         : base()
      {
            // A new form starts bound to no entity type, with an empty page list and printing of
            // empty fields turned on. LocNames stays null and IsTemplate false until they are set.
            _formEntityType = EntityTypes.etInvalid;
            _Name = "";
            _Description = "";
            _config = "";
            _PrintEmptyFields = true;

            _pages = new ObservableCollection<FormPage>();
      }

      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="st">The <see cref="Form">instance</see> that should be copied.</param>
      public Form(Form st)
         : base(st)
      {
         _FormID = st._FormID;
         _Name = st._Name;
         _Description = st._Description;
         _formEntityType = st._formEntityType;
         _IsTemplate = st._IsTemplate;
         _config = st._config;
         _PrintEmptyFields = st._PrintEmptyFields;
         // LocNames is copied only as text. The copy parses its own LocNamesObject on first read,
         // so edits to the source's LocNamesObject not yet written back with SaveLocNames are not
         // carried over. Entity also starts unset in the copy.
         _LocNames = st._LocNames;

         // Each page is copied through the FormPage copy constructor, so editing the copy's pages
         // leaves the source's pages untouched.
         _pages = new ObservableCollection<FormPage>();
         foreach (FormPage p in st._pages)
            _pages.Add(new FormPage(p));

         // The parsed config object is copied through its stored text, so each form edits its
         // own ConfigObject.
         _configObject = st._configObject != null ? new Form_Config(st._configObject.SaveConfig()) : null;
      }

      /// <summary>
      /// Does a deep copy inclusive all referenced objects.
      /// </summary>
      /// <returns>The cloned <see cref="Form"/> instance.</returns>
      public override EntityBase Clone()
      {
         return new Form(this);
      }


      protected override long GetEntityID()
      {
         return _FormID;
      }

      protected override EntityTypes GetEntityType()
      {
         return EntityTypes.etForm;
      }

      /// <summary>
      /// Gets the name of the <see cref="Form"/> instance.
      /// </summary>
      /// <returns>The <see cref="Form">instance</see> name.</returns>
      protected override string GetName()
      {
         return _Name;
      }

      protected override string GetTableName()
      {
         return TableName;;
      }

      protected override List<string> GetColumns()
      {
         return Columns;
      }

      protected override List<string> GetValuePathFields()
      {
         return new List<string>();
      }

      protected override string GetPrimaryKey()
      {
         return PrimaryKey;
      }



      /// <summary>
      /// Gets the <see cref="Form"/> hash code.
      /// </summary>
      /// <returns>The hashcode.</returns>
      public override int GetHashCode()
      {
         // The hash follows FormID, so a form whose ID changes after it is put into a hash-based
         // collection is no longer found there.
         return _FormID.GetHashCode();
      }

      /// <summary>
      /// Implements equals functionality.
      /// </summary>
      /// <param name="obj">The <see cref="Form"/> to compare with <i>this</i> instance.</param>
      /// <returns>If the passed <see cref="Form"/> object is the same as the current one.</returns>
      public override bool Equals(object obj)
      {
         if (!(obj is Form))
         {
            return false;
         }
         return Equals((Form)obj);
      }

      /// <summary>
      /// Implements equals functionality.
      /// </summary>
      /// <param name="other">The <see cref="Form"/> to compare with <i>this</i> instance.</param>
      /// <returns>If the passed <see cref="Form"/> object is the same as the current one.</returns>
      /// <remarks>If the given <i>other</i>'s ID is valid (greater than 0) '==' operator is executed, otherwise a comparison of both instances is done (as the ID is not set both IDs are the same).</remarks>
      public bool Equals(Form other)
      {
         // All forms with an ID of 0 or below share that value, so they compare with == instead of
         // counting as equal.
         if (_FormID <= 0)
         {
            return (this == other);
         }
         return (_FormID == other._FormID);
      }

      #region Properties

      [DataMember()]
      public long FormID
      {
         get
         {
            return _FormID;
         }
         set
         {
            _FormID = value;
            OnPropertyChanged("FormID");
         }
      }


      [DataMember()]
      public string Name
      {
         get
         {
            return _Name;
         }
         set
         {
            _Name = value;
            OnPropertyChanged("Name");
         }
      }

      [DataMember()]
      public string Description
      {
         get
         {
            return _Description;
         }
         set
         {
            _Description = value;
            OnPropertyChanged("Description");
         }
      }

        /// <summary>
        /// The entity type this form is meant for; it is etInvalid after the default constructor.
        /// </summary>
        [DataMember()]
        public EntityTypes FormEntityType
        {
            get
            {
                return _formEntityType;
            }
            set
            {
                _formEntityType = value;
                OnPropertyChanged("FormEntityType");
            }
        }

      [DataMember()]
      public bool IsTemplate
      {
         get
         {
            return _IsTemplate;
         }
         set
         {
            _IsTemplate = value;
            OnPropertyChanged("IsTemplate");
         }
      }

      /// <summary>
      /// Replacing the collection sets no page's link back to this form; UpdateParentsTree does
      /// that.
      /// </summary>
      [DataMember()]
      public ObservableCollection<FormPage> Pages
      {
         get
         {
            return _pages;
         }
         set
         {
            _pages = value;
            OnPropertyChanged("Pages");
         }
      }

      /// <summary>
      /// Once ConfigObject has been read, later changes to this text are not parsed again, and
      /// SaveConfigs overwrites the text from ConfigObject.
      /// </summary>
      [DataMember()]
      public string Config
      {
         get
         {
            return _config;
         }
         set
         {
            _config = value;
            OnPropertyChanged("Config");
         }
      }

      [DataMember()]
      public bool PrintEmptyFields
      {
         get
         {
            return _PrintEmptyFields;
         }
         set
         {
            _PrintEmptyFields = value;
            OnPropertyChanged("PrintEmptyFields");
         }
      }


      [DataMember()]
      public string LocNames
      {
         get
         {
            return _LocNames;
         }
         set
         {
            _LocNames = value;
            OnPropertyChanged("LocNames");
         }
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public Config.LocNamesConfig LocNamesObject
      {
         get
         {
            // Parsed once from LocNames and cached, so later changes to LocNames do not refresh
            // it.
            if (_LocNamesConfig == null)
               _LocNamesConfig = new Config.LocNamesConfig(LocNames);

            return _LocNamesConfig;
         }
      }

      public void SaveLocNames()
      {
         // Writes back only if LocNamesObject was read at some point; otherwise LocNames is left
         // as it is.
         if (_LocNamesConfig != null)
            LocNames = _LocNamesConfig.Store();
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public Form_Config ConfigObject
      {
         get
         {
            // Parsed from Config on first read and kept for the life of this instance.
            if (this._configObject == null)
               _configObject = new Form_Config(this.Config);

            return _configObject;
         }
      }

      /// <summary>
      /// Call this after Pages is loaded or replaced, because the Pages setter sets no back-links.
      /// A null page list makes this a no-op.
      /// </summary>
      public void UpdateParentsTree()
      {
         if (Pages == null)
            return;

         foreach (FormPage page in Pages)
         {
            page.Form = this;
            page.UpdateParentsTree();
         }
      }

      public void SaveConfigs()
      {
         // When ConfigObject was never read, Config is replaced by an empty string. Existing
         // config text therefore survives this call only if ConfigObject was read before it.
         if (_configObject != null)
            this.Config = _configObject.SaveConfig();
         else
            this.Config = ""; // empty config

         // Each page then saves its own configs; a null page list is skipped.
         if(_pages != null)
            foreach (FormPage page in Pages)
            {
               page.SaveConfigs();
            }
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public EntityBase Entity
      {
         get
         {
            return _entity;
         }
         set
         {
            // Assigning the same reference again does nothing. Assigning null still notifies the
            // pages but skips GetAttributeContainers.
            if (_entity != value)
            {
               _entity = value;

               // Our entity changed maybe present new atttributes
               if(_entity != null)
                  _entity.GetAttributeContainers();

               // Raised after the new entity's attribute containers are fetched and before any
               // page is told of the change.
               OnPropertyChanged("Entity");

               // Inform all pages at least that our entity changed
               foreach (FormPage iPage in Pages)
                  iPage.EntityHasChanged();
            }
         }
      }

      public List<AttributeType> GetUsedAttributeTypes()
      {
         List<AttributeType> usedAttributes = new List<AttributeType>();

         // Results are appended in page order, and duplicates across pages are not removed. Pages
         // must not be null here.
         foreach (FormPage page in Pages)
            usedAttributes.AddRange(page.GetUsedAttributeTypes());

         return usedAttributes;
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public bool HasMandatoryFields
      {
         get
         {
            // Stops at the first page that reports mandatory fields; returns false for a form with
            // no pages.
            foreach (FormPage page in Pages)
            {
               if (page.HasMandatoryFields)
                  return true;
            }

            return false;
         }
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public bool AllMandatoryFieldsSet
      {
         get
         {
            bool ret = true;

            foreach (FormPage page in Pages)
            {
                  // The &= operator evaluates every page with no early exit; a form with no pages
                  // counts as complete and returns true.
                  ret &= page.AllMandatoryFieldsSet;
            }

            return ret;
         }
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public bool AnyFieldsSet
      {
         get
         {
            bool ret = false;

            foreach (FormPage page in Pages)
            {
               // The |= operator asks every page; with no pages the result is false.
               ret |= page.AnyFieldsSet;
            }

            return ret;
         }
      }

      public List<FileReference> GetAttachments()
      {
         // Gathers attachments page by page in page order, without removing duplicates.
         List<FileReference> fileRefs = new List<FileReference>();
         foreach (FormPage iPage in Pages)
            fileRefs.AddRange(iPage.GetAttachments());

         return fileRefs;
      }
      #endregion

      #region private fields

      private long _FormID;
      private string _Name;
      private string _Description;
        private EntityTypes _formEntityType;
        private bool _IsTemplate;
      private string _config;
      private bool _PrintEmptyFields;
      private string _LocNames;

      private Config.LocNamesConfig _LocNamesConfig;
      /// <summary>
      /// Owned by this form; the copy constructor gives each copy its own FormPage instances.
      /// </summary>
      private ObservableCollection<FormPage> _pages;

      /// <summary>
      /// Cache behind ConfigObject. It stays null until first read, and SaveConfigs checks it to
      /// decide between saving Config and clearing it.
      /// </summary>
      private Form_Config _configObject;
      /// <summary>
      /// Not serialized, and not copied by the copy constructor.
      /// </summary>
      private EntityBase _entity;
      #endregion
   }
}
