/*
 * Serializes an array of game option entries to and from XML under a Contenu root, with each entry
 * wrapped inside a Content element. Save and Load work on UTF-8 files, while LoadFromText parses
 * XML already held in memory.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

[XmlRoot("Contenu")]
public class XmlGameOptionsManager
{
    [XmlArray("Content")]
    [XmlArrayItem("XmlGameOptions")]
    public XmlGameOptions[] Content;

    public void Save(string path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(XmlGameOptionsManager));
        Encoding encoding = Encoding.GetEncoding("UTF-8");
        // Opening with append set to false truncates any file already at path, so each Save
        // replaces the previous contents.
        using (StreamWriter stream = new StreamWriter(path, false, encoding))
        {
            serializer.Serialize(stream, this);
        }
    }

    public static XmlGameOptionsManager Load(string path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(XmlGameOptionsManager));
        Encoding encoding = Encoding.GetEncoding("UTF-8");
        using (StreamReader stream = new StreamReader(path, encoding))
        {
            return serializer.Deserialize(stream) as XmlGameOptionsManager;
        }
    }

    public static XmlGameOptionsManager LoadFromText(string text)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(XmlGameOptionsManager));
        return serializer.Deserialize(new StringReader(text)) as XmlGameOptionsManager;
    }
}
