#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Licensing {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnSys/CmnSys.Licensing.proto</summary>
  public static class CmnSysLicensingReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/CmnSys/CmnSys.Licensing.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor and does no work of its own. On the first read, from any
      // thread, the runtime runs the static constructor once and makes other readers wait until it
      // finishes, so every caller gets the same instance. If that constructor threw, this getter
      // is never reached; each access to the class raises TypeInitializationException instead.
      // Callers use the returned descriptor to walk the schema, for example finding
      // LicenseFeatures with FindTypeByName and listing the sixteen fields that the table below
      // names for it.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this field, and it does so once; reads go through
    /// Descriptor, and no other code here assigns it. It holds a single FileDescriptor for the
    /// whole process, so every reflection query on these licensing types shares one object instead
    /// of building a copy per call. It is null only while the constructor is still running or if
    /// that constructor failed. In the failure case the class can no longer be used at all, so a
    /// null value is never handed out through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Static constructor, which the runtime runs once before Descriptor is first read. Its two
    /// steps must stay in this order, because the decoded bytes have to exist before
    /// FromGeneratedCode can parse them. Reading EagleReflection.Descriptor inside the dependency
    /// array makes that class initialize first. The Pb.Eagle schema is therefore complete before
    /// this one resolves references into it. If either step throws, the exception is wrapped in
    /// TypeInitializationException, and the class stays unusable for the rest of the process.
    /// </summary>
    static CmnSysLicensingReflection() {
      // string.Concat joins the chunks into one base64 text, and Convert.FromBase64String decodes
      // it. A chunk with a stray or missing character makes the decode throw FormatException,
      // which then surfaces as TypeInitializationException on every later use of the class. The
      // resulting array is the serialized schema description that FromGeneratedCode parses. Its
      // contents must match the type table passed below: the same enums and messages, in the same
      // order, with the same fields. Changing the schema means replacing this text and that table
      // together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkxpY2Vuc2luZy5wcm90bxITUGIu",
            "Q21uU3lzLkxpY2Vuc2luZxoaUHJvdG9CdWYvRWFnbGUvRWFnbGUucHJvdG8i",
            "uwIKDVZhbGlkYXRpb25LZXkSEwoLcHJvZHVjdEtleXMYASADKAkSNQoLZmlu",
            "Z2VycHJpbnQYAiABKAsyIC5QYi5DbW5TeXMuTGljZW5zaW5nLkZpbmdlcnBy",
            "aW50Eg8KB3ZlcnNpb24YAyABKA0SEAoIc2VydmVySWQYBCABKAkSUgoEdHlw",
            "ZRgFIAEoDjInLlBiLkNtblN5cy5MaWNlbnNpbmcuVmFsaWRhdGlvbktleVR5",
            "cGVzOhtWQUxJREFUSU9OX1RZUEVfX0FDVElWQVRJT04SGwoTdHJpYWxMaWNl",
            "bnNlRWRpdGlvbhgGIAEoDRILCgNza3UYByABKAkSPQoPc2l0ZUZpbmdlcnBy",
            "aW50GAggASgLMiQuUGIuQ21uU3lzLkxpY2Vuc2luZy5TaXRlRmluZ2VycHJp",
            "bnQikwEKBEluZm8SDwoHdmVyc2lvbhgBIAEoDRITCgtzZXJ2ZXJDbGFzcxgC",
            "IAEoDRIRCgl2ZW5kb3JTdHIYAyABKAkSFgoOc2VxdWVuY2VOdW1iZXIYBCAB",
            "KA0SEAoIc2VydmVySWQYBSABKAkSEwoLcHJvZHVjdEtleXMYBiADKAkSEwoL",
            "c2VydmVyQm91bmQYByABKAgiaQoQVmFsaWRhdGlvbktleVNldBI7Cg92YWxp",
            "ZGF0aW9uX2tleXMYASADKAsyIi5QYi5DbW5TeXMuTGljZW5zaW5nLlZhbGlk",
            "YXRpb25LZXkSGAoQbGljZW5zZV9yZXF1ZXN0cxgCIAMoDCIlCg9MaWNlbnNl",
            "S2V5RXJyb3ISEgoKZXJyb3JfY29kZRgBIAEoBSIwChhUYXJnZXRTZXJ2ZXJD",
            "bGFzc1JlcXVlc3QSFAoMc2VydmVyX2NsYXNzGAEgASgNIkgKE0RlYWN0aXZh",
            "dGlvblJlcXVlc3QSEwoLcHJvZHVjdEtleXMYASADKAkSHAoUcmVhY3RpdmF0",
            "aW9uX3JlcXVlc3QYAiABKAgicQoUQWN0aXZhdGlvbktleVJlcXVlc3QSEwoL",
            "cHJvZHVjdEtleXMYASADKAkSRAoTdmFsaWRhdGlvbl9rZXlfdHlwZRgCIAEo",
            "DjInLlBiLkNtblN5cy5MaWNlbnNpbmcuVmFsaWRhdGlvbktleVR5cGVzIjEK",
            "E0FjdGl2YXRlRGVtb1JlcXVlc3QSGgoSZGVtb19saWNlbnNlX2NsYXNzGAEg",
            "ASgJIlMKHkFwcGxpY2FibGVGZWF0dXJlQ291bnRzUmVxdWVzdBIxCgdsaWNl",
            "bnNlGAEgASgLMiAuUGIuQ21uU3lzLkxpY2Vuc2luZy5TaXRlTGljZW5zZSJO",
            "Cg1Qcm9wZXJ0eVZhbHVlEjAKBHR5cGUYASABKA4yIi5QYi5DbW5TeXMuTGlj",
            "ZW5zaW5nLlByb3BlcnR5VHlwZXMSCwoDdmFsGAIgASgJInkKDUNhdGVnb3J5",
            "RW50cnkSMAoEdHlwZRgBIAEoDjIiLlBiLkNtblN5cy5MaWNlbnNpbmcuQ2F0",
            "ZWdvcnlUeXBlcxI2Cgpwcm9wZXJ0aWVzGAIgAygLMiIuUGIuQ21uU3lzLkxp",
            "Y2Vuc2luZy5Qcm9wZXJ0eVZhbHVlIkIKC0ZpbmdlcnByaW50EjMKB2VudHJp",
            "ZXMYASADKAsyIi5QYi5DbW5TeXMuTGljZW5zaW5nLkNhdGVnb3J5RW50cnki",
            "XAoRU2VydmVyRmluZ2VycHJpbnQSEAoIc2VydmVySWQYASABKAkSNQoLZmlu",
            "Z2VycHJpbnQYAiABKAsyIC5QYi5DbW5TeXMuTGljZW5zaW5nLkZpbmdlcnBy",
            "aW50ImgKD1NpdGVGaW5nZXJwcmludBIRCgljbHVzdGVySWQYASABKAkSQgoS",
            "c2VydmVyRmluZ2VycHJpbnRzGAIgAygLMiYuUGIuQ21uU3lzLkxpY2Vuc2lu",
            "Zy5TZXJ2ZXJGaW5nZXJwcmludCLnAwoPTGljZW5zZUZlYXR1cmVzEhwKFG51",
            "bURldmljZUNvbm5lY3Rpb25zGAEgASgNEhUKDW51bUxBTkNsaWVudHMYAiAB",
            "KA0SFgoObnVtTHByQ2hhbm5lbHMYAyABKA0SFQoNbnVtU2RrQ2xpZW50cxgE",
            "IAEoDRIdChVudW1JbnRlZ3JhdGlvbkNsaWVudHMYBSABKA0SGAoQbnVtQXVk",
            "aW9DaGFubmVscxgGIAEoDRIeChZudW1UZXh0VHJhbnNhY3RTb3VyY2VzGAcg",
            "ASgNEhoKEm51bVNwZWFrZXJDaGFubmVscxgIIAEoDRIdChVudW1HYXRld2F5",
            "Q29ubmVjdGlvbnMYCSABKA0SHAoUbnVtQW5hbHl0aWNzQ2hhbm5lbHMYCiAB",
            "KA0SGwoTbnVtRmFpbG92ZXJDaGFubmVscxgLIAEoDRIbChNudW1PcGVuQWxw",
            "ckNoYW5uZWxzGAwgASgNEiAKGG51bUludGVncmF0aW9uV0VQQ2xpZW50cxgN",
            "IAEoDRIcChRudW1GYWNlTWF0Y2hDaGFubmVscxgOIAEoDRIgChhudW1GaXBz",
            "RGV2aWNlQ29ubmVjdGlvbnMYDyABKA0SIgoabnVtV2VhcG9uRGV0ZWN0aW9u",
            "Q2hhbm5lbHMYECABKA0igQEKDUZlYXR1cmVzQmxvY2sSFAoMc2VydmVyX2Ns",
            "YXNzGAEgASgNEiIKB3ZlcnNpb24YAiABKAsyES5QYi5FYWdsZS5WZXJzaW9u",
            "EjYKCGZlYXR1cmVzGAMgASgLMiQuUGIuQ21uU3lzLkxpY2Vuc2luZy5MaWNl",
            "bnNlRmVhdHVyZXMiTQoORmVhdHVyZXNCbG9ja3MSOwoPZmVhdHVyZXNfYmxv",
            "Y2tzGAEgAygLMiIuUGIuQ21uU3lzLkxpY2Vuc2luZy5GZWF0dXJlc0Jsb2Nr",
            "IjsKGUludGVncmF0aW9uSWRlbnRpZmllckxpc3QSHgoWaW50ZWdyYXRpb25f",
            "aWRlbnRpZmllchgBIAMoCSKuAQoOVXBncmFkZUZlYXR1cmUSFgoOdXBncmFk",
            "ZV9zY2hlbWUYASABKA0SDAoEZnJvbRgCIAEoDRIKCgJ0bxgDIAEoDRISCgpm",
            "b3VuZGF0aW9uGAQgASgNEjYKCGZlYXR1cmVzGAUgASgLMiQuUGIuQ21uU3lz",
            "LkxpY2Vuc2luZy5MaWNlbnNlRmVhdHVyZXMSHgoWaW50ZWdyYXRpb25faWRl",
            "bnRpZmllchgGIAEoCSJQCg9VcGdyYWRlRmVhdHVyZXMSPQoQdXBncmFkZV9m",
            "ZWF0dXJlcxgBIAMoCzIjLlBiLkNtblN5cy5MaWNlbnNpbmcuVXBncmFkZUZl",
            "YXR1cmUi2QUKElByb2R1Y3RLZXlGZWF0dXJlcxITCgtwcm9kdWN0X2tleRgB",
            "IAEoCRI2CghmZWF0dXJlcxgCIAEoCzIkLlBiLkNtblN5cy5MaWNlbnNpbmcu",
            "TGljZW5zZUZlYXR1cmVzEhQKDHNlcnZlcl9jbGFzcxgDIAEoDRIaChJkZWFj",
            "dGl2YXRpb25fY291bnQYBCABKAMSEQoJZGVtb190eXBlGAUgASgNEisKBmV4",
            "cGlyeRgGIAEoCzIbLlBiLkNtblN5cy5MaWNlbnNpbmcuRXhwaXJ5EjcKCnJh",
            "d19ibG9ja3MYByABKAsyIy5QYi5DbW5TeXMuTGljZW5zaW5nLkZlYXR1cmVz",
            "QmxvY2tzEj8KEmVkaXRpb25fdXBnX2Jsb2NrcxgIIAEoCzIjLlBiLkNtblN5",
            "cy5MaWNlbnNpbmcuRmVhdHVyZXNCbG9ja3MSPwoSdmVyc2lvbl91cGdfYmxv",
            "Y2tzGAkgASgLMiMuUGIuQ21uU3lzLkxpY2Vuc2luZy5GZWF0dXJlc0Jsb2Nr",
            "cxILCgNza3UYCiABKAkSGwoTcHJvZHVjdF9rZXlfdmVyc2lvbhgLIAEoCRJP",
            "ChdpbnRlZ3JhdGlvbl9pZGVudGlmaWVycxgMIAEoCzIuLlBiLkNtblN5cy5M",
            "aWNlbnNpbmcuSW50ZWdyYXRpb25JZGVudGlmaWVyTGlzdBIxCgxyZW5ld2Fs",
            "X2RhdGUYDSABKAsyGy5QYi5DbW5TeXMuTGljZW5zaW5nLkV4cGlyeRIUCgxs",
            "aWNlbnNlX3R5cGUYDiABKA0SPgoQdXBncmFkZV9mZWF0dXJlcxgPIAEoCzIk",
            "LlBiLkNtblN5cy5MaWNlbnNpbmcuVXBncmFkZUZlYXR1cmVzEkUKFGludGVn",
            "cmF0aW9uX2ZlYXR1cmVzGBAgAygLMicuUGIuQ21uU3lzLkxpY2Vuc2luZy5J",
            "bnRlZ3JhdGlvbkZlYXR1cmUiXgoVUHJvZHVjdEtleUZlYXR1cmVMaXN0EkUK",
            "FHByb2R1Y3Rfa2V5X2ZlYXR1cmVzGAEgAygLMicuUGIuQ21uU3lzLkxpY2Vu",
            "c2luZy5Qcm9kdWN0S2V5RmVhdHVyZXMiHQoGRXhwaXJ5EhMKC2V4cGlyeUhv",
            "dXJzGAEgASgNIvACCgNLZXkSJwoEaW5mbxgBIAEoCzIZLlBiLkNtblN5cy5M",
            "aWNlbnNpbmcuSW5mbxI1CgtmaW5nZXJwcmludBgCIAEoCzIgLlBiLkNtblN5",
            "cy5MaWNlbnNpbmcuRmluZ2VycHJpbnQSNgoIZmVhdHVyZXMYAyABKAsyJC5Q",
            "Yi5DbW5TeXMuTGljZW5zaW5nLkxpY2Vuc2VGZWF0dXJlcxIrCgZleHBpcnkY",
            "BCABKAsyGy5QYi5DbW5TeXMuTGljZW5zaW5nLkV4cGlyeRJFChRwcm9kdWN0",
            "X2tleV9mZWF0dXJlcxgFIAMoCzInLlBiLkNtblN5cy5MaWNlbnNpbmcuUHJv",
            "ZHVjdEtleUZlYXR1cmVzEj4KEHNpdGVfZmluZ2VycHJpbnQYBiABKAsyJC5Q",
            "Yi5DbW5TeXMuTGljZW5zaW5nLlNpdGVGaW5nZXJwcmludBIdChVzaXRlX2Zp",
            "bmdlcnByaW50X2hhc2gYByABKAkiMAoHTGljZW5zZRIlCgNrZXkYASABKAsy",
            "GC5QYi5DbW5TeXMuTGljZW5zaW5nLktleSIoCg1FbmNyeXB0aW9uSGRyEgsK",
            "A2tleRgBIAEoDBIKCgJpdhgCIAEoDCKyAQoLU2l0ZUxpY2Vuc2USIAoYbGVn",
            "YWN5X2xpY2Vuc2VfZmlsZV9ibG9iGAEgASgMEhIKCnN0YXJ0X2RhdGUYAiAB",
            "KAMSEAoIZW5kX2RhdGUYAyABKAMSPgoQc2l0ZV9maW5nZXJwcmludBgEIAEo",
            "CzIkLlBiLkNtblN5cy5MaWNlbnNpbmcuU2l0ZUZpbmdlcnByaW50EhsKE3Rh",
            "cmdldF9zZXJ2ZXJfY2xhc3MYBSABKA0iOwoSTGljZW5zZVNlcnZlclVzYWdl",
            "EhEKCXNlcnZlcl9pZBgBIAEoDBISCgpudW1faW5fdXNlGAIgASgDImQKDExp",
            "Y2Vuc2VVc2FnZRIUCgxmZWF0dXJlX3R5cGUYASABKA0SPgoNc2VydmVyX2Nv",
            "dW50cxgCIAMoCzInLlBiLkNtblN5cy5MaWNlbnNpbmcuTGljZW5zZVNlcnZl",
            "clVzYWdlIkwKEkludGVncmF0aW9uRmVhdHVyZRISCgppZGVudGlmaWVyGAEg",
            "ASgJEiIKB3ZlcnNpb24YAiABKAsyES5QYi5FYWdsZS5WZXJzaW9uKpYBChJW",
            "YWxpZGF0aW9uS2V5VHlwZXMSHwobVkFMSURBVElPTl9UWVBFX19BQ1RJVkFU",
            "SU9OEAASIQodVkFMSURBVElPTl9UWVBFX19ERUFDVElWQVRJT04QARIZChVW",
            "QUxJREFUSU9OX1RZUEVfX0RFTU8QAhIhCh1WQUxJREFUSU9OX1RZUEVfX1JF",
            "QUNUSVZBVElPThAEKvIFCg1Qcm9wZXJ0eVR5cGVzEioKJlBST1BFUlRZX1RZ",
            "UEVfX1BST0NFU1NPUl9fTUFOVUZBQ1RVUkVSEAoSIgoeUFJPUEVSVFlfVFlQ",
            "RV9fUFJPQ0VTU09SX19OQU1FEAsSKgomUFJPUEVSVFlfVFlQRV9fUFJPQ0VT",
            "U09SX19QUk9DRVNTT1JfSUQQDBIlCiFQUk9QRVJUWV9UWVBFX19QUk9DRVNT",
            "T1JfX1ZFUlNJT04QDRImCiJQUk9QRVJUWV9UWVBFX19QUk9DRVNTT1JfX1NU",
            "RVBQSU5HEA4SKQolUFJPUEVSVFlfVFlQRV9fVklERU9fQ09OVFJPTExFUl9f",
            "TkFNRRAUEiwKKFBST1BFUlRZX1RZUEVfX1BIWVNJQ0FMX01FTU9SWV9fQ0FQ",
            "QUNJVFkQHhIwCixQUk9QRVJUWV9UWVBFX19QSFlTSUNBTF9NRU1PUllfX01B",
            "TlVGQUNUVVJFUhAfEjEKLVBST1BFUlRZX1RZUEVfX1BIWVNJQ0FMX01FTU9S",
            "WV9fU0VSSUFMX05VTUJFUhAgEi8KK1BST1BFUlRZX1RZUEVfX05FVFdPUktf",
            "QURBUFRFUl9fTUFDX0FERFJFU1MQKBIwCixQUk9QRVJUWV9UWVBFX19DT01Q",
            "VVRFUl9TWVNURU1fUFJPRFVDVF9fVVVJRBAyEiUKIVBST1BFUlRZX1RZUEVf",
            "X0JJT1NfX01BTlVGQUNUVVJFUhA8EiYKIlBST1BFUlRZX1RZUEVfX0JJT1Nf",
            "X1NFUklBTF9OVU1CRVIQPRIrCidQUk9QRVJUWV9UWVBFX19CQVNFX0JPQVJE",
            "X19NQU5VRkFDVFVSRVIQRhImCiJQUk9QRVJUWV9UWVBFX19CQVNFX0JPQVJE",
            "X19QUk9EVUNUEEcSLAooUFJPUEVSVFlfVFlQRV9fQkFTRV9CT0FSRF9fU0VS",
            "SUFMX05VTUJFUhBIEiMKH1BST1BFUlRZX1RZUEVfX1NZU1RFTV9EUklWRV9f",
            "SUQQUCqfAgoNQ2F0ZWdvcnlUeXBlcxIcChhDQVRFR09SWV9UWVBFX19QUk9D",
            "RVNTT1IQARIjCh9DQVRFR09SWV9UWVBFX19WSURFT19DT05UUk9MTEVSEAIS",
            "IgoeQ0FURUdPUllfVFlQRV9fUEhZU0lDQUxfTUVNT1JZEAMSIgoeQ0FURUdP",
            "UllfVFlQRV9fTkVUV09SS19BREFQVEVSEAQSKgomQ0FURUdPUllfVFlQRV9f",
            "Q09NUFVURVJfU1lTVEVNX1BST0RVQ1QQBRIXChNDQVRFR09SWV9UWVBFX19C",
            "SU9TEAYSHQoZQ0FURUdPUllfVFlQRV9fQkFTRV9CT0FSRBAHEh8KG0NBVEVH",
            "T1JZX1RZUEVfX1NZU1RFTV9EUklWRRAIQgJIAg=="));
      // FromGeneratedCode parses the bytes and resolves cross-file references against the one
      // dependency listed. It binds CLR types by position, matching the three enums and thirty
      // message entries to the schema's declarations in the order given. Each name array lists C#
      // property names in field order, so LicenseFeatures and ProductKeyFeatures each pair sixteen
      // names with sixteen fields. FeaturesBlocks_ and UpgradeFeatures_ end in an underscore
      // because C# forbids a member named like its enclosing class. The four nulls per message
      // mean no oneofs, nested enums, extensions or nested messages. The null after the enum array
      // means the file has no extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Eagle.EagleReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnSys.Licensing.ValidationKeyTypes), typeof(global::Pb.CmnSys.Licensing.PropertyTypes), typeof(global::Pb.CmnSys.Licensing.CategoryTypes), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ValidationKey), global::Pb.CmnSys.Licensing.ValidationKey.Parser, new[]{ "ProductKeys", "Fingerprint", "Version", "ServerId", "Type", "TrialLicenseEdition", "Sku", "SiteFingerprint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.Info), global::Pb.CmnSys.Licensing.Info.Parser, new[]{ "Version", "ServerClass", "VendorStr", "SequenceNumber", "ServerId", "ProductKeys", "ServerBound" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ValidationKeySet), global::Pb.CmnSys.Licensing.ValidationKeySet.Parser, new[]{ "ValidationKeys", "LicenseRequests" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.LicenseKeyError), global::Pb.CmnSys.Licensing.LicenseKeyError.Parser, new[]{ "ErrorCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.TargetServerClassRequest), global::Pb.CmnSys.Licensing.TargetServerClassRequest.Parser, new[]{ "ServerClass" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.DeactivationRequest), global::Pb.CmnSys.Licensing.DeactivationRequest.Parser, new[]{ "ProductKeys", "ReactivationRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ActivationKeyRequest), global::Pb.CmnSys.Licensing.ActivationKeyRequest.Parser, new[]{ "ProductKeys", "ValidationKeyType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ActivateDemoRequest), global::Pb.CmnSys.Licensing.ActivateDemoRequest.Parser, new[]{ "DemoLicenseClass" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ApplicableFeatureCountsRequest), global::Pb.CmnSys.Licensing.ApplicableFeatureCountsRequest.Parser, new[]{ "License" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.PropertyValue), global::Pb.CmnSys.Licensing.PropertyValue.Parser, new[]{ "Type", "Val" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.CategoryEntry), global::Pb.CmnSys.Licensing.CategoryEntry.Parser, new[]{ "Type", "Properties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.Fingerprint), global::Pb.CmnSys.Licensing.Fingerprint.Parser, new[]{ "Entries" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ServerFingerprint), global::Pb.CmnSys.Licensing.ServerFingerprint.Parser, new[]{ "ServerId", "Fingerprint" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.SiteFingerprint), global::Pb.CmnSys.Licensing.SiteFingerprint.Parser, new[]{ "ClusterId", "ServerFingerprints" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.LicenseFeatures), global::Pb.CmnSys.Licensing.LicenseFeatures.Parser, new[]{ "NumDeviceConnections", "NumLANClients", "NumLprChannels", "NumSdkClients", "NumIntegrationClients", "NumAudioChannels", "NumTextTransactSources", "NumSpeakerChannels", "NumGatewayConnections", "NumAnalyticsChannels", "NumFailoverChannels", "NumOpenAlprChannels", "NumIntegrationWEPClients", "NumFaceMatchChannels", "NumFipsDeviceConnections", "NumWeaponDetectionChannels" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.FeaturesBlock), global::Pb.CmnSys.Licensing.FeaturesBlock.Parser, new[]{ "ServerClass", "Version", "Features" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.FeaturesBlocks), global::Pb.CmnSys.Licensing.FeaturesBlocks.Parser, new[]{ "FeaturesBlocks_" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.IntegrationIdentifierList), global::Pb.CmnSys.Licensing.IntegrationIdentifierList.Parser, new[]{ "IntegrationIdentifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.UpgradeFeature), global::Pb.CmnSys.Licensing.UpgradeFeature.Parser, new[]{ "UpgradeScheme", "From", "To", "Foundation", "Features", "IntegrationIdentifier" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.UpgradeFeatures), global::Pb.CmnSys.Licensing.UpgradeFeatures.Parser, new[]{ "UpgradeFeatures_" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ProductKeyFeatures), global::Pb.CmnSys.Licensing.ProductKeyFeatures.Parser, new[]{ "ProductKey", "Features", "ServerClass", "DeactivationCount", "DemoType", "Expiry", "RawBlocks", "EditionUpgBlocks", "VersionUpgBlocks", "Sku", "ProductKeyVersion", "IntegrationIdentifiers", "RenewalDate", "LicenseType", "UpgradeFeatures", "IntegrationFeatures" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.ProductKeyFeatureList), global::Pb.CmnSys.Licensing.ProductKeyFeatureList.Parser, new[]{ "ProductKeyFeatures" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.Expiry), global::Pb.CmnSys.Licensing.Expiry.Parser, new[]{ "ExpiryHours" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.Key), global::Pb.CmnSys.Licensing.Key.Parser, new[]{ "Info", "Fingerprint", "Features", "Expiry", "ProductKeyFeatures", "SiteFingerprint", "SiteFingerprintHash" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.License), global::Pb.CmnSys.Licensing.License.Parser, new[]{ "Key" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.EncryptionHdr), global::Pb.CmnSys.Licensing.EncryptionHdr.Parser, new[]{ "Key", "Iv" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.SiteLicense), global::Pb.CmnSys.Licensing.SiteLicense.Parser, new[]{ "LegacyLicenseFileBlob", "StartDate", "EndDate", "SiteFingerprint", "TargetServerClass" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.LicenseServerUsage), global::Pb.CmnSys.Licensing.LicenseServerUsage.Parser, new[]{ "ServerId", "NumInUse" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.LicenseUsage), global::Pb.CmnSys.Licensing.LicenseUsage.Parser, new[]{ "FeatureType", "ServerCounts" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.Licensing.IntegrationFeature), global::Pb.CmnSys.Licensing.IntegrationFeature.Parser, new[]{ "Identifier", "Version" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
