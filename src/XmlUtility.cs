using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace net.norleria.Utilities
{
    public static class XmlUtility
    {
        public static void XmlSerializeTo(string xmlFilePath, object target)
        {
            if (target == null)
            {
                return;
            }

            // Overwrites any existing file (append is false); the writer is opened before the
            // serializer is built, so a type the serializer rejects still leaves an empty file
            // behind.
            using (StreamWriter streamWriter = new StreamWriter(xmlFilePath, false, new UTF8Encoding(false)))
            {
                // Uses the runtime type, so derived objects keep their own members.
                XmlSerializer xmlSerializer = new XmlSerializer(target.GetType());
                xmlSerializer.Serialize(streamWriter, target);
            }
        }

        public static T XmlDeserializeFrom<T>(string xmlFilePath) where T : class
        {
            if (!File.Exists(xmlFilePath))
            {
                return null;
            }

            using (StreamReader streamReader = new StreamReader(xmlFilePath, new UTF8Encoding(false)))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // Returns null when the root deserializes to something not assignable to T.
                return xmlSerializer.Deserialize(streamReader) as T;
            }
        }
    }
}
