using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace IxvaTro.Common.XML;

public static class XmlUtf8MessageSerializer
{
    /// <summary>
    /// Deserializes an XML formed message into an object.
    /// </summary>
    public static T Deserialize<T>(string message)
    {
        // Strips every NUL character before parsing, because XmlReader rejects NUL as an invalid
        // XML character.
        message = Regex.Replace(message, "\0", ""); // fix recipes cut off at 511 bytes XML
        var serializer = new XmlSerializer(typeof(T));
        using var reader = XmlReader.Create(new StringReader(message));
        return (T)serializer.Deserialize(reader);
    }

    /// <summary>
    /// Serializes an object to an XML formatted UTF-8 string.
    /// Formats the output with indents and newlines if the <see cref="formattedString"/>
    /// is set to <value>true</value>.
    /// </summary>
    public static string SerializeToString<T>(T message, bool formattedString = false)
    {
        // Uses the runtime type rather than T, so a derived instance passed as its base type is
        // serialized with all its own members; message must not be null.
        var serializer = new XmlSerializer(message.GetType());
        var settings = new XmlWriterSettings
        {
            NewLineHandling = formattedString ? NewLineHandling.Entitize : NewLineHandling.None,
            Indent = formattedString
        };
        using var strWriter = new Utf8StringWriter();
        // The writer is declared after strWriter, so it is disposed first and flushes into
        // strWriter on disposal.
        using var writer = XmlWriter.Create(strWriter, settings);
        serializer.Serialize(writer, message);
        // Read before the XmlWriter is disposed at the end of the method; content still buffered
        // in the XmlWriter at this point is not included.
        return strWriter.ToString();
    }

    public static XmlElement SerializeToXmlElement(object o)
    {
        ArgumentNullException.ThrowIfNull(o, nameof(o));
        var doc = new XmlDocument();
        // The navigator writer is disposed before DocumentElement is read so that everything it
        // buffered has been committed to the document.
        using (var xmlWriter = doc.CreateNavigator()!.AppendChild())
        {
            new XmlSerializer(o.GetType()).Serialize(xmlWriter, o);
        }
        return doc.DocumentElement!;
    }

    public static T DeserializeFromXmlElement<T>(XmlElement element)
    {
        var serializer = new XmlSerializer(typeof(T));
        using var reader = new XmlNodeReader(element);
        return (T)serializer.Deserialize(reader);
    }
}
