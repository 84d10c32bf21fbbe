/*
 * Lists the object subclasses annex metadata can assign, sixteen members numbered 0 to 15 without
 * gaps, covering human body parts, vehicles and guns; each keeps its schema name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum Subclass {
    [pbr::OriginalName("SUBCLASS_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// HumanBody, HumanFace and HumanHead are separate values, with HumanHead at 12 rather than
    /// beside the other two, so the numeric order here does not group related kinds.
    /// </summary>
    [pbr::OriginalName("SUBCLASS_HUMAN_BODY")] HumanBody = 1,
    [pbr::OriginalName("SUBCLASS_HUMAN_FACE")] HumanFace = 2,
    [pbr::OriginalName("SUBCLASS_BICYCLE")] Bicycle = 3,
    [pbr::OriginalName("SUBCLASS_CAR")] Car = 4,
    [pbr::OriginalName("SUBCLASS_MOTORCYCLE")] Motorcycle = 5,
    [pbr::OriginalName("SUBCLASS_BUS")] Bus = 6,
    [pbr::OriginalName("SUBCLASS_TRUCK")] Truck = 7,
    [pbr::OriginalName("SUBCLASS_BOAT")] Boat = 8,
    [pbr::OriginalName("SUBCLASS_SHORT_GUN")] ShortGun = 9,
    [pbr::OriginalName("SUBCLASS_LONG_GUN")] LongGun = 10,
    [pbr::OriginalName("SUBCLASS_UMO")] Umo = 11,
    [pbr::OriginalName("SUBCLASS_HUMAN_HEAD")] HumanHead = 12,
    [pbr::OriginalName("SUBCLASS_VAN")] Van = 13,
    [pbr::OriginalName("SUBCLASS_PICKUP_TRUCK")] PickupTruck = 14,
    [pbr::OriginalName("SUBCLASS_LARGE_TRUCK")] LargeTruck = 15,
  }
}

#endregion Enums
#endregion Designer generated code
