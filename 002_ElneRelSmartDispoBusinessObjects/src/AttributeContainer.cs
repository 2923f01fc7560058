/*
 * Groups the Attribute objects of one attribute type that belong to one entity, normally a single
 * attribute and several for list types. It keeps the entity's own Attributes set in step: an
 * attribute joins that set when it is added here with a value or encrypted text, or when its value
 * is later filled, and leaves it when it is removed here or its value is cleared. Collection
 * changes and value changes of each contained attribute drive this. The container raises
 * "Attributes" when the entity's set changed and "SingleAttribute" after any value change, and its
 * value accessors read the first attribute, except ValueAsString for list types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class AttributeContainer : NotifyBase
    {
        private long _attributeTypeID;
        private ObservableCollection<Attribute> _attributes; // sollte normal nur 1 Element haben, ausser bei mehrwertigen Attributen
        private EntityBase _entity;
        /// <summary>
        /// Attributes whose PropertyChanged this container handles; a Reset event carries no
        /// OldItems, so this list supplies the items to unsubscribe.
        /// </summary>
        private readonly List<Attribute> _subscribed = new List<Attribute>();

        internal bool CollectionUpdates { get; set; } = true;

        public AttributeContainer(EntityBase entity, long attrTypeID)
        {
            _entity = entity;
            _attributeTypeID = attrTypeID;
            _attributes = new ObservableCollection<Attribute>();
            _attributes.CollectionChanged += _attributes_CollectionChanged;
        }

        private void _attributes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            bool changed = false;
            // The copy lets the loop below remove entries from _subscribed while it iterates.
            IList oldItems = e.Action == NotifyCollectionChangedAction.Reset ? new List<Attribute>(_subscribed) : e.OldItems;
            if (oldItems != null)
            {
                foreach (Attribute attr in oldItems)
                {
                    // A removed attribute leaves the entity's set whether or not it had a value.
                    if (Entity.Attributes.Contains(attr))
                    {
                        Entity.Attributes.Remove(attr);
                        changed = true;
                    }
                    attr.PropertyChanged -= Attr_PropertyChanged;
                    _subscribed.Remove(attr);
                }
            }

            if (e.NewItems != null)
            {
                foreach (Attribute attr in e.NewItems)
                {
                    // Attributes with no type (ID 0 or less) take this container's type.
                    if (attr.AttributeTypeID <= 0)
                        attr.AttributeTypeID = _attributeTypeID;

                    // An empty attribute stays only in this container until a value arrives
                    // through Attr_PropertyChanged.
                    if (attr.HasValue || attr.CryptedAttribute != null)
                    {
                        if (!Entity.Attributes.Contains(attr))
                        {
                            Entity.Attributes.Add(attr);
                            changed = true;
                        }
                    }
                    attr.PropertyChanged += Attr_PropertyChanged;
                    _subscribed.Add(attr);
                }
            }

            if (changed)
                AttributesChanged();
        }

        private void Attr_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only value slot notifications count here; BooleanAttribute raises IntAttribute, and
            // both entity reference setters raise EntityRefAttribute, so those changes are caught
            // as well.
            if (e.PropertyName == "TextAttribute" || e.PropertyName == "DoubleAttribute" || 
                e.PropertyName == "IntAttribute" || e.PropertyName == "DateTimeAttribute" ||
                e.PropertyName == "EntityRefAttribute")
            {
                bool changed = false;
                Attribute attr = sender as Attribute;
                if (attr != null)
                {
                    if (attr.HasValue || attr.CryptedAttribute != null)
                    {
                        if (!Entity.Attributes.Contains(attr))
                        {
                            Entity.Attributes.Add(attr);
                            changed = true;
                        }
                    }
                    else
                    {
                        // A cleared value drops the attribute from the entity's set while it stays
                        // in this container, ready to be filled again.
                        if (Entity.Attributes.Contains(attr))
                        {
                            Entity.Attributes.Remove(attr);
                            changed = true;
                        }
                    }
                }

                if (changed)
                    AttributesChanged();
                // Raised on every value change of any contained attribute, not only of the first
                // one.
                SingleAttributeChanged();
            }
        }

        public EntityBase Entity
        {
            get { return _entity; }
        }

        public AttributeType AttributeType
        {
            get
            {
                if (Common.DatabaseHelper != null)
                    return Common.DatabaseHelper.GetAttributeType(_attributeTypeID);
                return null;
            }
        }

        public ObservableCollection<Attribute> Attributes
        {
            get { return _attributes; }
        }

        public Attribute SingleAttribute
        {
            get
            {
                if (_attributes.Count > 0)
                    return _attributes[0];
                return null;
            }
        }

        public void AddAttribute(Attribute attr)
        {
            // Needs AttributeType to resolve, so Common.DatabaseHelper must be set; the attribute
            // is stamped with this type and with the entity's ID and InheritEntityType before the
            // add starts mirroring.
            attr.AttributeTypeID = AttributeType.AttributeTypeID;
            attr.EntityID = Entity.EntityID;
            attr.EntityType = Entity.InheritEntityType;
            _attributes.Add(attr);
        }

        internal void SingleAttributeChanged()
        {
            OnPropertyChanged("SingleAttribute");
        }

        internal void AttributesChanged()
        {
            OnPropertyChanged("Attributes");
        }

        public bool HasValue
        {
            get
            {
                // Reflects only the first attribute through the stricter HasValue2; an empty
                // container gives false.
                return _attributes.Count > 0 ? _attributes[0].HasValue2 : false;
            }
        }

        public string ValueAsString
        {
            get 
            {
                // List types join the text of every attribute with ", ", so values A and B give
                // "A, B". Non-list types read the first attribute, which must exist, and
                // AttributeType must resolve in both cases.
                if (AttributeType.IsListType)
                {
                    string s = "";
                    foreach (Attribute a in Attributes)
                        s += (s != "" ? ", " : "") + a.ValueAsString;
                    return s;
                }
                return SingleAttribute.ValueAsString;
            }
        }

        public double? ValueAsDouble
        {
            // The ValueAs accessors need at least one attribute, because SingleAttribute is null
            // on an empty container.
            get { return SingleAttribute.ValueAsDouble; }
        }

        public int? ValueAsInt
        {
            get { return SingleAttribute.ValueAsInt; }
        }

        public DateTime? ValueAsDateTime
        {
            get { return SingleAttribute.ValueAsDateTime; }
        }

        public DateTime? ValueAsDateTimeLocal
        {
            get { return SingleAttribute.ValueAsDateTimeLocal; }
        }

        public object Value
        {
            get
            {
                // Returns the first filled slot as a boxed value, in the order text, integer,
                // double, date-time, entity reference; null when there is no attribute or no
                // value.
                if (SingleAttribute != null && SingleAttribute.HasValue)
                {
                    if (SingleAttribute.TextAttribute != null)
                        return SingleAttribute.TextAttribute;
                    else if (SingleAttribute.IntAttribute != null)
                        return SingleAttribute.IntAttribute.Value;
                    else if (SingleAttribute.DoubleAttribute != null)
                        return SingleAttribute.DoubleAttribute.Value;
                    else if (SingleAttribute.DateTimeAttribute != null)
                        return SingleAttribute.DateTimeAttribute.Value;
                    else if (SingleAttribute.EntityRefAttribute != null)
                        return SingleAttribute.EntityRefAttribute;
                }
                return null;
            }
        }
    }
}
