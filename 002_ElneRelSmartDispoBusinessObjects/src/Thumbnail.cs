/*
 * Plain data record linking a parent file reference to the file reference of its thumbnail, with
 * optional width and height. Unlike the notifying business objects, it raises no change events and
 * declares no table metadata.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
    public class Thumbnail
    {
        private long _ThumbnailID;
        private long _ParentFileReferenceID;
        private long _ThumbFileReferenceID;
        /// <summary>
        /// Width and Height are nullable, so a thumbnail can exist without known dimensions.
        /// </summary>
        private int? _Width;
        private int? _Height;

        public Thumbnail() { }

        /// <summary>
        /// Copies all five fields from obj into a separate instance, carrying null dimensions over
        /// unchanged.
        /// </summary>
        public Thumbnail(Thumbnail obj)
        {
            _ThumbnailID = obj._ThumbnailID;
            _ParentFileReferenceID = obj._ParentFileReferenceID;
            _ThumbFileReferenceID = obj._ThumbFileReferenceID;
            _Width = obj._Width;
            _Height = obj._Height;
        }

        #region Getter / Setter
        public long ThumbnailID
        {
            get
            {
                return _ThumbnailID;
            }
            set
            {
                _ThumbnailID = value;
            }
        }
        public long ParentFileReferenceID
        {
            get
            {
                return _ParentFileReferenceID;
            }
            set
            {
                _ParentFileReferenceID = value;
            }
        }
        public long ThumbFileReferenceID
        {
            get
            {
                return _ThumbFileReferenceID;
            }
            set
            {
                _ThumbFileReferenceID = value;
            }
        }
        public int? Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }
        public int? Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }
        #endregion
    }
}
