using System.IO;
using System.Xml.Serialization;

namespace DITA_Tools
{
    /// <summary>
    /// The saved oXygen client location, read back by Form1_Load from oXygenClientLocation.xml.
    /// </summary>
    public class Information
    {
        public string Summary { get; set; }
        public string OxygenPath { get; set; }
    }

    public class SaveXML
    {
        public static void SaveData(object obj, string filename)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (TextWriter writer = new StreamWriter(filename))
            {
                serializer.Serialize(writer, obj);
            }
        }
    }
}
