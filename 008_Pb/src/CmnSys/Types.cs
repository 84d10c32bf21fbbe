/*
 * Declares two protobuf enums for the Pb.CmnSys namespace: one tags the kind of value a generic
 * container holds, the other chooses how a requested time is matched. Each pbr::OriginalName
 * attribute ties a C# member to its proto name, which Google.Protobuf reflection and JSON
 * formatting use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#endregion

namespace Pb.CmnSys {

  #region Enums

  /// <summary>
  /// Type of the value carried by a generic value container.
  /// </summary>
  public enum IotaType {
    [pbr::OriginalName("IOTA_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("IOTA_TYPE_EXTENDED")] Extended = 1,
    /// <summary>
    /// From Bool up to LocalizedString, each scalar kind takes an even number and its array form
    /// the next odd one, e.g. U32 = 4 and U32Array = 5; Blob = 22 has no array form.
    /// </summary>
    [pbr::OriginalName("IOTA_TYPE_BOOL")] Bool = 2,
    [pbr::OriginalName("IOTA_TYPE_BOOL_ARRAY")] BoolArray = 3,
    [pbr::OriginalName("IOTA_TYPE_U32")] U32 = 4,
    [pbr::OriginalName("IOTA_TYPE_U32_ARRAY")] U32Array = 5,
    [pbr::OriginalName("IOTA_TYPE_S32")] S32 = 6,
    [pbr::OriginalName("IOTA_TYPE_S32_ARRAY")] S32Array = 7,
    [pbr::OriginalName("IOTA_TYPE_U64")] U64 = 8,
    [pbr::OriginalName("IOTA_TYPE_U64_ARRAY")] U64Array = 9,
    [pbr::OriginalName("IOTA_TYPE_S64")] S64 = 10,
    [pbr::OriginalName("IOTA_TYPE_S64_ARRAY")] S64Array = 11,
    [pbr::OriginalName("IOTA_TYPE_FLOAT")] Float = 12,
    [pbr::OriginalName("IOTA_TYPE_FLOAT_ARRAY")] FloatArray = 13,
    [pbr::OriginalName("IOTA_TYPE_DOUBLE")] Double = 14,
    [pbr::OriginalName("IOTA_TYPE_DOUBLE_ARRAY")] DoubleArray = 15,
    [pbr::OriginalName("IOTA_TYPE_STRING")] String = 16,
    [pbr::OriginalName("IOTA_TYPE_STRING_ARRAY")] StringArray = 17,
    [pbr::OriginalName("IOTA_TYPE_BYTES")] Bytes = 18,
    [pbr::OriginalName("IOTA_TYPE_BYTES_ARRAY")] BytesArray = 19,
    [pbr::OriginalName("IOTA_TYPE_LOCALIZED_STRING")] LocalizedString = 20,
    [pbr::OriginalName("IOTA_TYPE_LOCALIZED_STRING_ARRAY")] LocalizedStringArray = 21,
    [pbr::OriginalName("IOTA_TYPE_BLOB")] Blob = 22,
  }

  /// <summary>
  /// How a requested time is matched.
  /// </summary>
  public enum SetTimeType {
    /// <summary>
    /// Exact is 0, the proto3 default, so a message that leaves this field unset reads as Exact.
    /// </summary>
    [pbr::OriginalName("SET_TIME_TYPE_EXACT")] Exact = 0,
    [pbr::OriginalName("SET_TIME_TYPE_CLOSEST")] Closest = 1,
  }

  #endregion

}

#endregion Designer generated code
