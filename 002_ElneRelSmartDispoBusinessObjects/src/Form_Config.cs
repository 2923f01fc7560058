/*
 * Holds a form's localized caption and text and converts them to and from an XML string whose
 * FormConfig root carries a Caption and a Text element, each with one attribute per key.
 * Constructing from a string parses it; SaveConfig produces the string again. Every exception
 * during parsing or saving is caught: bad input keeps the values read up to the error, and a
 * failed save yields an empty string. The format and logic match FormPage_Config, apart from the
 * root element name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class Form_Config : NotifyBase
    {
        private LocalizedString _caption = new LocalizedString();
        private LocalizedString _text = new LocalizedString();



        public Form_Config(string config)
        {
            // Change handlers are attached to the caption and text, so edits to their
            // strings raise a Caption or Text notification on this object.
            LoadConfig(config);
            // Subscribed only after LoadConfig, so filling the strings while parsing raises no
            // notification on this object.
            _caption.PropertyChanged += _caption_PropertyChanged;
            _text.PropertyChanged += _text_PropertyChanged;
        }

        private void _caption_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Caption");
        }

        private void _text_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("Text");
        }

        public LocalizedString Caption
        {
            get { return _caption; }
        }
        public LocalizedString Text
        {
            get { return _text; }
        }

        private void LoadConfig(string config)
        {
            // A null or blank config leaves caption and text empty, which is also how a new form
            // starts out.
            if (string.IsNullOrWhiteSpace(config)) return;
            MemoryStream ms = null;
            XmlReader xmlReader = null;
            try
            {
                ms = new MemoryStream(Encoding.UTF8.GetBytes(config));
                xmlReader = XmlReader.Create(ms);

                // If there is no FormConfig element, the reader ends at EOF and nothing is loaded;
                // after it, any Caption or Text element is read at any depth.
                xmlReader.ReadToFollowing("FormConfig");

                while (!xmlReader.EOF)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.Name == "Caption")
                        {
                            // Clearing first means the last Caption element wins. Example:
                            // <Caption x="A"/> followed by <Caption y="B"/> leaves only key "y".
                            _caption.Strings.Clear();
                            for (int i = 0; i < xmlReader.AttributeCount; i++)
                            {
                                xmlReader.MoveToAttribute(i);
                                var key = xmlReader.Name;
                                var value = xmlReader.GetAttribute(i);
                                _caption.Strings[key] = value;
                            }
                            // Read moves on from the attribute position to the next node, so the
                            // loop makes progress.
                            xmlReader.Read();
                        }
                        else if (xmlReader.Name == "Text")
                        {
                            _text.Strings.Clear();
                            for (int i = 0; i < xmlReader.AttributeCount; i++)
                            {
                                xmlReader.MoveToAttribute(i);
                                var key = xmlReader.Name;
                                var value = xmlReader.GetAttribute(i);
                                _text.Strings[key] = value;
                            }
                            xmlReader.Read();
                        }
                        else
                        {
                            xmlReader.Read();
                        }
                    }
                    else xmlReader.Read();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (xmlReader != null)
                    xmlReader.Dispose();
                if (ms != null)
                    ms.Dispose();
            }
        }

        /// <summary>
        /// Writes the declaration, the root and both elements with one attribute per key, even when
        /// a set is empty.
        /// </summary>
        public string SaveConfig()
        {
            string ret = "";
            MemoryStream ms = null;
            XmlWriter xmlWriter = null;
            try
            {
                ms = new MemoryStream();
                // No byte-order mark is written, so the decoded string contains only the XML text.
                xmlWriter = XmlWriter.Create(ms, new XmlWriterSettings() { Encoding = new UTF8Encoding(false) });

                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\" encoding=\"UTF-8\"");

                xmlWriter.WriteStartElement("FormConfig");
                xmlWriter.WriteStartElement("Caption");
                foreach (var item in _caption.Strings)
                {
                    xmlWriter.WriteAttributeString(item.Key, item.Value);
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Text");
                foreach (var item in _text.Strings)
                {
                    // An invalid key makes this call throw; the catch below then leaves the result
                    // empty.
                    xmlWriter.WriteAttributeString(item.Key, item.Value);
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();

                xmlWriter.Flush();
                // The stream is rewound after flushing so that the whole buffer is read back and
                // decoded.
                ms.Position = 0;
                byte[] bytes = new byte[ms.Length];
                ms.Read(bytes, 0, (int)ms.Length);
                ret = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (xmlWriter != null)
                    xmlWriter.Dispose();
                if (ms != null)
                    ms.Dispose();
            }
            // An empty string here means the save failed, not that the config is empty, since a
            // successful save always includes the root element.
            return ret;
        }
    }
}
