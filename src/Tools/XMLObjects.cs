using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace XMLTools
{
    /// <summary>Objects kept as XML text in the database.</summary>
    public static class XMLObjects
    {
        public static string SerializeObject<T>(T obj)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        /// <summary>The object, or null when the text is empty or its root is not rootName.</summary>
        public static T DeserializeObjectWithCheck<T>(string xml, string rootName) where T : class
        {
            if (string.IsNullOrEmpty(xml))
                return null;
            try
            {
                using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                {
                    if (reader.MoveToContent() != XmlNodeType.Element || reader.Name != rootName)
                        return null;
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }
            catch (XmlException)
            {
                return null;
            }
        }
    }
}
