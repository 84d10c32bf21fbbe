/*
 * Lists sixteen named colours plus Unknown for annex metadata, numbered 0 to 16 without gaps; the
 * schema names live in OriginalName attributes for JSON and reflection.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum Color {
    /// <summary>
    /// An unset colour reads as zero, Unknown.
    /// </summary>
    [pbr::OriginalName("COLOR_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("COLOR_RED")] Red = 1,
    [pbr::OriginalName("COLOR_GREEN")] Green = 2,
    [pbr::OriginalName("COLOR_YELLOW")] Yellow = 3,
    /// <summary>
    /// DarkBlue at 4, LightBlue at 5 and Blue at 15 are three separate members, so matching on one
    /// does not match the others.
    /// </summary>
    [pbr::OriginalName("COLOR_DARK_BLUE")] DarkBlue = 4,
    [pbr::OriginalName("COLOR_LIGHT_BLUE")] LightBlue = 5,
    [pbr::OriginalName("COLOR_ORANGE")] Orange = 6,
    [pbr::OriginalName("COLOR_PURPLE")] Purple = 7,
    [pbr::OriginalName("COLOR_PINK")] Pink = 8,
    [pbr::OriginalName("COLOR_BROWN")] Brown = 9,
    [pbr::OriginalName("COLOR_GREY")] Grey = 10,
    [pbr::OriginalName("COLOR_BEIGE")] Beige = 11,
    [pbr::OriginalName("COLOR_WHITE")] White = 12,
    [pbr::OriginalName("COLOR_BLACK")] Black = 13,
    [pbr::OriginalName("COLOR_BLOND")] Blond = 14,
    [pbr::OriginalName("COLOR_BLUE")] Blue = 15,
    [pbr::OriginalName("COLOR_SILVER")] Silver = 16,
  }
}

#endregion Enums
#endregion Designer generated code
