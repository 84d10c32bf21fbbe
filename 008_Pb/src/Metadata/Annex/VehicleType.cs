/*
 * Enumerates vehicle types annex metadata can assign, eleven members counting Unknown, numbered
 * without gaps from 0 to 10 so each schema number maps to one member.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Metadata.Annex {
  public enum VehicleType {
    /// <summary>
    /// Unknown at zero is the proto3 default; a number above 10 cast to this type has no member
    /// name and prints as the bare number.
    /// </summary>
    [pbr::OriginalName("VEHICLE_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("VEHICLE_TYPE_VAN")] Van = 1,
    [pbr::OriginalName("VEHICLE_TYPE_CUBE_VAN")] CubeVan = 2,
    [pbr::OriginalName("VEHICLE_TYPE_TRUCK")] Truck = 3,
    [pbr::OriginalName("VEHICLE_TYPE_TRACTOR_TRAILER")] TractorTrailer = 4,
    [pbr::OriginalName("VEHICLE_TYPE_CAR")] Car = 5,
    [pbr::OriginalName("VEHICLE_TYPE_SUV")] Suv = 6,
    [pbr::OriginalName("VEHICLE_TYPE_BUS")] Bus = 7,
    [pbr::OriginalName("VEHICLE_TYPE_MOTORBIKE")] Motorbike = 8,
    [pbr::OriginalName("VEHICLE_TYPE_BICYCLE")] Bicycle = 9,
    [pbr::OriginalName("VEHICLE_TYPE_BOAT")] Boat = 10,
  }
}

#endregion Enums
#endregion Designer generated code
