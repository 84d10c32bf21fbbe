#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Eagle {

  /// <summary>Holder for reflection information generated from ProtoBuf/Eagle/Eagle.proto</summary>
  public static class EagleReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only inside the static constructor and never reassigned afterwards, so every caller
    /// shares one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Has no setter and no lazy logic; first access triggers the static constructor, which does
    /// the decoding and building.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// If anything here throws, for example on bad Base64 or bytes that do not match the supplied
    /// type info, the runtime reports a TypeInitializationException. Every later access to the
    /// class then fails as well, not just the first.
    /// </summary>
    static EagleReflection() {
      // The pieces are joined in the order listed before decoding, so reordering, splitting
      // wrongly or editing any piece changes the bytes. Convert.FromBase64String throws a
      // FormatException if the joined text is not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpQcm90b0J1Zi9FYWdsZS9FYWdsZS5wcm90bxIIUGIuRWFnbGUikAIKDERh",
            "dGVUaW1lWm9uZRISCgp1dGNfb2Zmc2V0GAEgASgREhAKCHRpbWV6b25lGAIg",
            "ASgFEhEKCXN0ZF9tb250aBgDIAEoBRIQCghzdGRfd2VlaxgEIAEoBRIPCgdz",
            "dGRfZGF5GAUgASgFEhAKCHN0ZF9ob3VyGAYgASgFEhIKCnN0ZF9taW51dGUY",
            "ByABKAUSEAoIc3RkX2JpYXMYCCABKBESEQoJZHN0X21vbnRoGAkgASgFEhAK",
            "CGRzdF93ZWVrGAogASgFEg8KB2RzdF9kYXkYCyABKAUSEAoIZHN0X2hvdXIY",
            "DCABKAUSEgoKZHN0X21pbnV0ZRgNIAEoBRIQCghkc3RfYmlhcxgOIAEoESJ6",
            "CgxQYkFyY2hpdmVIZHISDwoHdmVyc2lvbhgBIAEoDRINCgVjcmMzMhgCIAEo",
            "DRJKChBjb21wcmVzc2lvbl90eXBlGAMgASgOMhkuUGIuRWFnbGUuQ29tcHJl",
            "c3Npb25UeXBlOhVDT01QUkVTU0lPTl9UWVBFX05PTkUiVgoHVmVyc2lvbhIN",
            "CgVtYWpvchgBIAEoDRINCgVtaW5vchgCIAEoDRINCgVjeWNsZRgDIAEoDRIP",
            "CgdyZWxlYXNlGAQgASgNEg0KBWJ1aWxkGAUgASgNIkAKBFJlY3QSDAoEbGVm",
            "dBgBIAEoDRILCgN0b3AYAiABKA0SDQoFcmlnaHQYAyABKA0SDgoGYm90dG9t",
            "GAQgASgNIkEKBVJlY3RGEgwKBGxlZnQYASABKAISCwoDdG9wGAIgASgCEg0K",
            "BXJpZ2h0GAMgASgCEg4KBmJvdHRvbRgEIAEoAiJ3CgVRdWFkRhIaCgFhGAEg",
            "ASgLMg8uUGIuRWFnbGUuUG9pbnQSGgoBYhgCIAEoCzIPLlBiLkVhZ2xlLlBv",
            "aW50EhoKAWMYAyABKAsyDy5QYi5FYWdsZS5Qb2ludBIaCgFkGAQgASgLMg8u",
            "UGIuRWFnbGUuUG9pbnQiHQoFUG9pbnQSCQoBeBgBIAEoAhIJCgF5GAIgASgC",
            "ImwKDFBia2RmMlBhcmFtcxIoCgRhbGdvGAEgASgOMhouUGIuRWFnbGUuSGFz",
            "aGluZ0FsZ29yaXRobRIMCgRzYWx0GAIgASgJEhIKCmhtYWNMZW5ndGgYAyAB",
            "KA0SEAoIbnVtSXRlcnMYBCABKAQiQgoKUGJrZGYyRGF0YRImCgZwYXJhbXMY",
            "ASABKAsyFi5QYi5FYWdsZS5QYmtkZjJQYXJhbXMSDAoEaG1hYxgCIAEoCSIg",
            "CgxTZWN1cmVTdHJpbmcSEAoIZW5jX2RhdGEYASABKAwiKQoJUmFuZ2VVaW50",
            "Eg0KBWxvd2VyGAEgASgEEg0KBXVwcGVyGAIgASgEKmUKD0NvbXByZXNzaW9u",
            "VHlwZRIcChhDT01QUkVTU0lPTl9UWVBFX1VOS05PV04QABIZChVDT01QUkVT",
            "U0lPTl9UWVBFX05PTkUQARIZChVDT01QUkVTU0lPTl9UWVBFX0daSVAQAirQ",
            "BAoPQXBwbGljYXRpb25UeXBlEhwKGEFQUExJQ0FUSU9OX1RZUEVfVU5LTk9X",
            "ThABEiMKH0FQUExJQ0FUSU9OX1RZUEVfREFFTU9OX1NFUlZJQ0UQAhIfChtB",
            "UFBMSUNBVElPTl9UWVBFX0RBRU1PTl9BUFAQAxIbChdBUFBMSUNBVElPTl9U",
            "WVBFX0NMSUVOVBAEEhsKF0FQUExJQ0FUSU9OX1RZUEVfUExBWUVSEAUSLAoo",
            "QVBQTElDQVRJT05fVFlQRV9DQU1FUkFfSU5TVEFMTEVSX0NMSUVOVBAGEiwK",
            "KEFQUExJQ0FUSU9OX1RZUEVfQ0FNRVJBX0lOU1RBTExFUl9EQUVNT04QBxIY",
            "ChRBUFBMSUNBVElPTl9UWVBFX1NESxAIEiAKHEFQUExJQ0FUSU9OX1RZUEVf",
            "QURNSU5fUEFORUwQCRIqCiZBUFBMSUNBVElPTl9UWVBFX1dFQl9DTElFTlRf",
            "REVQUkVDQVRFRBAKEhwKGEFQUExJQ0FUSU9OX1RZUEVfTUZHX0FQUBALEiMK",
            "H0FQUExJQ0FUSU9OX1RZUEVfVklSVFVBTF9NQVRSSVgQDBIoCiRBUFBMSUNB",
            "VElPTl9UWVBFX0NPUFJPQ0VTU09SX1NFUlZJQ0UQDRIkCiBBUFBMSUNBVElP",
            "Tl9UWVBFX0NPUFJPQ0VTU09SX0FQUBAOEiUKIUFQUExJQ0FUSU9OX1RZUEVf",
            "REVWSUNFX1RFU1RfVE9PTBAPEiEKHUFQUExJQ0FUSU9OX1RZUEVfTFBSX0hP",
            "U1RfQVBQEBAqmQEKDUluc3RhbGxlclR5cGUSGgoWSU5TVEFMTEVSX1RZUEVf",
            "VU5LTk9XThAAEhoKFklOU1RBTExFUl9UWVBFX1dJTkRPV1MQARIXChNJTlNU",
            "QUxMRVJfVFlQRV9FREdFEAISGQoVSU5TVEFMTEVSX1RZUEVfQ0FNRVJBEAMS",
            "HAoYSU5TVEFMTEVSX1RZUEVfVU5JVkVSU0FMEAQqbgoQSGFzaGluZ0FsZ29y",
            "aXRobRIcChhIQVNISU5HX0FMR09SSVRITV9TSEEyNTYQABIcChhIQVNISU5H",
            "X0FMR09SSVRITV9TSEE1MTIQARIeChlIQVNISU5HX0FMR09SSVRITV9VTktO",
            "T1dOEP8BKq4BCg1TZXZlcml0eUxldmVsEhoKFlNFVkVSSVRZX0xFVkVMX1VO",
            "S05PV04QABIYChRTRVZFUklUWV9MRVZFTF9ERUJVRxABEhcKE1NFVkVSSVRZ",
            "X0xFVkVMX0lORk8QAhIaChZTRVZFUklUWV9MRVZFTF9XQVJOSU5HEAMSGAoU",
            "U0VWRVJJVFlfTEVWRUxfRVJST1IQBBIYChRTRVZFUklUWV9MRVZFTF9GQVRB",
            "TBAFQgJIAQ=="));
      // The empty array declares that this descriptor imports no other proto files, and the null
      // in the outer info means the file defines no extensions. The enum types and message infos
      // are matched by position against the enums and messages declared in the descriptor bytes.
      // Each message's name array likewise lines up with its fields in declaration order, so
      // DateTimeZone's fourteen names map to its fourteen fields. The four trailing nulls on each
      // message entry mean no oneofs, nested enums, extensions or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.Eagle.CompressionType), typeof(global::Pb.Eagle.ApplicationType), typeof(global::Pb.Eagle.InstallerType), typeof(global::Pb.Eagle.HashingAlgorithm), typeof(global::Pb.Eagle.SeverityLevel), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.DateTimeZone), global::Pb.Eagle.DateTimeZone.Parser, new[]{ "UtcOffset", "Timezone", "StdMonth", "StdWeek", "StdDay", "StdHour", "StdMinute", "StdBias", "DstMonth", "DstWeek", "DstDay", "DstHour", "DstMinute", "DstBias" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.PbArchiveHdr), global::Pb.Eagle.PbArchiveHdr.Parser, new[]{ "Version", "Crc32", "CompressionType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.Version), global::Pb.Eagle.Version.Parser, new[]{ "Major", "Minor", "Cycle", "Release", "Build" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.Rect), global::Pb.Eagle.Rect.Parser, new[]{ "Left", "Top", "Right", "Bottom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.RectF), global::Pb.Eagle.RectF.Parser, new[]{ "Left", "Top", "Right", "Bottom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.QuadF), global::Pb.Eagle.QuadF.Parser, new[]{ "A", "B", "C", "D" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.Point), global::Pb.Eagle.Point.Parser, new[]{ "X", "Y" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.Pbkdf2Params), global::Pb.Eagle.Pbkdf2Params.Parser, new[]{ "Algo", "Salt", "HmacLength", "NumIters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.Pbkdf2Data), global::Pb.Eagle.Pbkdf2Data.Parser, new[]{ "Params", "Hmac" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.SecureString), global::Pb.Eagle.SecureString.Parser, new[]{ "EncData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.Eagle.RangeUint), global::Pb.Eagle.RangeUint.Parser, new[]{ "Lower", "Upper" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
