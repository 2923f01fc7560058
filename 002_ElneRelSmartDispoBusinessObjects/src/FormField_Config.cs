/*
 * Holds the settings of one form field, reads them from an XML string when it is constructed, and
 * writes them back to XML with SaveConfig. It also links the field's choice list to the parent
 * field's attribute container in both directions. LoadValue copies the stored attribute values
 * into the selection of the list items. Changes made by the user to SelectedInputItem, or to an
 * item's IsSelected, flow back into the container. The internChange flag is set while LoadValue
 * runs, so that the selection changes it makes are not written back; LoadConfig mostly writes
 * backing fields directly, so loading raises few notifications.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// Konfiguration für ein FormField
    /// </summary>
    public class FormField_Config : NotifyBase
    {
        /// <summary>
        /// Sets the container type to ctField before loading, so it stays that value when the XML
        /// has no ContainerType element. The Text and Caption handlers are attached only after
        /// LoadConfig, so changes made while loading are not re-raised as Text or Caption changes.
        /// </summary>
        public FormField_Config(string config, FormField parent)
        {
            _parent = parent;
            _containerType = FormFieldConfigContainerType.ctField;
            LoadConfig(config);
            // Re-raises a change of either localized string as a change of this object's Text or
            // Caption property, so bindings to this config see edits of the texts.
            _text.PropertyChanged += (s, e) => OnPropertyChanged(nameof(Text));
            _caption.PropertyChanged += (s, e) => OnPropertyChanged(nameof(Caption));
        }

        /// <summary>
        /// The owning field. The selection logic reads and writes its Attribute container, and
        /// InitValuePath notifies it. InitValuePath checks it for null before use.
        /// </summary>
        private FormField _parent;

        private FormFieldConfigContainerType _containerType;
        /// <summary>
        /// Stored in XML by enum name. The constructor sets ctField before loading.
        /// </summary>
        public FormFieldConfigContainerType ContainerType
        {
            get { return _containerType; }
            set
            {
                _containerType = value;
                OnPropertyChanged(nameof(ContainerType));
            }
        }

        /// <summary>
        /// Caption and Text are created once and have no setters; LoadConfig only clears and
        /// refills their strings, so the handlers attached in the constructor stay attached to the
        /// live objects.
        /// </summary>
        private LocalizedString _caption = new LocalizedString();
        public LocalizedString Caption { get { return _caption; } }

        private LocalizedString _text = new LocalizedString();
        public LocalizedString Text { get { return _text; } }

        private ObservableCollection<FormInputListItem> _inputList;
        /// <summary>
        /// Moves the CollectionChanged handler from the old collection to the new one, so only the
        /// current list drives renumbering and item subscriptions. Null is allowed on either side.
        /// </summary>
        public ObservableCollection<FormInputListItem> InputList
        {
            get { return _inputList; }
            set
            {
                if (_inputList != null)
                    _inputList.CollectionChanged -= _inputList_CollectionChanged;

                _inputList = value;

                if (_inputList != null)
                    _inputList.CollectionChanged += _inputList_CollectionChanged;

                OnPropertyChanged(nameof(InputList));
            }
        }

        /// <summary>
        /// After every change of the list, keys are rewritten to the 1-based position as text, and
        /// then item handlers are adjusted for the action. Example: removing the first of items
        /// keyed 1, 2, 3 leaves two items keyed 1 and 2. Because the key is what the attribute
        /// stores, a stored value refers to a position, not to a fixed item.
        /// </summary>
        private void _inputList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Runs before the switch and for every action, including each Add during LoadConfig,
            // so Index values read from XML are replaced by positions: items read with Index 5 and
            // 9 end up keyed 1 and 2.
            for (int i = 0; i < _inputList.Count; i++)
            {
                _inputList[i].Key = (i + 1).ToString();
            }

            switch (e.Action)
            {
                // Subscribes each added item, so that its IsSelected changes reach
                // Item_PropertyChanged.
                case NotifyCollectionChangedAction.Add:
                    foreach (FormInputListItem item in e.NewItems)
                        item.PropertyChanged += Item_PropertyChanged;
                    break;

                // Move reports the same item in OldItems and NewItems; unsubscribing before
                // subscribing leaves one handler on it rather than two.
                case NotifyCollectionChangedAction.Move:
                    foreach (FormInputListItem item in e.OldItems)
                        item.PropertyChanged -= Item_PropertyChanged;
                    foreach (FormInputListItem item in e.NewItems)
                        item.PropertyChanged += Item_PropertyChanged;
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (FormInputListItem item in e.OldItems)
                        item.PropertyChanged -= Item_PropertyChanged;
                    break;

                // Replace detaches the outgoing items and attaches the incoming ones.
                case NotifyCollectionChangedAction.Replace:
                    foreach (FormInputListItem item in e.OldItems)
                        item.PropertyChanged -= Item_PropertyChanged;
                    foreach (FormInputListItem item in e.NewItems)
                        item.PropertyChanged += Item_PropertyChanged;
                    break;

                // Reset carries no item lists, so the handler is attached to every item now in the
                // collection.
                case NotifyCollectionChangedAction.Reset:
                    foreach (FormInputListItem item in InputList)
                        item.PropertyChanged += Item_PropertyChanged;
                    break;
            }
        }

        /// <summary>
        /// Writes the user's selection back to the parent's attribute container. Only IsSelected
        /// changes count, and none while LoadValue is running, since that would write back the very
        /// values it is loading. Radio mode needs an integer attribute and multi-select needs an
        /// integer-list attribute. Other data types and other modes are ignored here; smSelect is
        /// handled by the SelectedInputItem setter instead.
        /// </summary>
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(FormInputListItem.IsSelected) && !internChange)
            {
                // Radio mode: the first selected item in list order gives the value. Example: with
                // the item keyed 3 selected, IntAttribute becomes 3. If no item is selected, the
                // attribute keeps its previous value, but SingleAttributeChanged is still raised.
                if (_selectMode == FormFieldConfigSelectMode.smRadio)
                {
                    AttributeContainer ac = _parent.Attribute;
                    // The null-conditional turns a missing container into a false comparison, so
                    // the whole branch is skipped.
                    if (ac?.AttributeType.DataType == AttributeDataTypes.adtInteger)
                    {
                        foreach (FormInputListItem entry in InputList)
                        {
                            if (entry.IsSelected)
                            {
                                int idx = 0;
                                // A key that is not a number leaves IntAttribute unchanged; the
                                // loop still stops at the first selected item.
                                if (int.TryParse(entry.Key, out idx))
                                {
                                    ac.SingleAttribute.IntAttribute = idx;
                                }
                                break;
                            }
                        }

                        ac.SingleAttributeChanged();
                    }
                }
                else if (_selectMode == FormFieldConfigSelectMode.smMultiSelect)
                {
                    // Multi-select mode: the keys of all selected items, in list order, are
                    // written into the container's attribute list. Existing Attribute objects are
                    // reused by position, and new ones are appended when the list is too short.
                    AttributeContainer ac = _parent.Attribute;
                    if (ac?.AttributeType.DataType == AttributeDataTypes.adtIntegerList)
                    {
                        // i counts the values written so far and is the next position to fill;
                        // keys that do not parse are skipped and do not advance it.
                        int i = 0;
                        foreach (FormInputListItem entry in InputList)
                        {
                            if (entry.IsSelected)
                            {
                                int idx = 0;
                                if (int.TryParse(entry.Key, out idx))
                                {
                                    if (i < ac.Attributes.Count)
                                    {
                                        ac.Attributes[i].IntAttribute = idx;
                                    }
                                    else
                                    {
                                        Attribute a = new Attribute();
                                        a.IntAttribute = idx;
                                        ac.AddAttribute(a);
                                    }

                                    i++;
                                }
                            }
                        }

                        // Drops the attributes left over from a longer earlier selection. Example:
                        // three stored attributes and selected keys 2 and 4 give attributes
                        // holding 2 and 4; the third is removed.
                        while (i < ac.Attributes.Count)
                            ac.Attributes.RemoveAt(i);

                        // Raised once after the whole list is rebuilt, not once per attribute.
                        ac.AttributesChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the container's current value into the list selection; this is the reverse
        /// direction of Item_PropertyChanged and the SelectedInputItem setter. internChange stays
        /// true throughout, so these selection changes are not written back. Nothing happens
        /// without an InputList. In the three list modes, ac must be non-null because its
        /// AttributeType is read without a check.
        /// </summary>
        internal void LoadValue(AttributeContainer ac)
        {
            internChange = true;

            if (InputList != null)
            {
                if (_selectMode == FormFieldConfigSelectMode.smSelect)
                {
                    // smSelect: the value is turned into the same text form the keys use. Doubles
                    // use the invariant culture, so 3.0 becomes "3" and matches the key "3", while
                    // 3.5 becomes "3.5" and matches no positional key.
                    string val = null;
                    switch (ac.AttributeType.DataType)
                    {
                        case AttributeDataTypes.adtDouble:
                            if (ac.SingleAttribute.DoubleAttribute != null)
                                val = ac.SingleAttribute.DoubleAttribute.Value.ToString(CultureInfo.InvariantCulture);
                            break;

                        case AttributeDataTypes.adtInteger:
                            if (ac.SingleAttribute.IntAttribute != null)
                                val = ac.SingleAttribute.IntAttribute.Value.ToString();
                            break;

                        case AttributeDataTypes.adtText:
                            val = ac.SingleAttribute.TextAttribute;
                            break;
                    }

                    // With no stored value, the first item becomes the default and is also written
                    // into the container, so the stored value and the shown selection agree. If
                    // that key fails to parse, the attribute stays empty, but the first item is
                    // still selected below.
                    if (val == null && InputList.Count > 0)
                    {
                        val = InputList[0].Key;

                        switch (ac.AttributeType.DataType)
                        {
                            case AttributeDataTypes.adtDouble:
                                if (double.TryParse(val, NumberStyles.Float, CultureInfo.InvariantCulture, out double dv))
                                    ac.SingleAttribute.DoubleAttribute = dv;
                                break;

                            case AttributeDataTypes.adtInteger:
                                if (int.TryParse(val, out int iv))
                                    ac.SingleAttribute.IntAttribute = iv;
                                break;

                            case AttributeDataTypes.adtText:
                                ac.SingleAttribute.TextAttribute = val;
                                break;
                        }
                    }

                    // Selects the item whose key equals val; the setter skips the write-back
                    // because internChange is set. If no key matches, the selection is cleared.
                    bool found = false;
                    if (val != null)
                    {
                        foreach (FormInputListItem entry in InputList)
                        {
                            if (entry.Key == val)
                            {
                                found = true;
                                SelectedInputItem = entry;
                                break;
                            }
                        }
                    }

                    if (!found)
                        SelectedInputItem = null;
                }
                else if (_selectMode == FormFieldConfigSelectMode.smRadio)
                {
                    // Radio: only integer attributes give a value; any other type, like an empty
                    // value, falls back to the first item. Unlike smSelect, this default is not
                    // written into the container.
                    string val = null;
                    if (ac.AttributeType.DataType == AttributeDataTypes.adtInteger)
                    {
                        if (ac.SingleAttribute.IntAttribute != null)
                            val = ac.SingleAttribute.IntAttribute.Value.ToString();
                    }

                    if (val == null && InputList.Count > 0)
                        val = InputList[0].Key;

                    // Each item's IsSelected is set explicitly, true only where the key equals
                    // val. These changes reach Item_PropertyChanged but are ignored there while
                    // internChange is set.
                    foreach (FormInputListItem entry in InputList)
                    {
                        if (val != null && entry.Key == val)
                            entry.IsSelected = true;
                        else
                            entry.IsSelected = false;

                        // All items of one attribute type share the group key; for example,
                        // attribute type ID 12 gives "Radio_12", so they form one group wherever
                        // GroupKey is used to group the buttons.
                        entry.GroupKey = "Radio_" + ac.AttributeType.AttributeTypeID.ToString();
                    }
                }
                else if (_selectMode == FormFieldConfigSelectMode.smMultiSelect)
                {
                    // Multi-select: every non-null integer in the list becomes a key to match, and
                    // attributes of another type select nothing. Example: stored values 1 and 3
                    // select the first and third item. Items not in the list are deselected, so no
                    // earlier selection remains.
                    List<string> vals = new List<string>();
                    if (ac.AttributeType.DataType == AttributeDataTypes.adtIntegerList)
                    {
                        foreach (Attribute a in ac.Attributes)
                        {
                            if (a.IntAttribute != null)
                                vals.Add(a.IntAttribute.Value.ToString());
                        }
                    }

                    foreach (FormInputListItem entry in InputList)
                    {
                        if (vals.Contains(entry.Key))
                            entry.IsSelected = true;
                        else
                            entry.IsSelected = false;
                    }
                }
            }

            // Cleared only at the end, after every selection change above has been raised.
            internChange = false;
        }

        private FormInputListItem _selectedInputItem;
        /// <summary>
        /// The item chosen in smSelect mode. Unless LoadValue is running, setting it stores the
        /// item's key in the parent's container according to the data type. Null clears the value,
        /// and a key that cannot be parsed as the needed number also stores null. In other modes,
        /// or without a container, only the field is set and the notification raised.
        /// </summary>
        public FormInputListItem SelectedInputItem
        {
            get { return _selectedInputItem; }
            set
            {
                if (_selectMode == FormFieldConfigSelectMode.smSelect && !internChange)
                {
                    AttributeContainer ac = _parent.Attribute;
                    if (ac != null)
                    {
                        switch (ac.AttributeType.DataType)
                        {
                            case AttributeDataTypes.adtDouble:
                                if (value == null)
                                {
                                    ac.SingleAttribute.DoubleAttribute = null;
                                }
                                else
                                {
                                    double d = 0;
                                    // Keys are parsed with the invariant culture, matching how
                                    // LoadValue formats doubles, so "1.5" reads as 1.5 under any
                                    // current culture.
                                    if (double.TryParse(value.Key, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                                        ac.SingleAttribute.DoubleAttribute = d;
                                    else
                                        ac.SingleAttribute.DoubleAttribute = null;
                                }
                                break;

                            case AttributeDataTypes.adtInteger:
                                if (value == null)
                                {
                                    ac.SingleAttribute.IntAttribute = null;
                                }
                                else
                                {
                                    int d = 0;
                                    if (int.TryParse(value.Key, out d))
                                        ac.SingleAttribute.IntAttribute = d;
                                    else
                                        ac.SingleAttribute.IntAttribute = null;
                                }
                                break;

                            case AttributeDataTypes.adtText:
                                if (value == null)
                                {
                                    ac.SingleAttribute.TextAttribute = null;
                                }
                                else
                                {
                                    // Text attributes store the key as it is, without parsing.
                                    ac.SingleAttribute.TextAttribute = value.Key;
                                }
                                break;
                        }
                    }
                }

                _selectedInputItem = value;
                OnPropertyChanged(nameof(SelectedInputItem));
            }
        }

        /// <summary>
        /// Defaults to true, which also holds when the XML has no Editable element.
        /// </summary>
        private bool _editable = true;
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                OnPropertyChanged(nameof(Editable));
            }
        }

        private FormFieldConfigSelectMode _selectMode;
        /// <summary>
        /// Decides which selection path is taken in LoadValue, Item_PropertyChanged and the
        /// SelectedInputItem setter. Changing it does not reload the current selection.
        /// </summary>
        public FormFieldConfigSelectMode SelectMode
        {
            get { return _selectMode; }
            set
            {
                _selectMode = value;
                OnPropertyChanged(nameof(SelectMode));
            }
        }

        private AttributeValueFormats? _valueFormatOverride;
        /// <summary>
        /// Null means no override. SaveConfig writes the AttributeTypeOverride element only when
        /// this or DataEntityTypeOverride is set.
        /// </summary>
        public AttributeValueFormats? ValueFormatOverride
        {
            get { return _valueFormatOverride; }
            set
            {
                _valueFormatOverride = value;
                OnPropertyChanged(nameof(ValueFormatOverride));
            }
        }

        private EntityTypes? _dataEntityTypeOverride;
        public EntityTypes? DataEntityTypeOverride
        {
            get { return _dataEntityTypeOverride; }
            set
            {
                _dataEntityTypeOverride = value;
                OnPropertyChanged(nameof(DataEntityTypeOverride));
            }
        }

        private long? _editPictureFileReferenceID;
        /// <summary>
        /// Null when unset, or when the stored text is not a whole number; SaveConfig then omits
        /// the element.
        /// </summary>
        public long? EditPictureFileReferenceID
        {
            get { return _editPictureFileReferenceID; }
            set
            {
                _editPictureFileReferenceID = value;
                OnPropertyChanged(nameof(EditPictureFileReferenceID));
            }
        }

        private PicturePrintSize? _picturePrintSize;
        /// <summary>
        /// Unlike most optional settings, LoadConfig leaves this unchanged when the stored name
        /// does not parse.
        /// </summary>
        public PicturePrintSize? PicturePrintSize
        {
            get { return _picturePrintSize; }
            set
            {
                _picturePrintSize = value;
                OnPropertyChanged(nameof(PicturePrintSize));
            }
        }

        private long? _staticImageFileReferenceID;
        /// <summary>
        /// The static image is saved only when this ID is set. Width, height and alignment are
        /// written as attributes of the same element, and LoadConfig reads them back only if the ID
        /// parses.
        /// </summary>
        public long? StaticImageFileReferenceID
        {
            get { return _staticImageFileReferenceID; }
            set
            {
                _staticImageFileReferenceID = value;
                OnPropertyChanged(nameof(StaticImageFileReferenceID));
            }
        }

        private int? _staticImageWidth;
        /// <summary>
        /// Null means no width is stored; the same holds for StaticImageHeight.
        /// </summary>
        public int? StaticImageWidth
        {
            get { return _staticImageWidth; }
            set
            {
                _staticImageWidth = value;
                OnPropertyChanged(nameof(StaticImageWidth));
            }
        }

        private int? _staticImageHeight;
        public int? StaticImageHeight
        {
            get { return _staticImageHeight; }
            set
            {
                _staticImageHeight = value;
                OnPropertyChanged(nameof(StaticImageHeight));
            }
        }

        private ImageAlignment _staticImageAlignment;
        /// <summary>
        /// LoadConfig resets it to Left whenever it reads a StaticImage element that has a
        /// FileReference.
        /// </summary>
        public ImageAlignment StaticImageAlignment
        {
            get { return _staticImageAlignment; }
            set
            {
                _staticImageAlignment = value;
                OnPropertyChanged(nameof(StaticImageAlignment));
            }
        }

        private DateTime? _minimumDate;
        /// <summary>
        /// Lower and upper bounds for date, integer and double values follow. Each is null when
        /// unset, and each pair is saved as one element when at least one of its bounds is set.
        /// </summary>
        public DateTime? MinimumDate
        {
            get { return _minimumDate; }
            set
            {
                _minimumDate = value;
                OnPropertyChanged(nameof(MinimumDate));
            }
        }

        private DateTime? _maximumDate;
        public DateTime? MaximumDate
        {
            get { return _maximumDate; }
            set
            {
                _maximumDate = value;
                OnPropertyChanged(nameof(MaximumDate));
            }
        }

        private long? _minimumInteger;
        public long? MinimumInteger
        {
            get { return _minimumInteger; }
            set
            {
                _minimumInteger = value;
                OnPropertyChanged(nameof(MinimumInteger));
            }
        }

        private long? _maximumInteger;
        public long? MaximumInteger
        {
            get { return _maximumInteger; }
            set
            {
                _maximumInteger = value;
                OnPropertyChanged(nameof(MaximumInteger));
            }
        }

        private double? _minimumDouble;
        public double? MinimumDouble
        {
            get { return _minimumDouble; }
            set
            {
                _minimumDouble = value;
                OnPropertyChanged(nameof(MinimumDouble));
            }
        }

        private double? _maximumDouble;
        public double? MaximumDouble
        {
            get { return _maximumDouble; }
            set
            {
                _maximumDouble = value;
                OnPropertyChanged(nameof(MaximumDouble));
            }
        }

        private int? _maximumListEntries;
        /// <summary>
        /// MaximumListEntries and FixListEntries are saved together in one ListLimit element.
        /// </summary>
        public int? MaximumListEntries
        {
            get { return _maximumListEntries; }
            set
            {
                _maximumListEntries = value;
                OnPropertyChanged(nameof(MaximumListEntries));
            }
        }

        private int? _fixListEntires;
        public int? FixListEntries
        {
            get { return _fixListEntires; }
            set
            {
                _fixListEntires = value;
                OnPropertyChanged(nameof(FixListEntries));
            }
        }

        private ObservableCollection<LocalizedString> _possibleListNames;
        /// <summary>
        /// LoadConfig replaces it as a whole. An empty collection is not saved.
        /// </summary>
        public ObservableCollection<LocalizedString> PossibleListNames
        {
            get { return _possibleListNames; }
            set
            {
                _possibleListNames = value;
                OnPropertyChanged(nameof(PossibleListNames));
            }
        }


        private bool _mandatory;
        public bool Mandatory
        {
            get { return _mandatory; }
            set
            {
                _mandatory = value;
                OnPropertyChanged(nameof(Mandatory));
            }
        }

        private string _initValuePath;
        /// <summary>
        /// After notifying, tells the parent to recompute whether it has an init value path, so the
        /// parent's flag follows this setting. LoadConfig writes the field directly and does not
        /// trigger this.
        /// </summary>
        public string InitValuePath
        {
            get { return _initValuePath; }
            set
            {
                _initValuePath = value;
                OnPropertyChanged(nameof(InitValuePath));
                if (_parent != null)
                {
                    _parent.UpdateHasInitValuePath();
                }
            }
        }

        private bool _autoInitValue = false;
        public bool AutoInitValue
        {
            get
            {
                return _autoInitValue;
            }
            set
            {
                _autoInitValue = value;
                OnPropertyChanged(nameof(AutoInitValue));
            }
        }
        private FormFieldAssetQRScan _assetQRScan;
        /// <summary>
        /// Created by LoadConfig only for a non-blank config. With a blank one it stays null until
        /// set, and SaveConfig then writes no AssetQRScan element.
        /// </summary>
        public FormFieldAssetQRScan AssetQRScan
        {
            get
            {
                return _assetQRScan;
            }
            set
            {
                _assetQRScan = value;
                OnPropertyChanged(nameof(AssetQRScan));
            }
        }


        private FormFieldTextStyle _textStyle;
        /// <summary>
        /// Raises no event when the value is unchanged. On a change it also notifies the three flag
        /// properties, since their getters derive from this value.
        /// </summary>
        public FormFieldTextStyle TextStyle
        {
            get
            {
                return _textStyle;
            }
            set
            {
                if (_textStyle != value)
                {
                    _textStyle = value;
                    OnPropertyChanged(nameof(TextStyle));
                    OnPropertyChanged(nameof(TextStyleUnderline));
                    OnPropertyChanged(nameof(TextStyleBold));
                    OnPropertyChanged(nameof(TextStyleItalic));
                }
            }
        }

        /// <summary>
        /// Each flag property reads and toggles one bit of TextStyle through its setter, so one
        /// change produces all the notifications. Example: with Bold set, setting TextStyleItalic
        /// to true makes TextStyle Bold | Italic and notifies all four properties.
        /// </summary>
        public bool TextStyleUnderline
        {
            get
            {
                return TextStyle.HasFlag(FormFieldTextStyle.Underline);
            }
            set
            {
                // Skips the assignment when the bit already has the requested state.
                if (TextStyleUnderline != value)
                {
                    if (value)
                        TextStyle |= FormFieldTextStyle.Underline;
                    else
                        TextStyle &= ~FormFieldTextStyle.Underline;
                }
            }
        }

        public bool TextStyleBold
        {
            get
            {
                return TextStyle.HasFlag(FormFieldTextStyle.Bold);
            }
            set
            {
                if (TextStyleBold != value)
                {
                    if (value)
                        TextStyle |= FormFieldTextStyle.Bold;
                    else
                        TextStyle &= ~FormFieldTextStyle.Bold;
                }
            }
        }

        public bool TextStyleItalic
        {
            get
            {
                return TextStyle.HasFlag(FormFieldTextStyle.Italic);
            }
            set
            {
                if (TextStyleItalic != value)
                {
                    if (value)
                        TextStyle |= FormFieldTextStyle.Italic;
                    else
                        TextStyle &= ~FormFieldTextStyle.Italic;
                }
            }
        }


        /// <summary>
        /// Die Konfiguration als XML-Text lesen
        /// </summary>
        /// <param name="config">XML-Text</param>
        private void LoadConfig(string config)
        {
            // A null, empty or whitespace config leaves every default in place, including a null
            // AssetQRScan.
            if (string.IsNullOrWhiteSpace(config))
                return;

            // Created before parsing, so the AssetQRScan case can set its flags on it, and so that
            // it exists after any non-blank config.
            if (_assetQRScan == null)
                _assetQRScan = new FormFieldAssetQRScan();

            MemoryStream ms = null;
            XmlReader reader = null;
            try
            {
                // XmlReader reads from a stream holding the UTF-8 bytes of the text.
                ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(config));
                reader = XmlReader.Create(ms);

                // Skips to the FormFieldConfig element; if there is none, the reader is at the end
                // and nothing is loaded. The loop then visits every following node. Element names
                // are matched at any depth, not only for direct children.
                reader.ReadToFollowing("FormFieldConfig");
                while (!reader.EOF)
                {
                    // Each case must leave the reader on a later node, or the loop would handle
                    // the same node again. ReadElementContentAsString moves past the element's
                    // end; the other cases call Read or dispose a subtree reader.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name)
                        {
                            // Each attribute of Caption is one localized text keyed by its
                            // attribute name, so <Caption de="Name" en="Name"/> gives two entries.
                            // Clearing first means only the stored languages remain.
                            case "Caption":
                                _caption.Strings.Clear();
                                for (int i = 0; i < reader.AttributeCount; i++)
                                {
                                    reader.MoveToAttribute(i);
                                    string lid = reader.Name;
                                    string text = reader.GetAttribute(i);
                                    _caption.Strings[lid] = text;
                                }
                                // Read from an attribute position moves on to the node after the
                                // element.
                                reader.Read();
                                break;

                            case "Text":
                                _text.Strings.Clear();
                                for (int i = 0; i < reader.AttributeCount; i++)
                                {
                                    reader.MoveToAttribute(i);
                                    string lid = reader.Name;
                                    string text = reader.GetAttribute(i);
                                    _text.Strings[lid] = text;
                                }
                                reader.Read();
                                break;

                            // Enum values are parsed by Enum.TryParse, which also accepts a
                            // numeric value or comma-separated names; SaveConfig writes the text
                            // produced by ToString.
                            case "ContainerType":
                                string ct = reader.ReadElementContentAsString();
                                _containerType = FormFieldConfigContainerType.ctField;
                                Enum.TryParse(ct, out _containerType);
                                break;

                            case "TextStyle":
                                string ts = reader.ReadElementContentAsString();
                                _textStyle = FormFieldTextStyle.None;
                                Enum.TryParse(ts, out _textStyle);
                                break;

                            // Both overrides are reset to null first, so a missing or unparsable
                            // attribute clears that override instead of keeping an earlier value.
                            case "AttributeTypeOverride":
                                AttributeValueFormats avf;
                                _valueFormatOverride = null;
                                if (reader.GetAttribute("ValueFormat") != null && Enum.TryParse(reader.GetAttribute("ValueFormat"), out avf))
                                    _valueFormatOverride = avf;

                                EntityTypes et;
                                _dataEntityTypeOverride = null;
                                if (reader.GetAttribute("DataEntityType") != null && Enum.TryParse(reader.GetAttribute("DataEntityType"), out et))
                                    _dataEntityTypeOverride = et;

                                reader.Read();
                                break;

                            // Only the exact text "1" counts as true; "true" or "0" give false.
                            // This matches SaveConfig, which writes 1 or 0.
                            case "Editable":
                                _editable = reader.ReadElementContentAsString() == "1";
                                break;

                            case "Mandatory":
                                _mandatory = reader.ReadElementContentAsString() == "1";
                                break;

                            // An empty element reads as an empty string, so a path saved as null
                            // comes back as "".
                            case "InitValuePath":
                                _initValuePath = reader.ReadElementContentAsString();
                                break;

                            case "AutoInitValue":
                                _autoInitValue = reader.ReadElementContentAsString() == "1";
                                break;

                            case "SelectMode":
                                string sm = reader.ReadElementContentAsString();
                                _selectMode = FormFieldConfigSelectMode.smEdit;
                                Enum.TryParse(sm, out _selectMode);
                                break;

                            // Reset to null first, so a value that is not a whole number leaves no
                            // ID.
                            case "EditPictureFileReferenceID":
                                string pic = reader.ReadElementContentAsString();
                                long pl = 0;
                                _editPictureFileReferenceID = null;
                                if (long.TryParse(pic, out pl))
                                    _editPictureFileReferenceID = pl;
                                break;

                            case "PicturePrintSize":
                                PicturePrintSize p;
                                if (Enum.TryParse(reader.ReadElementContentAsString(), out p))
                                    _picturePrintSize = p;
                                break;

                            // Nothing changes unless FileReference is present. With it, all four
                            // image settings are reset, and width, height and alignment are read
                            // only when the reference parses as a long. Example: FileReference="x"
                            // Width="200" leaves all of them null and the alignment Left.
                            case "StaticImage":
                                string dt = reader.GetAttribute("FileReference");
                                if (dt != null)
                                {
                                    long si = 0;
                                    _staticImageFileReferenceID = null;
                                    _staticImageHeight = null;
                                    _staticImageWidth = null;
                                    _staticImageAlignment = ImageAlignment.Left;
                                    if (long.TryParse(dt, out si))
                                    {
                                        _staticImageFileReferenceID = si;

                                        dt = reader.GetAttribute("Width");
                                        // i is reused for Height. TryParse writes it on each call,
                                        // and each field is set only when its own call succeeds.
                                        int i = 0;
                                        if (dt != null && Int32.TryParse(dt, out i))
                                            _staticImageWidth = i;

                                        dt = reader.GetAttribute("Height");
                                        if (dt != null && Int32.TryParse(dt, out i))
                                            _staticImageHeight = i;

                                        dt = reader.GetAttribute("Alignment");
                                        ImageAlignment a = ImageAlignment.Left;
                                        if (dt != null && Enum.TryParse(dt, out a))
                                            _staticImageAlignment = a;
                                    }
                                }

                                reader.Read();
                                break;

                            // Each flag is true only when its attribute is exactly "1"; a missing
                            // attribute gives false.
                            case "AssetQRScan":

                                _assetQRScan.ActivateScan = (reader.GetAttribute("Activate") == "1");
                                _assetQRScan.TakeErpID = (reader.GetAttribute("ErpID") == "1");
                                _assetQRScan.TakeName = (reader.GetAttribute("Name") == "1");
                                _assetQRScan.TakeType = (reader.GetAttribute("Type") == "1");
                                _assetQRScan.TakeIdentifier = (reader.GetAttribute("Identifier") == "1");
                                reader.Read();
                                break;

                            case "InputList":
                                // Assigned through the property, so the CollectionChanged handler
                                // is attached before items are added and renumbers the keys as
                                // they arrive.
                                InputList = new ObservableCollection<FormInputListItem>();

                                // Walks the InputList element and its descendants. Within each
                                // Item, Index becomes the item's key until renumbering replaces
                                // it, and every other attribute is a caption text keyed by its
                                // attribute name.
                                XmlReader sr = reader.ReadSubtree();
                                while (!sr.EOF)
                                {
                                    if (sr.NodeType == XmlNodeType.Element)
                                    {
                                        if (sr.Name == "Item")
                                        {
                                            string idx = "";
                                            LocalizedString fl = new LocalizedString();
                                            for (int i = 0; i < reader.AttributeCount; i++)
                                            {
                                                reader.MoveToAttribute(i);
                                                string lid = reader.Name;
                                                string text = reader.GetAttribute(i);
                                                if (lid == "Index")
                                                    idx = text;
                                                else
                                                    fl.Strings[lid] = text;
                                            }

                                            InputList.Add(new FormInputListItem() { Key = idx, Caption = fl });
                                            sr.Read();
                                        }
                                        else
                                            sr.Read();
                                    }
                                    else
                                        sr.Read();
                                }
                                // Disposing the subtree reader leaves the outer reader on the end
                                // of the InputList element, so the main loop continues after the
                                // list.
                                sr.Dispose();
                                break;

                            // Each bound is set only when its attribute is present; a bound whose
                            // attribute is absent keeps its current value. Dates are parsed with
                            // the current culture. Convert throws on text it cannot parse, which
                            // ends loading through the catch below.
                            case "DateLimit":
                                string value = reader.GetAttribute("Minimum");
                                if (value != null)
                                {
                                    _minimumDate = Convert.ToDateTime(value);
                                }

                                value = reader.GetAttribute("Maximum");
                                if (value != null)
                                {
                                    _maximumDate = Convert.ToDateTime(value);
                                }
                                reader.Read();
                                break;

                            case "IntegerLimit":
                                // Integer bounds follow the same pattern, parsed by
                                // Convert.ToInt64.
                                value = reader.GetAttribute("Minimum");
                                if (value != null)
                                {
                                    _minimumInteger = Convert.ToInt64(value);
                                }

                                value = reader.GetAttribute("Maximum");
                                if (value != null)
                                {
                                    _maximumInteger = Convert.ToInt64(value);
                                }
                                reader.Read();
                                break;

                            // Doubles are parsed with the invariant culture, matching SaveConfig,
                            // so "2.5" means 2.5 whatever the machine's culture.
                            case "DoubleLimit":
                                value = reader.GetAttribute("Minimum");
                                if (value != null)
                                {
                                    _minimumDouble = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                                }

                                value = reader.GetAttribute("Maximum");
                                if (value != null)
                                {
                                    _maximumDouble = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                                }
                                reader.Read();
                                break;

                            case "ListLimit":
                                // List limits are parsed with Convert.ToInt32; each is kept as it
                                // was when its attribute is missing.
                                value = reader.GetAttribute("MaximumEntries");
                                if (value != null)
                                {
                                    _maximumListEntries = Convert.ToInt32(value);
                                }

                                value = reader.GetAttribute("FixEntries");
                                if (value != null)
                                {
                                    _fixListEntires = Convert.ToInt32(value);
                                }
                                reader.Read();
                                break;

                            // Each Name element gives one LocalizedString built from all its
                            // attributes; other child elements are skipped.
                            case "PossibleListNames":
                                _possibleListNames = new ObservableCollection<LocalizedString>();
                                XmlReader fl2 = reader.ReadSubtree();
                                while (!fl2.EOF)
                                {
                                    if (fl2.NodeType == XmlNodeType.Element)
                                    {
                                        if (fl2.Name == "Name")
                                        {
                                            LocalizedString fl = new LocalizedString();
                                            for (int i = 0; i < reader.AttributeCount; i++)
                                            {
                                                reader.MoveToAttribute(i);
                                                string lid = reader.Name;
                                                string text = reader.GetAttribute(i);
                                                fl.Strings[lid] = text;
                                            }

                                            _possibleListNames.Add(fl);
                                            fl2.Read();
                                        }
                                        else
                                            fl2.Read();
                                    }
                                    else
                                        fl2.Read();
                                }
                                fl2.Dispose();
                                break;

                            // Unknown elements, including FormFieldConfig itself, are only stepped
                            // over, so their children are still visited.
                            default:
                                reader.Read();
                                break;
                        }
                    }
                    else
                        reader.Read();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Any exception above ends loading silently. Settings read before it keep their
                // values, and the rest stay at their defaults. The reader is disposed before the
                // stream it reads from.
                if (reader != null)
                    reader.Dispose();

                if (ms != null)
                    ms.Dispose();
            }

            return;
        }

        /// <summary>
        /// Die Konfiguration in einem XML-String speichern
        /// </summary>
        /// <returns>XML als String</returns>
        public string SaveConfig()
        {
            // Returned unchanged, as an empty string, if writing fails for any reason; exceptions
            // are not passed on to the caller.
            string ret = "";
            MemoryStream ms = null;
            XmlWriter writer = null;
            try
            {
                ms = new MemoryStream();
                // UTF-8 without a byte order mark, so the decoded string below does not start with
                // a BOM character.
                writer = XmlWriter.Create(ms, new XmlWriterSettings() { Encoding = new System.Text.UTF8Encoding(false) });
                // The XML declaration is written explicitly as a processing instruction before the
                // root element.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\" encoding=\"UTF-8\"");
                writer.WriteStartElement("FormFieldConfig");
                // Caption, Text and the plain settings are always written, in this order;
                // LoadConfig does not depend on the order. Each language key becomes an attribute
                // name.
                writer.WriteStartElement("Caption");
                foreach (var l in _caption.Strings)
                {
                    writer.WriteAttributeString(l.Key, l.Value);
                }
                writer.WriteEndElement();
                writer.WriteStartElement("Text");
                foreach (var l in _text.Strings)
                {
                    writer.WriteAttributeString(l.Key, l.Value);
                }
                writer.WriteEndElement();
                // Enums are written by name via ToString, which Enum.TryParse reads back in
                // LoadConfig.
                writer.WriteElementString("ContainerType", _containerType.ToString());
                writer.WriteElementString("TextStyle", _textStyle.ToString());
                writer.WriteElementString("Editable", _editable ? "1" : "0");
                writer.WriteElementString("Mandatory", _mandatory ? "1" : "0");
                // A null path produces an empty element.
                writer.WriteElementString("InitValuePath", _initValuePath);
                writer.WriteElementString("AutoInitValue", _autoInitValue ? "1" : "0");
                writer.WriteElementString("SelectMode", _selectMode.ToString());

                // From here on, optional settings are written only when set; an absent element
                // makes LoadConfig keep its default.
                if (_editPictureFileReferenceID != null)
                    writer.WriteElementString("EditPictureFileReferenceID", _editPictureFileReferenceID.Value.ToString());

                if (PicturePrintSize != null)
                    writer.WriteElementString("PicturePrintSize", _picturePrintSize.Value.ToString());

                if (_staticImageFileReferenceID != null)
                {
                    writer.WriteStartElement("StaticImage");
                    writer.WriteAttributeString("FileReference", _staticImageFileReferenceID.Value.ToString());
                    if (_staticImageWidth != null)
                        writer.WriteAttributeString("Width", _staticImageWidth.Value.ToString());
                    if (_staticImageHeight != null)
                        writer.WriteAttributeString("Height", _staticImageHeight.Value.ToString());
                    // Alignment is always written with the image, even when it is Left.
                    writer.WriteAttributeString("Alignment", _staticImageAlignment.ToString());
                    writer.WriteEndElement();
                }

                // Written whenever the object exists, with all five flags as 1 or 0.
                if (_assetQRScan != null)
                {
                    writer.WriteStartElement("AssetQRScan");
                    writer.WriteAttributeString("Activate", _assetQRScan.ActivateScan ? "1" : "0");
                    writer.WriteAttributeString("ErpID", _assetQRScan.TakeErpID ? "1" : "0");
                    writer.WriteAttributeString("Name", _assetQRScan.TakeName ? "1" : "0");
                    writer.WriteAttributeString("Type", _assetQRScan.TakeType ? "1" : "0");
                    writer.WriteAttributeString("Identifier", _assetQRScan.TakeIdentifier ? "1" : "0");
                    writer.WriteEndElement();
                }

                // One element carries both overrides, each as an attribute only when it has a
                // value.
                if (_valueFormatOverride != null || _dataEntityTypeOverride != null)
                {
                    writer.WriteStartElement("AttributeTypeOverride");
                    if (_valueFormatOverride != null)
                        writer.WriteAttributeString("ValueFormat", _valueFormatOverride.Value.ToString());

                    if (_dataEntityTypeOverride != null)
                        writer.WriteAttributeString("DataEntityType", _dataEntityTypeOverride.Value.ToString());
                    writer.WriteEndElement();
                }

                // Items are written in list order, each with its current key as Index followed by
                // its caption texts.
                if (InputList != null && InputList.Count > 0)
                {
                    writer.WriteStartElement("InputList");
                    foreach (FormInputListItem item in InputList)
                    {
                        writer.WriteStartElement("Item");
                        writer.WriteAttributeString("Index", item.Key);
                        foreach (var l in item.Caption.Strings)
                        {
                            writer.WriteAttributeString(l.Key, l.Value);
                        }
                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }

                if (MinimumDate != null || MaximumDate != null)
                {
                    writer.WriteStartElement("DateLimit");
                    if (MinimumDate != null)
                        writer.WriteAttributeString("Minimum", MinimumDate.Value.ToString("yyyy-MM-dd HH:mm:ss"));

                    if (MaximumDate != null)
                        writer.WriteAttributeString("Maximum", MaximumDate.Value.ToString("yyyy-MM-dd HH:mm:ss"));

                    writer.WriteEndElement();
                }

                if (MinimumInteger != null || MaximumInteger != null)
                {
                    writer.WriteStartElement("IntegerLimit");
                    if (MinimumInteger != null)
                        writer.WriteAttributeString("Minimum", MinimumInteger.Value.ToString());

                    if (MaximumInteger != null)
                        writer.WriteAttributeString("Maximum", MaximumInteger.Value.ToString());

                    writer.WriteEndElement();
                }

                if (MinimumDouble != null || MaximumDouble != null)
                {
                    writer.WriteStartElement("DoubleLimit");
                    if (MinimumDouble != null)
                        writer.WriteAttributeString("Minimum", MinimumDouble.Value.ToString(CultureInfo.InvariantCulture));

                    if (MaximumDouble != null)
                        writer.WriteAttributeString("Maximum", MaximumDouble.Value.ToString(CultureInfo.InvariantCulture));

                    writer.WriteEndElement();
                }

                if (MaximumListEntries != null || FixListEntries != null)
                {
                    writer.WriteStartElement("ListLimit");
                    if (MaximumListEntries != null)
                        writer.WriteAttributeString("MaximumEntries", MaximumListEntries.Value.ToString());

                    if (FixListEntries != null)
                        writer.WriteAttributeString("FixEntries", FixListEntries.Value.ToString());

                    writer.WriteEndElement();
                }

                // Each name becomes a Name element whose attributes are its language texts.
                if (PossibleListNames != null && PossibleListNames.Count > 0)
                {
                    writer.WriteStartElement("PossibleListNames");
                    foreach (var n in PossibleListNames)
                    {
                        writer.WriteStartElement("Name");
                        foreach (var l in n.Strings)
                        {
                            writer.WriteAttributeString(l.Key, l.Value);
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }


                // Closes FormFieldConfig. WriteEndDocument closes anything still open, and Flush
                // pushes the buffered output into the stream before it is read.
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();

                // The stream is rewound and read completely into a buffer, which is then decoded
                // as UTF-8 to give the returned string.
                ms.Position = 0;
                var buffer = new byte[ms.Length];
                ms.Read(buffer, 0, (int)ms.Length);
                ret = System.Text.Encoding.UTF8.GetString(buffer, 0, buffer.Length);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Disposed in reverse order of creation, after the data has already been copied
                // out.
                if (writer != null)
                    writer.Dispose();

                if (ms != null)
                    ms.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// True while LoadValue sets the selection. Both Item_PropertyChanged and the
        /// SelectedInputItem setter check it, so the loaded values are not written back into the
        /// container.
        /// </summary>
        bool internChange = false;
    }
}
