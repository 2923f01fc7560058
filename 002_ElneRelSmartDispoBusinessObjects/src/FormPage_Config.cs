/*
 * Holds a page's localized caption and text and converts them to and from an XML string whose
 * FormPageConfig root carries a Caption and a Text element, each attribute of which is one key and
 * string pair. The constructor parses the given string and then subscribes to both localized
 * strings, so later edits raise Caption or Text notifications on this object. Both directions
 * catch every exception: malformed XML keeps whatever was read before the error, and a failed save
 * returns an empty string.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml;

namespace ElneRel.SmartDispo.BusinessObjects
{
    public class FormPage_Config : NotifyBase
    {
        private LocalizedString _caption = new LocalizedString();
        private LocalizedString _text = new LocalizedString();

        /// <summary>
        /// The handlers are attached only after LoadConfig, so any change events raised while
        /// parsing do not reach this object's listeners.
        /// </summary>
        public FormPage_Config(string config)
        {
            LoadConfig(config);
            _text.PropertyChanged += _text_PropertyChanged;
            _caption.PropertyChanged += _caption_PropertyChanged;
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
            // A null or blank string leaves both localized strings empty.
            if (string.IsNullOrWhiteSpace(config)) return;
            MemoryStream ms = null;
            XmlReader xmlReader = null;
            try
            {
                ms = new MemoryStream(Encoding.UTF8.GetBytes(config));
                xmlReader = XmlReader.Create(ms);

                // When no FormPageConfig element exists, the reader ends at EOF and the loop never
                // runs; the scan that follows is not limited to direct children of the root.
                xmlReader.ReadToFollowing("FormPageConfig");

                while (!xmlReader.EOF)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.Name == "Caption")
                        {
                            // Cleared first so that a repeated Caption element replaces the
                            // earlier values instead of merging with them. Example: <Caption x="A"
                            // y="B"/> yields the keys "x" and "y".
                            _caption.Strings.Clear();
                            for (int i = 0; i < xmlReader.AttributeCount; i++)
                            {
                                xmlReader.MoveToAttribute(i);
                                var key = xmlReader.Name;
                                var value = xmlReader.GetAttribute(i);
                                _caption.Strings[key] = value;
                            }
                            // Moving past the attributes to the next node keeps the loop going
                            // forward after the attribute positions were visited.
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
        /// Always writes both elements, even when they are empty, so saving and loading again gives
        /// back the same keys.
        /// </summary>
        public string SaveConfig()
        {
            string ret = "";
            MemoryStream ms = null;
            XmlWriter xmlWriter = null;
            try
            {
                ms = new MemoryStream();
                // UTF8Encoding(false) writes no byte-order mark, so the decoded string does not
                // begin with one.
                xmlWriter = XmlWriter.Create(ms, new XmlWriterSettings() { Encoding = new UTF8Encoding(false) });

                xmlWriter.WriteProcessingInstruction("xml", "version=\"1.0\" encoding=\"UTF-8\"");

                xmlWriter.WriteStartElement("FormPageConfig");
                xmlWriter.WriteStartElement("Caption");
                foreach (var item in _caption.Strings)
                {
                    // A key that is not a valid XML attribute name throws here; the exception is
                    // caught and an empty string is returned.
                    xmlWriter.WriteAttributeString(item.Key, item.Value);
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteStartElement("Text");
                foreach (var item in _text.Strings)
                {
                    xmlWriter.WriteAttributeString(item.Key, item.Value);
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();

                xmlWriter.Flush();
                // Rewinds to the start after flushing so that all written bytes can be read back
                // and decoded as UTF-8.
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
            return ret;
        }
    }
}
