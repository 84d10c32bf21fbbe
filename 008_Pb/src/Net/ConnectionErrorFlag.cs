/*
 * Defines connection error bits for Pb.Net as a uint flags enum, so one value can hold several
 * errors, such as TimedOut | Network giving 10.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Enums
namespace Pb.Net {
  /// <summary>
  /// With Flags, ToString of a combined value lists member names, so 10 prints as "TimedOut,
  /// Network"; no member is 0, so an empty set prints as 0.
  /// </summary>
  [global::System.Flags]
  public enum ConnectionErrorFlag : uint {
    [pbr::OriginalName("NOT_PRESENT")] NotPresent = 1,
    [pbr::OriginalName("TIMED_OUT")] TimedOut = 2,
    [pbr::OriginalName("INCOMPATIBLE")] Incompatible = 4,
    [pbr::OriginalName("NETWORK")] Network = 8,
    [pbr::OriginalName("FAILED")] Failed = 16,
    /// <summary>
    /// Bit value 32 has no member; License takes 64.
    /// </summary>
    [pbr::OriginalName("LICENSE")] License = 64,
    [pbr::OriginalName("RESOURCE_IN_USE")] ResourceInUse = 128,
    [pbr::OriginalName("AUTH_FAILED")] AuthFailed = 256,
    [pbr::OriginalName("WRONG_ENDPOINT")] WrongEndpoint = 512,
    [pbr::OriginalName("LONG_FAILED")] LongFailed = 1024,
    [pbr::OriginalName("FACTORY_DEFAULT")] FactoryDefault = 2048,
  }
}

#endregion Enums
#endregion Designer generated code
