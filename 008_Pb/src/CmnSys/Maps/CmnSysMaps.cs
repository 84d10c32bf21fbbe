/*
 * Defines protobuf plumbing for a maps schema. A static reflection holder builds one file
 * descriptor from embedded bytes, on top of two other descriptors, and registers three enums,
 * seven extensions and the message types with their property names. The extension fields attach
 * point, rectangle, ellipse and polygon payloads to MapGeometry, and device, map and saved-view
 * payloads to MapObject. MapGeometry keeps its data in three places: one optional enum field
 * tracked by a presence bit, an extension set and an unknown-field set. Its serialization, sizing,
 * equality, hashing, cloning and merging all visit those three in that same order.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Maps {

  /// <summary>Holder for reflection information generated from Pb/CmnSys/CmnSys.Maps.proto</summary>
  public static class CmnSysMapsReflection {

    #region Descriptor
    /// <summary>File descriptor for Pb/CmnSys/CmnSys.Maps.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, as the language requires for any
      // static member access, so callers see the built descriptor. If building it throws, the
      // failure surfaces as a TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor below, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading the two dependency Descriptor properties inside this constructor runs their own
    /// static constructors first. Those dependency descriptors therefore exist before this file's
    /// descriptor is linked against them.
    /// </summary>
    static CmnSysMapsReflection() {
      // The base64 text is split into chunks that string.Concat joins back together. The decoded
      // bytes go unchanged to FromGeneratedCode as the serialized descriptor, so editing any chunk
      // corrupts the whole descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLk1hcHMucHJvdG8SDlBiLkNtblN5",
            "cy5NYXBzGhxQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLnByb3RvGiBQcm90b0J1",
            "Zi9DbW5TeXMvQ21uU3lzLkdpZC5wcm90byJHCgtNYXBHZW9tZXRyeRItCgR0",
            "eXBlGAEgASgOMh8uUGIuQ21uU3lzLk1hcHMuTWFwR2VvbWV0cnlUeXBlKgkI",
            "yQEQgICAgAIiNAoQTWFwR2VvbWV0cnlQb2ludBIgCgVwb2ludBgBIAEoCzIR",
            "LlBiLkNtblN5cy5Qb2ludEYiOwoUTWFwR2VvbWV0cnlSZWN0YW5nbGUSIwoJ",
            "cmVjdGFuZ2xlGAEgASgLMhAuUGIuQ21uU3lzLlJlY3RGIjkKEk1hcEdlb21l",
            "dHJ5RWxsaXBzZRIjCglyZWN0YW5nbGUYASABKAsyEC5QYi5DbW5TeXMuUmVj",
            "dEYiNwoSTWFwR2VvbWV0cnlQb2x5Z29uEiEKBnBvaW50cxgBIAMoCzIRLlBi",
            "LkNtblN5cy5Qb2ludEYiPQoPTWFwT2JqZWN0Q29sb3VyEgkKAWEYASABKAIS",
            "CQoBchgCIAEoAhIJCgFnGAMgASgCEgkKAWIYBCABKAIi4QEKCU1hcE9iamVj",
            "dBIbCgNnaWQYASABKAsyDi5QYi5DbW5TeXMuR2lkEgwKBG5hbWUYAiABKAkS",
            "EQoJc2hvd0xhYmVsGAMgASgIEi0KCGdlb21ldHJ5GAQgASgLMhsuUGIuQ21u",
            "U3lzLk1hcHMuTWFwR2VvbWV0cnkSKwoEc2l6ZRgFIAEoDjIdLlBiLkNtblN5",
            "cy5NYXBzLk1hcE9iamVjdFNpemUSLwoGY29sb3VyGAYgASgLMh8uUGIuQ21u",
            "U3lzLk1hcHMuTWFwT2JqZWN0Q29sb3VyKgkIyQEQgICAgAIiuQEKD01hcE9i",
            "amVjdERldmljZRIUCgxzaG93Vmlld0NvbmUYASABKAgSEQoJdmlld0FuZ2xl",
            "GAIgASgCEhIKCnZpZXdMZW5ndGgYAyABKAISEQoJdmlld1dpZHRoGAQgASgC",
            "Eh0KA3JvaRgFIAEoCzIQLlBiLkNtblN5cy5SZWN0RhI3CgpkZXZpY2VUeXBl",
            "GAYgASgOMiMuUGIuQ21uU3lzLk1hcHMuTWFwT2JqZWN0RGV2aWNlVHlwZSIO",
            "CgxNYXBPYmplY3RNYXAiFAoSTWFwT2JqZWN0U2F2ZWRWaWV3InAKA01hcBIb",
            "CgNnaWQYASABKAsyDi5QYi5DbW5TeXMuR2lkEgwKBG5hbWUYAiABKAkSDwoH",
            "aW1hZ2VJZBgDIAEoDBItCgptYXBPYmplY3RzGAQgAygLMhkuUGIuQ21uU3lz",
            "Lk1hcHMuTWFwT2JqZWN0InIKDk1hcExldmVsQm91bmRzEhYKDm5vcnRoX2Vh",
            "c3RfbGF0GAEgASgBEhcKD25vcnRoX2Vhc3RfbG9uZxgCIAEoARIWCg5zb3V0",
            "aF93ZXN0X2xhdBgDIAEoARIXCg9zb3V0aF93ZXN0X2xvbmcYBCABKAEitwIK",
            "CE1hcExldmVsEhsKA2dpZBgBIAEoCzIOLlBiLkNtblN5cy5HaWQSHwoHZGV2",
            "aWNlcxgCIAMoCzIOLlBiLkNtblN5cy5HaWQSDgoGZm10X2lkGAMgASgJEhEK",
            "CWdlb19sYWJlbBgEIAEoCRIVCg1pbWdfdHJhbnNmb3JtGAUgASgJEhMKC2Nv",
            "b3JkaW5hdGVzGAYgASgJEjQKDGJvdW5kX3BvaW50cxgHIAEoCzIeLlBiLkNt",
            "blN5cy5NYXBzLk1hcExldmVsQm91bmRzEgwKBG5hbWUYCCABKAkSDgoGc291",
            "cmNlGAkgASgJEhMKC3NvdXJjZV90eXBlGAogASgJEg8KB3Byb2ZpbGUYCyAB",
            "KAkSEAoIc2V0dGluZ3MYDCABKAkSEgoKdXNlX3Jhc3RlchgNIAEoCCLJAQoL",
            "TWFwQnVpbGRpbmcSGwoDZ2lkGAEgASgLMg4uUGIuQ21uU3lzLkdpZBIiCgps",
            "ZXZlbF9naWRzGAIgAygLMg4uUGIuQ21uU3lzLkdpZBIMCgRuYW1lGAMgASgJ",
            "Eg8KB2FkZHJlc3MYBCABKAkSDwoHb3V0bGluZRgFIAEoCRIOCgZmbXRfaWQY",
            "BiABKAkSOQoLbGV2ZWxfaW5mb3MYByADKAsyJC5QYi5DbW5TeXMuTWFwcy5N",
            "YXBCdWlsZGluZ0xldmVsSW5mbyJKChRNYXBCdWlsZGluZ0xldmVsSW5mbxIP",
            "CgdvcmRpbmFsGAEgASgFEiEKCWxldmVsX2dpZBgCIAEoCzIOLlBiLkNtblN5",
            "cy5HaWQiLwoQTWFwT3V0ZG9vckRldmljZRIbCgNnaWQYASABKAsyDi5QYi5D",
            "bW5TeXMuR2lkIi4KCE1hcHNWZWN0EiIKBWl0ZW1zGAEgAygLMhMuUGIuQ21u",
            "U3lzLk1hcHMuTWFwIjQKDlBhdGhCdWZmZXJQYWlyEgwKBHBhdGgYASABKAkS",
            "FAoMYnVmZmVyc19saXN0GAIgAygMIlQKElBhdGhCdWZmZXJQYWlyVmVjdBI+",
            "ChZwYXRoX2J1ZmZlcl9wYWlyc192ZWN0GAEgAygLMh4uUGIuQ21uU3lzLk1h",
            "cHMuUGF0aEJ1ZmZlclBhaXIq0QEKD01hcEdlb21ldHJ5VHlwZRImCiJNQVBf",
            "T0JKRUNUX0dFT01FVFJZX1RZUEVfVU5ERUZJTkVEEAASIgoeTUFQX09CSkVD",
            "VF9HRU9NRVRSWV9UWVBFX1BPSU5UEAESJgoiTUFQX09CSkVDVF9HRU9NRVRS",
            "WV9UWVBFX1JFQ1RBTkdMRRACEiQKIE1BUF9PQkpFQ1RfR0VPTUVUUllfVFlQ",
            "RV9FTExJUFNFEAMSJAogTUFQX09CSkVDVF9HRU9NRVRSWV9UWVBFX1BPTFlH",
            "T04QBCqAAQoNTWFwT2JqZWN0U2l6ZRIdChlNQVBfT0JKRUNUX1NJWkVfVU5E",
            "RUZJTkVEEAASGQoVTUFQX09CSkVDVF9TSVpFX1NNQUxMEAESGgoWTUFQX09C",
            "SkVDVF9TSVpFX01FRElVTRACEhkKFU1BUF9PQkpFQ1RfU0laRV9MQVJHRRAD",
            "Ko0CChNNYXBPYmplY3REZXZpY2VUeXBlEiQKIE1BUF9PQkpFQ1RfREVWSUNF",
            "X1RZUEVfVU5ERUZJTkVEEAASIQodTUFQX09CSkVDVF9ERVZJQ0VfVFlQRV9C",
            "VUxMRVQQARIfChtNQVBfT0JKRUNUX0RFVklDRV9UWVBFX0RPTUUQAhIiCh5N",
            "QVBfT0JKRUNUX0RFVklDRV9UWVBFX0ZJU0hFWUUQAxIkCiBNQVBfT0JKRUNU",
            "X0RFVklDRV9UWVBFX01VTFRJSEVBRBAEEh4KGk1BUF9PQkpFQ1RfREVWSUNF",
            "X1RZUEVfUFRaEAUSIgoeTUFQX09CSkVDVF9ERVZJQ0VfVFlQRV9FTkNPREVS",
            "EAY6VQoNZ2VvbWV0cnlQb2ludBIbLlBiLkNtblN5cy5NYXBzLk1hcEdlb21l",
            "dHJ5GMkBIAEoCzIgLlBiLkNtblN5cy5NYXBzLk1hcEdlb21ldHJ5UG9pbnQ6",
            "XQoRZ2VvbWV0cnlSZWN0YW5nbGUSGy5QYi5DbW5TeXMuTWFwcy5NYXBHZW9t",
            "ZXRyeRjKASABKAsyJC5QYi5DbW5TeXMuTWFwcy5NYXBHZW9tZXRyeVJlY3Rh",
            "bmdsZTpZCg9nZW9tZXRyeUVsbGlwc2USGy5QYi5DbW5TeXMuTWFwcy5NYXBH",
            "ZW9tZXRyeRjLASABKAsyIi5QYi5DbW5TeXMuTWFwcy5NYXBHZW9tZXRyeUVs",
            "bGlwc2U6WQoPZ2VvbWV0cnlQb2x5Z29uEhsuUGIuQ21uU3lzLk1hcHMuTWFw",
            "R2VvbWV0cnkYzAEgASgLMiIuUGIuQ21uU3lzLk1hcHMuTWFwR2VvbWV0cnlQ",
            "b2x5Z29uOlQKD21hcE9iamVjdERldmljZRIZLlBiLkNtblN5cy5NYXBzLk1h",
            "cE9iamVjdBjJASABKAsyHy5QYi5DbW5TeXMuTWFwcy5NYXBPYmplY3REZXZp",
            "Y2U6TgoMbWFwT2JqZWN0TWFwEhkuUGIuQ21uU3lzLk1hcHMuTWFwT2JqZWN0",
            "GMsBIAEoCzIcLlBiLkNtblN5cy5NYXBzLk1hcE9iamVjdE1hcDpaChJtYXBP",
            "YmplY3RTYXZlZFZpZXcSGS5QYi5DbW5TeXMuTWFwcy5NYXBPYmplY3QYzAEg",
            "ASgLMiIuUGIuQ21uU3lzLk1hcHMuTWFwT2JqZWN0U2F2ZWRWaWV3"));
      // The message type infos must appear in the same order as the message types inside the
      // descriptor. MapGeometry is first here, which is why its Descriptor property reads
      // MessageTypes[0]. Each string array must match the C# property names used by reflection
      // accessors. MapObjectMap and MapObjectSavedView pass null because they declare no fields of
      // their own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.CmnSysReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnSys.Maps.MapGeometryType), typeof(global::Pb.CmnSys.Maps.MapObjectSize), typeof(global::Pb.CmnSys.Maps.MapObjectDeviceType), }, new pb::Extension[] { global::Pb.CmnSys.Maps.CmnSysMapsExtensions.GeometryPoint, global::Pb.CmnSys.Maps.CmnSysMapsExtensions.GeometryRectangle, global::Pb.CmnSys.Maps.CmnSysMapsExtensions.GeometryEllipse, global::Pb.CmnSys.Maps.CmnSysMapsExtensions.GeometryPolygon, global::Pb.CmnSys.Maps.CmnSysMapsExtensions.MapObjectDevice, global::Pb.CmnSys.Maps.CmnSysMapsExtensions.MapObjectMap, global::Pb.CmnSys.Maps.CmnSysMapsExtensions.MapObjectSavedView }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapGeometry), global::Pb.CmnSys.Maps.MapGeometry.Parser, new[]{ "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapGeometryPoint), global::Pb.CmnSys.Maps.MapGeometryPoint.Parser, new[]{ "Point" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapGeometryRectangle), global::Pb.CmnSys.Maps.MapGeometryRectangle.Parser, new[]{ "Rectangle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapGeometryEllipse), global::Pb.CmnSys.Maps.MapGeometryEllipse.Parser, new[]{ "Rectangle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapGeometryPolygon), global::Pb.CmnSys.Maps.MapGeometryPolygon.Parser, new[]{ "Points" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapObjectColour), global::Pb.CmnSys.Maps.MapObjectColour.Parser, new[]{ "A", "R", "G", "B" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapObject), global::Pb.CmnSys.Maps.MapObject.Parser, new[]{ "Gid", "Name", "ShowLabel", "Geometry", "Size", "Colour" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapObjectDevice), global::Pb.CmnSys.Maps.MapObjectDevice.Parser, new[]{ "ShowViewCone", "ViewAngle", "ViewLength", "ViewWidth", "Roi", "DeviceType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapObjectMap), global::Pb.CmnSys.Maps.MapObjectMap.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapObjectSavedView), global::Pb.CmnSys.Maps.MapObjectSavedView.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.Map), global::Pb.CmnSys.Maps.Map.Parser, new[]{ "Gid", "Name", "ImageId", "MapObjects" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapLevelBounds), global::Pb.CmnSys.Maps.MapLevelBounds.Parser, new[]{ "NorthEastLat", "NorthEastLong", "SouthWestLat", "SouthWestLong" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapLevel), global::Pb.CmnSys.Maps.MapLevel.Parser, new[]{ "Gid", "Devices", "FmtId", "GeoLabel", "ImgTransform", "Coordinates", "BoundPoints", "Name", "Source", "SourceType", "Profile", "Settings", "UseRaster" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapBuilding), global::Pb.CmnSys.Maps.MapBuilding.Parser, new[]{ "Gid", "LevelGids", "Name", "Address", "Outline", "FmtId", "LevelInfos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapBuildingLevelInfo), global::Pb.CmnSys.Maps.MapBuildingLevelInfo.Parser, new[]{ "Ordinal", "LevelGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapOutdoorDevice), global::Pb.CmnSys.Maps.MapOutdoorDevice.Parser, new[]{ "Gid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.MapsVect), global::Pb.CmnSys.Maps.MapsVect.Parser, new[]{ "Items" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.PathBufferPair), global::Pb.CmnSys.Maps.PathBufferPair.Parser, new[]{ "Path", "BuffersList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Maps.PathBufferPairVect), global::Pb.CmnSys.Maps.PathBufferPairVect.Parser, new[]{ "PathBufferPairsVect" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Extensions
  /// <summary>
  /// Each codec tag is the field number shifted left three bits, with wire type 2
  /// (length-delimited) in the low bits. For example, 201 gives 201*8+2 = 1610, 202 gives 1618, 203
  /// gives 1626 and 204 gives 1634. A field number and its tag must change together.
  /// </summary>
  public static class CmnSysMapsExtensions {
    /// <summary>
    /// Attaches a MapGeometryPoint to a MapGeometry under extension number 201, written as tag
    /// 1610.
    /// </summary>
    public static readonly pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryPoint> GeometryPoint =
      new pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryPoint>(201, pb::FieldCodec.ForMessage(1610, global::Pb.CmnSys.Maps.MapGeometryPoint.Parser));
    public static readonly pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryRectangle> GeometryRectangle =
      new pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryRectangle>(202, pb::FieldCodec.ForMessage(1618, global::Pb.CmnSys.Maps.MapGeometryRectangle.Parser));
    public static readonly pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryEllipse> GeometryEllipse =
      new pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryEllipse>(203, pb::FieldCodec.ForMessage(1626, global::Pb.CmnSys.Maps.MapGeometryEllipse.Parser));
    public static readonly pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryPolygon> GeometryPolygon =
      new pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, global::Pb.CmnSys.Maps.MapGeometryPolygon>(204, pb::FieldCodec.ForMessage(1634, global::Pb.CmnSys.Maps.MapGeometryPolygon.Parser));
    /// <summary>
    /// Reuses number 201 and tag 1610, like GeometryPoint. This does not clash, because extension
    /// numbers are scoped to the message they extend: MapObject here versus MapGeometry there.
    /// </summary>
    public static readonly pb::Extension<global::Pb.CmnSys.Maps.MapObject, global::Pb.CmnSys.Maps.MapObjectDevice> MapObjectDevice =
      new pb::Extension<global::Pb.CmnSys.Maps.MapObject, global::Pb.CmnSys.Maps.MapObjectDevice>(201, pb::FieldCodec.ForMessage(1610, global::Pb.CmnSys.Maps.MapObjectDevice.Parser));
    /// <summary>
    /// Uses number 203 on MapObject, encoded as 203*8+2 = 1626.
    /// </summary>
    public static readonly pb::Extension<global::Pb.CmnSys.Maps.MapObject, global::Pb.CmnSys.Maps.MapObjectMap> MapObjectMap =
      new pb::Extension<global::Pb.CmnSys.Maps.MapObject, global::Pb.CmnSys.Maps.MapObjectMap>(203, pb::FieldCodec.ForMessage(1626, global::Pb.CmnSys.Maps.MapObjectMap.Parser));
    /// <summary>
    /// Uses number 204 on MapObject, encoded as 204*8+2 = 1634.
    /// </summary>
    public static readonly pb::Extension<global::Pb.CmnSys.Maps.MapObject, global::Pb.CmnSys.Maps.MapObjectSavedView> MapObjectSavedView =
      new pb::Extension<global::Pb.CmnSys.Maps.MapObject, global::Pb.CmnSys.Maps.MapObjectSavedView>(204, pb::FieldCodec.ForMessage(1634, global::Pb.CmnSys.Maps.MapObjectSavedView.Parser));
  }
  #endregion

  #region Messages
  public sealed partial class MapGeometry : pb::IExtendableMessage<MapGeometry>, pb::IMessage<MapGeometry>, global::System.IEquatable<MapGeometry>, pb::IDeepCloneable<MapGeometry>, pb::IBufferMessage {
    /// <summary>
    /// Holds tags that were read but matched neither field 1 nor an extension, so they can be
    /// written back out. It stays null until the first such tag arrives.
    /// </summary>
    pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Stays null until an extension is set or merged. The ExtensionSet helpers take it by ref so
    /// they can allocate it lazily.
    /// </summary>
    pb::ExtensionSet<global::Pb.CmnSys.Maps.MapGeometry> _extensions;
    pb::ExtensionSet<global::Pb.CmnSys.Maps.MapGeometry> _Extensions { get { return _extensions; } }
    /// <summary>
    /// Presence bits for optional fields. Bit 0 (mask 1) records whether Type has been assigned.
    /// </summary>
    private int _hasBits0;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The stored enum value; it is only meaningful while bit 0 of _hasBits0 is set.
    /// </summary>
    private global::Pb.CmnSys.Maps.MapGeometryType type_;
    /// <summary>Gets whether the type field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasType {
      // Presence comes from the bit, not from the value. A Type set explicitly to the default enum
      // member still reports true.
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the type field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearType() {
      // Only the presence bit is cleared and type_ keeps its old value. The Type getter and the
      // serializer both check the bit, so the stale value is neither read nor written.
      _hasBits0 &= ~1;
    }

    /// <summary>
    /// The factory hands the parser a fresh empty instance for each parse, which is then filled by
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<MapGeometry> _parser = new pb::MessageParser<MapGeometry>(() => new MapGeometry());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MapGeometry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches MapGeometry's position as the first message type in the descriptor; see
      // the registration order in the static constructor.
      get { return global::Pb.CmnSys.Maps.CmnSysMapsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapGeometry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapGeometry(MapGeometry other) : this() {
      // Copies the presence bits together with the enum value, so the copy reports the same
      // HasType. The two sets go through the library Clone helpers instead of sharing references.
      _hasBits0 = other._hasBits0;
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      _extensions = pb::ExtensionSet.Clone(other._extensions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapGeometry Clone() {
      // Returns an independent copy built by the copy constructor.
      return new MapGeometry(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Maps.MapGeometryType Type {
      // A new instance has _hasBits0 = 0, so Type returns MapObjectGeometryTypeUndefined. After
      // Type = X, bit 0 is 1 and the getter returns X.
      get { return (_hasBits0 & 1) != 0 ? type_ : TypeDefaultValue; }
      set {
        // Any assignment marks the field present, including assigning the default member. That
        // value is then serialized with tag 8.
        _hasBits0 |= 1;
        type_ = value;
      }
    }

    /// <summary>
    /// The value Type reports while the field is absent.
    /// </summary>
    private static readonly global::Pb.CmnSys.Maps.MapGeometryType TypeDefaultValue = global::Pb.CmnSys.Maps.MapGeometryType.MapObjectGeometryTypeUndefined;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for other types, and the typed overload returns false for null.
      return Equals(other as MapGeometry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MapGeometry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison goes through the getter. An instance with no Type set and one with Type
      // explicitly set to the default member compare equal here, even though their HasType
      // differs.
      if (Type != other.Type) return false;
      // The static object.Equals handles a null on either side before delegating to the set's own
      // Equals.
      if (!Equals(_extensions, other._extensions)) {
        return false;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each part that is present; an empty message hashes to 1.
      int hash = 1;
      if (HasType) hash ^= Type.GetHashCode();
      if (_extensions != null) {
        hash ^= _extensions.GetHashCode();
      }
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the library's diagnostic JSON text for logging and debugging, including fields
      // otherwise hidden.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage sends the work to InternalWriteTo through the IBufferMessage interface, so
      // both paths emit the same bytes.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). The field is written
      // only when its presence bit is set.
      if (HasType) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      // Extensions are written after the regular field and unknown fields come last. Merging a
      // message parsed from these bytes gives back the same content.
      if (_extensions != null) {
        _extensions.WriteTo(ref output);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasType) {
        // One byte for tag 8 plus the varint size of the enum number. An enum value of 2 costs 1+1
        // = 2 bytes. A negative enum value costs 10 bytes for the varint, because it is
        // sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_extensions != null) {
        size += _extensions.CalculateSize();
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MapGeometry other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this instance; absent fields leave the current
      // value and its presence bit unchanged.
      if (other.HasType) {
        Type = other.Type;
      }
      // Passed by ref so the helper can create this instance's set when it is still null and other
      // has extensions.
      pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom below. Values read there are merged into
      // whatever this instance already holds.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // Only tag 8 is handled directly. Field 1 arriving with any other wire type falls through to
      // the extension and unknown-field handling.
      if (tag == 8) {
        // The number read is cast without range checking, so an enum number this code does not
        // name is still stored and reported as present.
        Type = (global::Pb.CmnSys.Maps.MapGeometryType) input.ReadEnum();
              continue;
            }
            // Tags the extension set does not claim are kept in the unknown-field set, so they
            // survive a later WriteTo.
            if (!pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
    }

    /// <summary>Gets the value of the specified extension</summary>
    public TValue GetExtension<TValue>(pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, TValue> extension) {
      // The set is passed by ref. When the extension is absent, the result is the extension's
      // default value rather than an error.
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    /// <summary>Gets the value of the specified extension</summary>
    public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<global::Pb.CmnSys.Maps.MapGeometry, TValue> extension) {
      return pb::ExtensionSet.Get(ref _extensions, extension);
    }
    /// <summary>Gets the value of the specified extension</summary>
    public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<global::Pb.CmnSys.Maps.MapGeometry, TValue> extension) {
      // Unlike GetExtension, this creates and stores an empty repeated field when none exists.
      // Items added to the returned list are therefore kept on the message.
      return pb::ExtensionSet.GetOrInitialize(ref _extensions, extension);
    }
    /// <summary>Sets the value of the specified extension</summary>
    public void SetExtension<TValue>(pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, TValue> extension, TValue value) {
      // Allocates _extensions on first use through the ref parameter, then stores value under the
      // extension's field number.
      pb::ExtensionSet.Set(ref _extensions, extension, value);
    }
    /// <summary>Returns true if the extension is set</summary>
    public bool HasExtension<TValue>(pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, TValue> extension) {
      // Reports presence for the given extension; the extension set starts out null until an
      // extension is first set or merged.
      return pb::ExtensionSet.Has(ref _extensions, extension);
    }
    /// <summary>Clears the value of the specified extension</summary>
    public void ClearExtension<TValue>(pb::Extension<global::Pb.CmnSys.Maps.MapGeometry, TValue> extension) {
      // Removes the singular extension's value, so HasExtension then returns false for it.
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
    /// <summary>Clears the value of the specified extension</summary>
    public void ClearExtension<TValue>(pb::RepeatedExtension<global::Pb.CmnSys.Maps.MapGeometry, TValue> extension) {
      // Removes the repeated extension's list entirely; a later GetOrInitializeExtension starts
      // again from an empty list.
      pb::ExtensionSet.Clear(ref _extensions, extension);
    }
  
    partial void OnConstruction();
  
  }

  #endregion

}

#endregion Designer generated code
