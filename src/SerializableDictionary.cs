/*
 * Lets XmlSerializer store a dictionary by writing each pair as an item element that holds the
 * key's XML and then the value's. ReadXml reverses WriteXml: it expects the same order and adds
 * the pairs one at a time.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PELDEBEX.Utils.Common
{
	/// <summary>
	/// Dictionary that XmlSerializer writes as one item element, key then value, for each pair.
	/// </summary>
	[Serializable]
	public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
	{
		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			XmlSerializer keys = new XmlSerializer(typeof(TKey));
			XmlSerializer values = new XmlSerializer(typeof(TValue));
			// The flag must be read before ReadStartElement moves past the element, because a
			// self-closed element has no end tag to consume.
			bool empty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (empty)
				return;
			while (reader.MoveToContent() != XmlNodeType.EndElement)
			{
				reader.ReadStartElement("item");
				// Add throws ArgumentException if the XML repeats a key.
				Add((TKey)keys.Deserialize(reader), (TValue)values.Deserialize(reader));
				reader.ReadEndElement();
			}
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlSerializer keys = new XmlSerializer(typeof(TKey));
			XmlSerializer values = new XmlSerializer(typeof(TValue));
			foreach (KeyValuePair<TKey, TValue> pair in this)
			{
				writer.WriteStartElement("item");
				keys.Serialize(writer, pair.Key);
				values.Serialize(writer, pair.Value);
				writer.WriteEndElement();
			}
		}
	}
}
