/*
 * Writes an object to a file as UTF-8 XML without a byte-order mark, and reads such a file back as
 * a class type. Writing uses the object's runtime type, while reading uses the type argument.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace net.norleria.Utilities
{
    public static class XmlUtility
    {
        public static void XmlSerializeTo(string xmlFilePath, object target)
        {
            // A null target writes nothing and leaves any existing file untouched.
            if (target == null)
            {
                return;
            }

            XmlSerializer xmlSerializer = new XmlSerializer(target.GetType());

            // Overwrites any existing file (append is false), once the serializer is built.
            using (StreamWriter streamWriter = new StreamWriter(xmlFilePath, false, new UTF8Encoding(false)))
            {
                xmlSerializer.Serialize(streamWriter, target);
            }
        }

        public static T XmlDeserializeFrom<T>(string xmlFilePath) where T : class
        {
            // A missing file returns null rather than throwing.
            if (!File.Exists(xmlFilePath))
            {
                return null;
            }

            using (StreamReader streamReader = new StreamReader(xmlFilePath, new UTF8Encoding(false)))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // The as cast returns null instead of throwing when the result is not a T.
                return xmlSerializer.Deserialize(streamReader) as T;
            }
        }
    }
}
