/*
 * Scheme and value attributes of a SupplementalProperty. DashMpd picks audio URLs by substrings of
 * value.
 */
using System.Xml.Serialization;

namespace IxvaTro.Common.Media.MPD;

public class SupplementalProperty
{
    [XmlAttribute("schemeIdUri")]
    public string? SchemeIdUri { get; set; }

    [XmlAttribute("value")]
    public string? Value { get; set; }
}
