/*
 * Gives the object superclasses for annex metadata, Human, Vehicle, Weapon and Uncertain, each
 * with its schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum Superclass {
    [pbr::OriginalName("SUPERCLASS_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("SUPERCLASS_HUMAN")] Human = 1,
    [pbr::OriginalName("SUPERCLASS_VEHICLE")] Vehicle = 2,
    /// <summary>
    /// Uncertain at 3 is its own member and differs from the unset default Unknown at zero.
    /// </summary>
    [pbr::OriginalName("SUPERCLASS_UNCERTAIN")] Uncertain = 3,
    [pbr::OriginalName("SUPERCLASS_WEAPON")] Weapon = 4,
  }
}

#endregion Enums
#endregion Designer generated code
