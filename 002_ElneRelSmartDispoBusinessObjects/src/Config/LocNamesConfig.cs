/*
 * Reads and writes a small XML document holding two language-to-text maps, a name and a
 * description. Load walks the XML with a forward-only reader and fills the LocalizedString
 * dictionaries from attributes, where each attribute name is the language key; Store writes the
 * same shape back. Both swallow exceptions, so bad input leaves whatever was read up to that
 * point, and a failed write returns an empty string.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;

namespace ElneRel.SmartDispo.BusinessObjects.Config
{
    public class LocNamesConfig
    {
        /// <summary>
        /// Leerer Config => Leerer Name
        /// </summary>
        public LocNamesConfig(String config)
        {
            // Load is the only parsing step, and the field initializers provide the empty maps it
            // leaves untouched for blank input.
            Load(config);
        }

        public void Load(String config)
        {
            // Returning early keeps existing strings, so a second Load call with empty input does
            // not clear them.
            if (String.IsNullOrWhiteSpace(config)) return;
            MemoryStream ms = null;
            XmlReader reader = null;
            try
            {
                ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(config));
                reader = XmlReader.Create(ms);
                // Skips everything before the first Config element; if there is none, the reader
                // ends at EOF and the loop does not run.
                reader.ReadToFollowing("Config");

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == "Name")
                        {
                            // Clearing first means a later Name element replaces an earlier one
                            // rather than merging with it. For example, attributes de="Halle"
                            // en="Hall" give Strings["de"]="Halle" and Strings["en"]="Hall".
                            _name.Strings.Clear();
                            for (Int32 i = 0; i < reader.AttributeCount; i++)
                            {
                                reader.MoveToAttribute(i);
                                var language = reader.Name;
                                var value = reader.GetAttribute(i);
                                _name.Strings[language] = value;
                            }
                            // Reading from the attribute position moves on to the node after the
                            // element, which keeps the loop advancing.
                            reader.Read();


                        }
                        else if (reader.Name == "Description")
                        {
                            _description.Strings.Clear();
                            for (Int32 i = 0; i < reader.AttributeCount; i++)
                            {
                                reader.MoveToAttribute(i);
                                var language = reader.Name;
                                var value = reader.GetAttribute(i);
                                _description.Strings[language] = value;
                            }
                            reader.Read();
                        }
                        else
                        {
                            reader.Read();
                        }
                    }
                    else
                    {
                        reader.Read();
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                if (reader != null) reader.Dispose();
                if (ms != null) ms.Dispose();
            }
        }

        public String Store()
        {
            var result = "";
            MemoryStream ms = null;
            XmlWriter writer = null;
            try
            {
                ms = new MemoryStream();
                // UTF8Encoding(false) writes no byte-order mark, so the decoded string does not
                // start with an invisible U+FEFF character.
                writer = XmlWriter.Create(ms, new XmlWriterSettings() { Encoding = new UTF8Encoding(false) });
                writer.WriteProcessingInstruction("xml", "version=\"1.0\" encoding=\"UTF-8\"");
                writer.WriteStartElement("Config");
                if (_name.Strings.Count > 0)
                {
                    writer.WriteStartElement("Name");
                    foreach (var item in _name.Strings)
                    {
                        // Each language key becomes an attribute name, so a key that is not a
                        // valid XML name makes the writer throw, and Store then returns an empty
                        // string.
                        writer.WriteAttributeString(item.Key, item.Value);
                    }
                    writer.WriteEndElement();
                }
                if (_description.Strings.Count > 0)
                {
                    writer.WriteStartElement("Description");
                    foreach (var item in _description.Strings)
                    {
                        writer.WriteAttributeString(item.Key, item.Value);
                    }
                    writer.WriteEndElement();
                }

                writer.WriteEndDocument();
                writer.Flush();
                // Flush above puts all buffered output into the stream; rewinding then lets the
                // whole buffer be read from the start.
                ms.Position = 0;
                byte[] myArr = new byte[ms.Length];
                ms.Read(myArr, 0, (Int32)ms.Length);
                result = System.Text.Encoding.UTF8.GetString(myArr, 0, myArr.Length);
            }
            catch (Exception)
            {

            }
            finally
            {
                if (writer != null) writer.Dispose();
                if (ms != null) ms.Dispose();
            }
            return result;
        }

        /// <summary>
        /// The setter replaces the map without notification, and Load and Store always work on
        /// whichever instance is current.
        /// </summary>
        private LocalizedString _name = new LocalizedString();
        public LocalizedString Name
        {
            get
            {

                return _name;
            }
            set
            {
                _name = value;
            }
        }



        private LocalizedString _description = new LocalizedString();
        public LocalizedString Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
    }
}
