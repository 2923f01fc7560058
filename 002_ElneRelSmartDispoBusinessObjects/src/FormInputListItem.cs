using System.Collections.Generic;
using System.ComponentModel;

namespace ElneRel.SmartDispo.BusinessObjects
{
   /// <summary>
   /// Represents a localized string.
   /// </summary>
    public class LocalizedString : NotifyBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedString"/> class.
        /// </summary>
        public LocalizedString() { }

        /// <summary>
        /// Gets or sets the string for the default culture.
        /// </summary>
        /// <value>
        /// The string for the default culture.
        /// </value>
        public string Default
        {
            // Default, de, en, it, fr, cs and pl are shorthands for the indexer with that key, so
            // they follow its null rules.
            get
            {
                return this["Default"];
            }
            set
            {
                this["Default"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the string for The german culture.
        /// </summary>
        /// <value>
        /// The string for The german culture.
        /// </value>
        public string de
        {
            get
            {
                return this["de"];
            }
            set
            {
                this["de"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the string for the english culture.
        /// </summary>
        /// <value>
        /// The string for the english culture.
        /// </value>
        public string en
        {
            get
            {
                return this["en"];
            }
            set
            {
                this["en"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the string for the italian culture.
        /// </summary>
        /// <value>
        /// The string for the italian culture.
        /// </value>
        public string it
        {
            get
            {
                return this["it"];
            }
            set
            {
                this["it"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the string for the french culture.
        /// </summary>
        /// <value>
        /// The string for the french culture.
        /// </value>
        public string fr
        {
            get
            {
                return this["fr"];
            }
            set
            {
                this["fr"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the string for the czech culture.
        /// </summary>
        /// <value>
        /// The string for the czech culture.
        /// </value>
        public string cs
        {
            get
            {
                return this["cs"];
            }
            set
            {
                this["cs"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the string for the polish culture.
        /// </summary>
        /// <value>
        /// The string for the polish culture.
        /// </value>
        public string pl
        {
            get
            {
                return this["pl"];
            }
            set
            {
                this["pl"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the string with the specified culture.
        /// </summary>
        /// <value>
        /// The string for the given culture.
        /// </value>
        public string this[string langKey]
        {
            get
            {
                // A missing key and a blank or whitespace value both read as null, so callers
                // cannot tell them apart.
                if (_strings.ContainsKey(langKey))
                {
                    if (!string.IsNullOrWhiteSpace(_strings[langKey]))
                        return _strings[langKey];
                    else
                        return null;
                }
                else
                    return null;
            }
            set
            {
                // Any value is stored, including null or blank. The change notification carries
                // the language key as its property name.
                _strings[langKey] = value;
                this.OnPropertyChanged(langKey);
            }
        }

        /// <summary>
        /// Returns the live dictionary. Writing through it skips change notification and the
        /// blank-to-null rule of the getter.
        /// </summary>
        public Dictionary<string, string> Strings
        {
            get { return _strings; }
        }

        private Dictionary<string, string> _strings = new Dictionary<string,string>();
    }

    /// <summary>
    /// One selectable option of a form input list: a key, a localized caption, an optional group
    /// key and a selection state.
    /// </summary>
    public class FormInputListItem : NotifyBase
    {
        public FormInputListItem()
        {
        }

        private void _caption_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Caption");
        }

        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
                OnPropertyChanged("Key");
            }
        }



        /// <summary>
        /// The setter replaces the whole caption and raises Caption. Changes inside the new caption
        /// do not raise Caption on this item.
        /// </summary>
        public LocalizedString Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
                OnPropertyChanged("Caption");
            }
        }


        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected", true);
            }
        }

        public string GroupKey
        {
            get
            {
                return _groupKey;
            }
            set
            {
                _groupKey = value;
                OnPropertyChanged("GroupKey");
            }
        }

        private string _key;
        private bool _isSelected;
        private string _groupKey;
        /// <summary>
        /// Starts with an empty caption, so reading Caption on a new item never yields null.
        /// </summary>
        private LocalizedString _caption = new LocalizedString();
    }
}
