using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.BusinessObjects
{
   /// <summary>
   /// Summary description for FileReference.
   /// </summary>
   [DataContract()]
   public class FileReference : EntityBase
   {
        /// <summary>
        /// Table name in database.
        /// </summary>
        public static string TableName = "filereference";

        /// <summary>
        /// All implemented columns in object.
        /// </summary>
        public static List<string> Columns = new List<string>()
      { "FileReferenceID", "Name", "ConfidentialityLevel", "FullFilePath", "FileName", "FileExtension", "FileLength", "FileCreationTime", "FileLastWriteTime", "FileHash", "ImportKey", "Status", "Version", "CreatedAt", "CreatedBy", "DeletedAt", "DeletedBy", "ModifiedAt", "ModifiedBy" };

        /// <summary>
        /// Must match the ID column named first in Columns.
        /// </summary>
        public static string PrimaryKey = "FileReferenceID";

        /// <summary>
        /// XmlResourceType (for Localizer).
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public static ResourceTypes ResourceType
        {
            get
            {
                return ResourceTypes.rtFileReference;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FileReference()
         : base()
      {
      }

      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="fr">The <see cref="FileReference">instance</see> that should be copied.</param>
      public FileReference(FileReference fr)
         : base(fr)
      {
         // FullFilePath and FileHash are copied here even though they do not cross the data
         // contract or XML.
         _fileReferenceID = fr._fileReferenceID;
         _name = fr._name;
         _ConfidentialityLevel = fr._ConfidentialityLevel;
         _fullFileName = fr._fullFileName;
         _fileName = fr._fileName;
         _fileExtension = fr._fileExtension;
         _fileLength = fr._fileLength;
         _fileCreationTime = fr._fileCreationTime;
         _fileLastWriteTime = fr._fileLastWriteTime;
         _fileHash = fr._fileHash;

      }

      /// <summary>
      /// Does a deep copy inclusive all referenced objects.
      /// </summary>
      /// <returns>The cloned <see cref="FileReference"/> instance.</returns>
      public override EntityBase Clone()
      {
         return new FileReference(this);
      }

      protected override long GetEntityID()
      {
         return _fileReferenceID;
      }

      protected override EntityTypes GetEntityType()
      {
         return EntityTypes.etFileReference;
      }


      /// <summary>
      /// Gets the <see cref="FileReference"/> hash code.
      /// </summary>
      /// <returns>The hashcode.</returns>
      public override int GetHashCode()
      {
         // Hash by ID only, consistent with Equals for saved rows.
         return _fileReferenceID.GetHashCode();
      }

      /// <summary>
      /// Implements equals functionality.
      /// </summary>
      /// <param name="obj">The <see cref="FileReference"/> to compare with <i>this</i> instance.</param>
      /// <returns>If the passed <see cref="FileReference"/> object is the same as the current one.</returns>
      public override bool Equals(object obj)
      {
         if (!(obj is FileReference))
         {
            return false;
         }
         return Equals((FileReference)obj);
      }

      /// <summary>
      /// Implements equals functionality.
      /// </summary>
      /// <param name="other">The <see cref="FileReference"/> to compare with <i>this</i> instance.</param>
      /// <returns>If the passed <see cref="FileReference"/> object is the same as the current one.</returns>
      /// <remarks>If the given <i>other</i>'s ID is valid (greater than 0) '==' operator is executed, otherwise a comparison of both instances is done (as the ID is not set both IDs are the same).</remarks>
      public bool Equals(FileReference other)
      {
         // Unsaved references (ID 0 or less) are compared with == because their IDs are all equal.
         if (_fileReferenceID <= 0)
         {
            return (this == other);
         }
         return (_fileReferenceID == other._fileReferenceID);
      }

      /// <summary>
      /// Gets the name of the <see cref="FileReference"/> instance.
      /// </summary>
      /// <returns>The <see cref="FileReference">instance</see> name.</returns>
      protected override string GetName()
      {
         return _name;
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
         // This entity has no value path fields, so a new empty list is returned on each call.
         return new List<string>();
      }

      protected override string GetPrimaryKey()
      {
         return PrimaryKey;
      }



      #region Properties

      /// <summary>
      /// The XML attribute names are short and fixed. Renaming one makes XML written earlier
      /// unreadable for that value.
      /// </summary>
      [DataMember()]
      [XmlAttribute("ID")]
      public long FileReferenceID
      {
         get
         {
            return _fileReferenceID;
         }
         set
         {
            _fileReferenceID = value;
            OnPropertyChanged("FileReferenceID");
         }
      }

      [DataMember()]
      [XmlAttribute("N")]
      public string Name
      {
         get
         {
            return _name;
         }
         set
         {
            _name = value;
            OnPropertyChanged("Name");
         }
      }

      [DataMember()]
      [XmlAttribute("CL")]
      public int ConfidentialityLevel
      {
         get
         {
            return _ConfidentialityLevel;
         }
         set
         {
            _ConfidentialityLevel = value;
            OnPropertyChanged("ConfidentialityLevel");
            // IsConfidential is derived from this level, so its change is announced here as well.
            OnPropertyChanged("IsConfidential");
         }
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public bool IsConfidential
      {
         get
         {
            // Any level above 0 counts as confidential. Setting true stores 1, so a higher level
            // such as 3 drops to 1.
            return _ConfidentialityLevel > 0;
         }
         set
         {
            ConfidentialityLevel = value ? 1 : 0;
         }
      }


      /// <summary>
      /// FullFilePath is listed in Columns but is excluded from serialization, so it stays with the
      /// side that set it.
      /// </summary>
      [IgnoreDataMember()]
      [XmlIgnore()]
      public string FullFilePath
      {
         get
         {
            return _fullFileName;
         }
         set
         {
            _fullFileName = value;
            OnPropertyChanged("FullFilePath");
         }
      }

      [DataMember()]
      [XmlAttribute("FN")]
      public string FileName
      {
         get
         {
            return _fileName;
         }
         set
         {
            _fileName = value;
            OnPropertyChanged("FileName");
         }
      }

      [DataMember()]
      [XmlAttribute("FE")]
      public string FileExtension
      {
         get
         {
            return _fileExtension;
         }
         set
         {
            _fileExtension = value;
            OnPropertyChanged("FileExtension");
         }
      }

      [DataMember()]
      [XmlAttribute("FL")]
      public long FileLength
      {
         get
         {
            return _fileLength;
         }
         set
         {
            _fileLength = value;
            OnPropertyChanged("FileLength");
         }
      }

      /// <summary>
      /// Stored as UTC. The Local property converts on each read and write.
      /// </summary>
      [DataMember()]
      [XmlAttribute("FCT")]
      public DateTime FileCreationTime
      {
         get
         {
            return _fileCreationTime;
         }
         set
         {
            _fileCreationTime = value;
            OnPropertyChanged("FileCreationTime");
         }
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public DateTime FileCreationTimeLocal
      {
         get
         {
            return _fileCreationTime.ToLocalTime();
         }
         set
         {
            FileCreationTime = value.ToUniversalTime();
         }
      }

      [DataMember()]
      [XmlAttribute("FLWT")]
      public DateTime FileLastWriteTime
      {
         get
         {
            return _fileLastWriteTime;
         }
         set
         {
            _fileLastWriteTime = value;
            OnPropertyChanged("FileLastWriteTime");
         }
      }

      [IgnoreDataMember()]
      [XmlIgnore()]
      public DateTime FileLastWriteTimeLocal
      {
         get
         {
            return _fileLastWriteTime.ToLocalTime();
         }
         set
         {
            FileLastWriteTime = value.ToUniversalTime();
         }
      }

      /// <summary>
      /// FileHash is listed in Columns but is not serialized to clients or to XML.
      /// </summary>
      [IgnoreDataMember()]
      [XmlIgnore()]
      public string FileHash
      {
         get
         {
            return _fileHash;
         }
         set
         {
            _fileHash = value;
            OnPropertyChanged("FileHash");
         }
      }

      #endregion

      #region private fields

      private long _fileReferenceID;
      private string _name;
      private int _ConfidentialityLevel;
      private string _fullFileName;
      private string _fileName;
      private string _fileExtension;
      private long _fileLength;
      private DateTime _fileCreationTime;
      private DateTime _fileLastWriteTime;
      private string _fileHash;
      #endregion
   }


   /// <summary>
   /// Container for returning the response of an uploadFile operation.
   /// </summary>
   public class UploadFileResponse
   {
        /// <summary>
        /// Database ID of the newly created <see cref="FileReference"/> object holding all the meta-data for the file.
        /// </summary>
        public long FileReferenceID { get; set; }
      /// <summary>
      /// Status of the operation. If negative an error occured.
      /// </summary>
      public int Status { get; set; }
      /// <summary>
      /// Error description in case the Status is negative.
      /// </summary>
      public string ErrorMessage { get; set; }
      /// <summary>
      /// Eventually occured stacktrace of the exception that might be found within the server code.
      /// </summary>
      public string StackTrace { get; set; }

      /// <summary>
      /// Starts at -1, so a response the server never filled in reads as failed.
      /// </summary>
      public UploadFileResponse()
      {
         Status = -1;
      }
   }

   /// <summary>
   /// Container for returning the response of a getFile operation.
   /// </summary>
   public class GetFileResponse
   {
      /// <summary>
      /// Status of the operation. If negative an error occured.
      /// </summary>
      public int Status { get; set; }
      /// <summary>
      /// Error description in case the Status is negative.
      /// </summary>
      public string ErrorMessage { get; set; }
      /// <summary>
      /// Eventually occured stacktrace of the exception that might be found within the server code.
      /// </summary>
      public string StackTrace { get; set; }

      /// <summary>
      /// Starts at -1, so a response the server never filled in reads as failed.
      /// </summary>
      public GetFileResponse()
      {
         Status = -1;
      }
   }
}
