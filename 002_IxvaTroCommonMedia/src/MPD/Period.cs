/*
 * Maps one MPD Period: its adaptation sets and its duration attribute, which stays text for
 * XmlSerializer and is parsed on each read.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NodaTime;
using NodaTime.Text;

namespace IxvaTro.Common.Media.MPD;

[Serializable]
public class Period
{
    public Duration Duration
    {
        get
        {
            // The pattern accepts only total seconds with up to three decimals, so PT12.5S gives
            // 12.5 s. PT1M30S fails and Value throws. A missing attribute gives zero.
            DurationPattern pattern = DurationPattern.CreateWithInvariantCulture("'PT'S.FFF'S'");
            return DurationStringProxy == null ? default : pattern.Parse(DurationStringProxy).Value;
        }
    }

    /// <summary>
    /// The Period's duration attribute as written, parsed by Duration.
    /// </summary>
    [XmlAttribute("duration")]
    public string? DurationStringProxy { get; set; }

    [XmlElement("AdaptationSet", IsNullable = false)]
    public Collection<AdaptationSet>? AdaptationSets { get; set; }
}
