/*
 * Reads and writes an array of settings option entries as XML under a Contenu root, whose Content
 * element holds one XmlSettingsOptions element per entry. Save and Load go through UTF-8 files,
 * while LoadFromText parses XML already held in a string.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

[XmlRoot("Contenu")]
public class XmlSettingsOptionsManager
{
    [XmlArray("Content")]
    [XmlArrayItem("XmlSettingsOptions")]
    public XmlSettingsOptions[] Content;

    public void Save(string path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(XmlSettingsOptionsManager));
        Encoding encoding = Encoding.GetEncoding("UTF-8");
        // Passing false replaces any existing file at path rather than appending to it, so the
        // file always holds just one document.
        using (StreamWriter stream = new StreamWriter(path, false, encoding))
        {
            serializer.Serialize(stream, this);
        }
    }

    public static XmlSettingsOptionsManager Load(string path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(XmlSettingsOptionsManager));
        Encoding encoding = Encoding.GetEncoding("UTF-8");
        using (StreamReader stream = new StreamReader(path, encoding))
        {
            return serializer.Deserialize(stream) as XmlSettingsOptionsManager;
        }
    }

    public static XmlSettingsOptionsManager LoadFromText(string text)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(XmlSettingsOptionsManager));
        return serializer.Deserialize(new StringReader(text)) as XmlSettingsOptionsManager;
    }
}
