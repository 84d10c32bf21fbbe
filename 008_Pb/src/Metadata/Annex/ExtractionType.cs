/*
 * Lists the kinds of extraction result annex metadata can describe, a facet and two signature
 * forms, each tied to its schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum ExtractionType {
    /// <summary>
    /// A message that never set this field reads back as Unknown.
    /// </summary>
    [pbr::OriginalName("EXTRACTION_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("EXTRACTION_TYPE_FACET")] Facet = 1,
    [pbr::OriginalName("EXTRACTION_TYPE_GENERIC_SIGNATURE")] GenericSignature = 2,
    [pbr::OriginalName("EXTRACTION_TYPE_BIOMETRIC_SIGNATURE")] BiometricSignature = 3,
  }
}

#endregion Enums
#endregion Designer generated code
