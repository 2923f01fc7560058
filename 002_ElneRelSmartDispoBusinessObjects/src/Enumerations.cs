using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
   /// <summary>
   /// Summary description for Enumerations.
   /// </summary>
   [DataContract()]
   public class Enumerations : EntityBase
   {
        /// <summary>
        /// Table name in database.
        /// </summary>
        public static string TableName = "enumerations";

        /// <summary>
        /// All implemented columns in object.
        /// </summary>
        public static List<string> Columns = new List<string>()
      { "EnumerationID", "EnumTypeKey", "KeyValue", "LanguageKey", "Caption", "Description", "Color", "ForegroundColor", "LocNames", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };

        /// <summary>
        /// Must match the ID column named first in Columns.
        /// </summary>
        public static string PrimaryKey = "EnumerationID";

        /// <summary>
        /// XmlResourceType (for Localizer).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public static ResourceTypes ResourceType
        {
            get
            {
                return ResourceTypes.rtEnumerations;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Enumerations()
         : base()
      {
            // Text fields start empty rather than null. KeyValue, Color and ForegroundColor start
            // at 0, which the colour getters read as unset.
            _EnumTypeKey = "";
            _LanguageKey = "";
            _Caption = "";
            _Description = "";

        }

      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="o">The <see cref="Enumerations">instance</see> that should be copied.</param>
      public Enumerations(Enumerations o)
         : base(o)
      {
         // _LocNamesConfig is not copied, so the copy parses LocNames again on first access. Edits
         // to the source's LocNamesObject that were never saved do not carry over.
         _EnumerationID = o._EnumerationID;
         _EnumTypeKey = o._EnumTypeKey;
         _KeyValue = o._KeyValue;
         _LanguageKey = o._LanguageKey;
         _Caption = o._Caption;
         _Description = o._Description;
         _Color = o._Color;
         _ForegroundColor = o._ForegroundColor;
         _LocNames = o._LocNames;

      }

      /// <summary>
      /// Does a deep copy inclusive all referenced objects.
      /// </summary>
      /// <returns>The cloned <see cref="Enumerations"/> instance.</returns>
      public override EntityBase Clone()
      {
         return new Enumerations(this);
      }

      protected override long GetEntityID()
      {
         return _EnumerationID;
      }

      protected override EntityTypes GetEntityType()
      {
         return EntityTypes.etEnumerations;
      }

      /// <summary>
      /// Gets the <see cref="Enumerations"/> hash code.
      /// </summary>
      /// <returns>The hashcode.</returns>
      public override int GetHashCode()
      {
         // Hash by ID only, consistent with Equals for saved rows.
         return _EnumerationID.GetHashCode();
      }

      /// <summary>
      /// Implements equals functionality.
      /// </summary>
      /// <param name="obj">The <see cref="Enumerations"/> to compare with <i>this</i> instance.</param>
      /// <returns>If the passed <see cref="Enumerations"/> object is the same as the current one.</returns>
      public override bool Equals(object obj)
      {
         if (!(obj is Enumerations))
         {
            return false;
         }
         return Equals((Enumerations)obj);
      }

      /// <summary>
      /// Implements equals functionality.
      /// </summary>
      /// <param name="other">The <see cref="Enumerations"/> to compare with <i>this</i> instance.</param>
      /// <returns>If the passed <see cref="Enumerations"/> object is the same as the current one.</returns>
      /// <remarks>If the given <i>other</i>'s ID is valid (greater than 0) '==' operator is executed, otherwise a comparison of both instances is done (as the ID is not set both IDs are the same).</remarks>
      public bool Equals(Enumerations other)
      {
         // Unsaved rows (ID 0 or less) all share the same ID, so they are compared with == instead
         // of by ID.
         if (_EnumerationID <= 0)
         {
            return (this == other);
         }
         return (_EnumerationID == other._EnumerationID);
      }

      /// <summary>
      /// Gets the name of the <see cref="Enumerations"/> instance.
      /// </summary>
      /// <returns>The <see cref="Enumerations">instance</see> name.</returns>
      protected override string GetName()
      {
          return _Caption;
      }

      protected override string GetTableName()
      {
         return TableName;;
      }

      protected override List<string> GetColumns()
      {
         return Columns;
      }

      /// <summary>
      /// This entity has no value path fields, so a new empty list is returned on each call.
      /// </summary>
      protected override List<string> GetValuePathFields()
      {
         return new List<string>();
      }

      protected override string GetPrimaryKey()
      {
         return PrimaryKey;
      }


      #region Properties

      [DataMember()]
      [XmlAttribute("ID")]
      public long EnumerationID
      {
         get
         {
            return _EnumerationID;
         }
         set
         {
            _EnumerationID = value;
            OnPropertyChanged("EnumerationID");
         }
      }

      [DataMember()]
      public string EnumTypeKey
      {
         get
         {
            return _EnumTypeKey;
         }
         set
         {
            _EnumTypeKey = value;
            OnPropertyChanged("EnumTypeKey");
         }
      }

      [DataMember()]
      public int KeyValue
      {
         get
         {
            return _KeyValue;
         }
         set
         {
            _KeyValue = value;
            OnPropertyChanged("KeyValue");
         }
      }

      [DataMember()]
      public string LanguageKey
      {
         get
         {
            return _LanguageKey;
         }
         set
         {
            _LanguageKey = value;
            OnPropertyChanged("LanguageKey");
         }
      }

      [DataMember()]
      public string Caption
      {
         get
         {
            return _Caption;
         }
         set
         {
            _Caption = value;
            OnPropertyChanged("Caption");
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

      [DataMember()]
      public uint Color
      {
          get
          {
              // A stored 0 means unset and reads back as 0xFFFFFFFF. A colour whose bits are all
              // zero therefore cannot be kept.
              if (_Color == 0)
                  return 0xFFFFFFFF;

              return _Color;
          }
          set
          {
              _Color = value;
              OnPropertyChanged("Color");
          }
      }

      [DataMember()]
      public uint ForegroundColor
      {
          get
          {
              // A stored 0 reads back as 0xFF000000, so an unset foreground differs from an unset
              // background.
              if (_ForegroundColor == 0)
                  return 0xFF000000;

              return _ForegroundColor;
          }
          set
          {
              _ForegroundColor = value;
              OnPropertyChanged("ForegroundColor");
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
         // Parsed once from LocNames on first access. A later assignment to LocNames is not
         // reflected in this object.
         get
         {
            if (_LocNamesConfig == null)
               _LocNamesConfig = new Config.LocNamesConfig(LocNames);

            return _LocNamesConfig;
         }
      }

      /// <summary>
      /// Writes parsed edits back into LocNames. If LocNamesObject was never read, this does
      /// nothing and LocNames stays unchanged.
      /// </summary>
      public void SaveLocNames()
      {
         if (_LocNamesConfig != null)
            LocNames = _LocNamesConfig.Store();
      }

      #endregion

      #region private fields

      private long _EnumerationID;
      private string _EnumTypeKey;
      private int _KeyValue;
      private string _LanguageKey;
      private string _Caption;
      private string _Description;
      private UInt32 _Color;
      private UInt32 _ForegroundColor;
      private string _LocNames;

      private Config.LocNamesConfig _LocNamesConfig;
      #endregion
   }
}
