/*
 * Lets XmlSerializer, which cannot handle dictionaries directly, write and read a Dictionary as a
 * sequence of item elements, each holding a key element and a value element. WriteXml and ReadXml
 * must agree on this layout. Keys and values go through their own XmlSerializer instances, so a
 * key 3 of type int appears as an int element inside key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace obmeno.Util
{
    /// <summary>
    /// Dictionary, das sich mit dem XmlSerializer als &lt;item&gt;&lt;key/&gt;&lt;value/&gt;&lt;/item&gt;-Liste schreiben und lesen lässt.
    /// </summary>
    [Serializable]
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the dictionary before
        /// calling ReadXml.
        /// </summary>
        public SerializableDictionary() { }

        /// <summary>
        /// Dictionary implements ISerializable, so binary deserialization of this [Serializable]
        /// subclass looks for this constructor.
        /// </summary>
        protected SerializableDictionary(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
            // An empty wrapper element has no end tag, so the reader must note this before reading
            // past it. Calling ReadEndElement afterwards would fail.
            bool leer = reader.IsEmptyElement;
            reader.Read();
            if (leer)
                return;
            reader.MoveToContent();
            // The loop stops at the wrapper's end tag. The None check keeps it from running past
            // the end of the input.
            while (reader.NodeType != XmlNodeType.EndElement && reader.NodeType != XmlNodeType.None)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                // A key that appears twice in the file makes Add throw, and reading stops there.
                Add(key, value);
                reader.ReadEndElement();
                reader.MoveToContent();
            }
            // This consumes the wrapper's end tag, so the outer serializer resumes at the next
            // sibling element.
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
            // Only the item elements are written, because the calling serializer writes the
            // wrapper element around them.
            foreach (KeyValuePair<TKey, TValue> eintrag in this)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, eintrag.Key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                valueSerializer.Serialize(writer, eintrag.Value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
