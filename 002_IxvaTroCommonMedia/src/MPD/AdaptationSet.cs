/*
 * XmlSerializer mapping of one MPD AdaptationSet: its representations, supplemental properties and
 * single Role. Absent elements stay null, which DashMpd's URL selectors check before iterating.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace IxvaTro.Common.Media.MPD;

public class AdaptationSet
{
    [XmlElement("Representation", IsNullable = false)]
    public Collection<Representation>? Representations { get; set; }

    [XmlElement("SupplementalProperty", IsNullable = false)]
    public Collection<SupplementalProperty>? SupplementalProperties { get; set; }

    [XmlElement("Role", IsNullable = false)]
    public Role? Role { get; set; }
}
