/*
 * Converts objects to and from XML strings with XmlSerializer for the type given as T; reading
 * prohibits DTDs and sets no resolver.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

public static class Serialization
{
    public static string Serialize<T>(T inObject) {
        XmlSerializer x = new XmlSerializer(typeof(T));
        StringWriter writer = new StringWriter( );
        x.Serialize(writer, inObject);
        return writer.ToString( );
    }
    
    public static T Deserialize<T>(string inSerialized) {
        XmlSerializer x = new XmlSerializer(typeof(T));
        StringReader reader = new StringReader(inSerialized);
        XmlReaderSettings settings = new XmlReaderSettings();
        // Prohibit makes input that carries a DTD throw instead of being processed.
        settings.DtdProcessing = DtdProcessing.Prohibit;
        settings.XmlResolver = null;
        XmlReader xmlReader = XmlReader.Create(reader, settings);
        return (T)x.Deserialize( xmlReader );
    }
}
