/*
 * Converts an XmlNode to an XElement by reparsing its outer XML. A null node gives null.
 */
using System.Xml;
using System.Xml.Linq;

namespace IxvaTro.Common.XML;

public static class XmlNodeExtensions
{
    public static XElement? ToXElement(this XmlNode? node)
    {
        return node == null ? null : XElement.Parse(node.OuterXml);
    }
}
