/*
 * Role element of an adaptation set. DashMpd skips sets whose value is supplementary.
 */
using System.Xml.Serialization;

namespace IxvaTro.Common.Media.MPD;

public class Role
{
    [XmlAttribute("schemeIdUri")]
    public string? SchemeIdUri { get; set; }

    [XmlAttribute("value")]
    public string? Value { get; set; }
}
