/*
 * Defines a System.Configuration section that holds a keyed list of IO definitions, each with a
 * numeric id, a type name and a size. IOSection registers a single default-collection property, so
 * `io` child elements can sit directly inside the section element. IOElementCollection creates an
 * IOElement for each such child and keys it by Id. IOElement keeps its three values in the base
 * property bag, with declared defaults and range validators. Callers read the parsed list through
 * IOSection.IOs, which returns the collection instance held by the section.
 */
using System;
using System.Configuration;

namespace FM6300Configurator.Common
{
    [ConfigurationCollection(typeof(IOElement), AddItemName = "io", CollectionType = ConfigurationElementCollectionType.BasicMap)]
    public class IOElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Static, so every collection instance shares it; each instance constructor replaces it
        /// with a new empty collection, and Properties hands that out, so the collection declares
        /// no attributes of its own.
        /// </summary>
        private static ConfigurationPropertyCollection _configurationPropertyCollection;

        static IOElementCollection()
        {
        }

        public IOElementCollection()
        {
            _configurationPropertyCollection = new ConfigurationPropertyCollection();
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get { return _configurationPropertyCollection; }
        }

        /// <summary>
        /// Replaces by position: the element already at index is removed first and the new one is
        /// inserted at that same index, so the count does not change.
        /// </summary>
        public IOElement this[int index]
        {
            get
            {
                return (IOElement)BaseGet(index);
            }
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }
                BaseAdd(index, value);
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new IOElement();
        }

        protected override void BaseAdd(ConfigurationElement element)
        {
            base.BaseAdd(element);
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Id is the key, so lookups in the map go by id rather than by position; the element
            // passed in must be an IOElement for this cast to yield a key.
            return (element as IOElement).Id;
        }

        /// <summary>
        /// Must agree with the ConfigurationCollection attribute above; the BasicMap type and the
        /// "io" element name are what the parser uses for each child element.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        protected override string ElementName
        {
            get
            {
                return "io";
            }
        }

        public void Add(IOElement element)
        {
            BaseAdd(element);
        }
    }

    public class IOElement : ConfigurationElement
    {
        public IOElement(int id, string type, int size)
        {
            Id = id;
            Type = type;
            Size = size;
        }

        public IOElement()
        {
        }

        /// <summary>
        /// Key of the element within the collection; the validator limits it to 0-255, the range of
        /// a byte.
        /// </summary>
        [ConfigurationProperty("id", DefaultValue = 0, IsKey = true, IsRequired = true)]
        [IntegerValidator(MinValue = 0, MaxValue = Byte.MaxValue)]
        public int Id
        {
            get
            {
                return (int)base["id"];
            }
            set
            {
                base["id"] = value;
            }
        }

        [ConfigurationProperty("type", DefaultValue = "Reserved", IsRequired = true)]
        public string Type
        {
            get
            {
                return (string)base["type"];
            }
            set
            {
                base["type"] = value;
            }
        }

        /// <summary>
        /// Validated to 0-255 like Id.
        /// </summary>
        [ConfigurationProperty("size", DefaultValue = 4, IsRequired = true)]
        [IntegerValidator(MinValue = 0, MaxValue = Byte.MaxValue)]
        public int Size
        {
            get
            {
                return (int)base["size"];
            }
            set
            {
                base["size"] = value;
            }
        }
    }

    public class IOSection : ConfigurationSection
    {
        private static ConfigurationProperty _configurationProperty;
        private static ConfigurationPropertyCollection _configPropCollection;

        static IOSection()
        {
            // IsDefaultCollection lets the io children appear directly under the section element
            // instead of inside a named wrapper element.
            _configurationProperty = new ConfigurationProperty("ioElements", typeof(IOElementCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
            _configPropCollection = new ConfigurationPropertyCollection();
            _configPropCollection.Add(_configurationProperty);
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get { return _configPropCollection; }
        }

        [ConfigurationProperty("ioElements")]
        public IOElementCollection IOs
        {
            get
            {
                // Indexing by the same static ConfigurationProperty object registered in
                // Properties returns the collection the framework filled while reading the
                // section.
                return (IOElementCollection)base[_configurationProperty];
            }
        }
    }
}
