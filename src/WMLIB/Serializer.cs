using System.IO;
using System.Xml.Serialization;

namespace WMLIB.Xml
{
    /// <summary>
    /// Reads objects from XML files (XmlSerializer).
    /// </summary>
    public class Serializer
    {
        /// <summary>
        /// The object of the template's type read from the file; null when there is no file.
        /// </summary>
        public object DeSerialize(string fileName, object template)
        {
            if (!File.Exists(fileName))
            {
                return null;
            }
            using (FileStream stream = File.OpenRead(fileName))
            {
                return new XmlSerializer(template.GetType()).Deserialize(stream);
            }
        }
    }
}
