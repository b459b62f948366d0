using System.IO;
using System.Xml.Serialization;

namespace PELDEBEX.Utils.Common
{
	/// <summary>
	/// Writes and reads values as XML text with XmlSerializer.
	/// </summary>
	public static class XmlDataClass
	{
		public static string ToXml<T>(T value)
		{
			StringWriter writer = new StringWriter();
			new XmlSerializer(typeof(T)).Serialize(writer, value);
			return writer.ToString();
		}

		public static T FromXml<T>(string xml)
		{
			return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
		}
	}
}
