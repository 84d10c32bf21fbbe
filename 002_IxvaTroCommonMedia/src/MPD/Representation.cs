/*
 * XmlSerializer mapping of one Representation. DashMpd reads its MimeType, Width, Height,
 * SupplementalProperties and BaseUrl to pick stream URLs. Width and Height default to 0 when
 * absent. A non-integer id, width or height makes deserialization fail.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace IxvaTro.Common.Media.MPD;

[Serializable]
public class Representation
{
    [XmlAttribute("id")]
    public int Id { get; set; }

    [XmlAttribute("bandwidth")]
    public string? Bandwidth { get; set; }

    [XmlAttribute("width")]
    public int Width { get; set; }

    [XmlAttribute("height")]
    public int Height { get; set; }

    [XmlAttribute("mimeType")]
    public string? MimeType { get; set; }

    [XmlAttribute("codecs")]
    public string? Codecs { get; set; }

    [XmlElement("SupplementalProperty", IsNullable = false)]
    public Collection<SupplementalProperty>? SupplementalProperties { get; set; }

    [XmlElement("BaseURL", IsNullable = false)]
    public string? BaseUrl { get; set; }
}
