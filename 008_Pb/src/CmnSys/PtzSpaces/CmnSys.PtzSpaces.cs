/*
 * Builds, once per process, the protobuf file descriptor for twenty enum types covering pan/tilt,
 * zoom, focus and iris, each in position, speed or continuous velocity variants. The static
 * constructor decodes embedded descriptor bytes and links them with no dependencies and no message
 * types. It then attaches the CLR enum types by position. The Descriptor property exposes the
 * result, so code can look up these enums' values by name or number through protobuf reflection
 * without knowing the CLR types in advance.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.PtzSpaces {

  /// <summary>Holder for reflection information generated from Protobuf/CmnSys/CmnSys.PtzSpaces.proto</summary>
  public static class CmnSysPtzSpacesReflection {
    #region Descriptor
    /// <summary>File descriptor for Protobuf/CmnSys/CmnSys.PtzSpaces.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Nothing is decoded until this property, or another static member, is first used; that
      // first use runs the static constructor, and every read after it returns the same descriptor
      // instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor below and never reassigned afterwards, so it is never
    /// null once the class has initialized without error.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime guarantees this body runs once and blocks other threads until it finishes. If it
    /// throws, the class stays unusable for the rest of the process, and every later access raises
    /// TypeInitializationException instead of retrying.
    /// </summary>
    static CmnSysPtzSpacesReflection() {
      // The chunks are concatenated into a single Base64 string and decoded once into the
      // serialized descriptor. They form one unit: changing, dropping or reordering any chunk
      // changes the decoded bytes. Malformed Base64 raises FormatException here, which surfaces to
      // callers wrapped in TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLlB0elNwYWNlcy5wcm90bxITUGIu",
            "Q21uU3lzLlB0elNwYWNlcypuChxQYW5UaWx0QWJzb2x1dGVQb3NpdGlvblNw",
            "YWNlEiYKIlBUX0FCU09MVVRFX1BPU0lUSU9OX1NQQUNFX1VOS05PV04QABIm",
            "CiJQVF9BQlNPTFVURV9QT1NJVElPTl9TUEFDRV9HRU5FUklDEAEqZQoZUGFu",
            "VGlsdEFic29sdXRlU3BlZWRTcGFjZRIjCh9QVF9BQlNPTFVURV9TUEVFRF9T",
            "UEFDRV9VTktOT1dOEAASIwofUFRfQUJTT0xVVEVfU1BFRURfU1BBQ0VfR0VO",
            "RVJJQxABKmkKGVpvb21BYnNvbHV0ZVBvc2l0aW9uU3BhY2USJQohWl9BQlNP",
            "TFVURV9QT1NJVElPTl9TUEFDRV9VTktOT1dOEAASJQohWl9BQlNPTFVURV9Q",
            "T1NJVElPTl9TUEFDRV9HRU5FUklDEAEqYAoWWm9vbUFic29sdXRlU3BlZWRT",
            "cGFjZRIiCh5aX0FCU09MVVRFX1NQRUVEX1NQQUNFX1VOS05PV04QABIiCh5a",
            "X0FCU09MVVRFX1NQRUVEX1NQQUNFX0dFTkVSSUMQASqSAQocUGFuVGlsdFJl",
            "bGF0aXZlUG9zaXRpb25TcGFjZRImCiJQVF9SRUxBVElWRV9QT1NJVElPTl9T",
            "UEFDRV9VTktOT1dOEAASJgoiUFRfUkVMQVRJVkVfUE9TSVRJT05fU1BBQ0Vf",
            "R0VORVJJQxABEiIKHlBUX1JFTEFUSVZFX1BPU0lUSU9OX1NQQUNFX0ZPVhAC",
            "KmUKGVBhblRpbHRSZWxhdGl2ZVNwZWVkU3BhY2USIwofUFRfUkVMQVRJVkVf",
            "U1BFRURfU1BBQ0VfVU5LTk9XThAAEiMKH1BUX1JFTEFUSVZFX1NQRUVEX1NQ",
            "QUNFX0dFTkVSSUMQASqMAQoZWm9vbVJlbGF0aXZlUG9zaXRpb25TcGFjZRIl",
            "CiFaX1JFTEFUSVZFX1BPU0lUSU9OX1NQQUNFX1VOS05PV04QABIlCiFaX1JF",
            "TEFUSVZFX1BPU0lUSU9OX1NQQUNFX0dFTkVSSUMQARIhCh1aX1JFTEFUSVZF",
            "X1BPU0lUSU9OX1NQQUNFX0ZPVhACKmAKFlpvb21SZWxhdGl2ZVNwZWVkU3Bh",
            "Y2USIgoeWl9SRUxBVElWRV9TUEVFRF9TUEFDRV9VTktOT1dOEAASIgoeWl9S",
            "RUxBVElWRV9TUEVFRF9TUEFDRV9HRU5FUklDEAEqdAoeUGFuVGlsdENvbnRp",
            "bnVvdXNWZWxvY2l0eVNwYWNlEigKJFBUX0NPTlRJTlVPVVNfVkVMT0NJVFlf",
            "U1BBQ0VfVU5LTk9XThAAEigKJFBUX0NPTlRJTlVPVVNfVkVMT0NJVFlfU1BB",
            "Q0VfR0VORVJJQxABKm8KG1pvb21Db250aW51b3VzVmVsb2NpdHlTcGFjZRIn",
            "CiNaX0NPTlRJTlVPVVNfVkVMT0NJVFlfU1BBQ0VfVU5LTk9XThAAEicKI1pf",
            "Q09OVElOVU9VU19WRUxPQ0lUWV9TUEFDRV9HRU5FUklDEAEqcgoaRm9jdXNB",
            "YnNvbHV0ZVBvc2l0aW9uU3BhY2USKQolRk9DVVNfQUJTT0xVVEVfUE9TSVRJ",
            "T05fU1BBQ0VfVU5LTk9XThAAEikKJUZPQ1VTX0FCU09MVVRFX1BPU0lUSU9O",
            "X1NQQUNFX0dFTkVSSUMQASppChdGb2N1c0Fic29sdXRlU3BlZWRTcGFjZRIm",
            "CiJGT0NVU19BQlNPTFVURV9TUEVFRF9TUEFDRV9VTktOT1dOEAASJgoiRk9D",
            "VVNfQUJTT0xVVEVfU1BFRURfU1BBQ0VfR0VORVJJQxABKngKHEZvY3VzQ29u",
            "dGludW91c1ZlbG9jaXR5U3BhY2USKwonRk9DVVNfQ09OVElOVU9VU19WRUxP",
            "Q0lUWV9TUEFDRV9VTktOT1dOEAASKwonRk9DVVNfQ09OVElOVU9VU19WRUxP",
            "Q0lUWV9TUEFDRV9HRU5FUklDEAEqcgoaRm9jdXNSZWxhdGl2ZVBvc2l0aW9u",
            "U3BhY2USKQolRk9DVVNfUkVMQVRJVkVfUE9TSVRJT05fU1BBQ0VfVU5LTk9X",
            "ThAAEikKJUZPQ1VTX1JFTEFUSVZFX1BPU0lUSU9OX1NQQUNFX0dFTkVSSUMQ",
            "ASppChdGb2N1c1JlbGF0aXZlU3BlZWRTcGFjZRImCiJGT0NVU19SRUxBVElW",
            "RV9TUEVFRF9TUEFDRV9VTktOT1dOEAASJgoiRk9DVVNfUkVMQVRJVkVfU1BF",
            "RURfU1BBQ0VfR0VORVJJQxABKm8KGUlyaXNBYnNvbHV0ZVBvc2l0aW9uU3Bh",
            "Y2USKAokSVJJU19BQlNPTFVURV9QT1NJVElPTl9TUEFDRV9VTktOT1dOEAAS",
            "KAokSVJJU19BQlNPTFVURV9QT1NJVElPTl9TUEFDRV9HRU5FUklDEAEqZgoW",
            "SXJpc0Fic29sdXRlU3BlZWRTcGFjZRIlCiFJUklTX0FCU09MVVRFX1NQRUVE",
            "X1NQQUNFX1VOS05PV04QABIlCiFJUklTX0FCU09MVVRFX1NQRUVEX1NQQUNF",
            "X0dFTkVSSUMQASp1ChtJcmlzQ29udGludW91c1ZlbG9jaXR5U3BhY2USKgom",
            "SVJJU19DT05USU5VT1VTX1ZFTE9DSVRZX1NQQUNFX1VOS05PV04QABIqCiZJ",
            "UklTX0NPTlRJTlVPVVNfVkVMT0NJVFlfU1BBQ0VfR0VORVJJQxABKm8KGUly",
            "aXNSZWxhdGl2ZVBvc2l0aW9uU3BhY2USKAokSVJJU19SRUxBVElWRV9QT1NJ",
            "VElPTl9TUEFDRV9VTktOT1dOEAASKAokSVJJU19SRUxBVElWRV9QT1NJVElP",
            "Tl9TUEFDRV9HRU5FUklDEAEqZgoWSXJpc1JlbGF0aXZlU3BlZWRTcGFjZRIl",
            "CiFJUklTX1JFTEFUSVZFX1NQRUVEX1NQQUNFX1VOS05PV04QABIlCiFJUklT",
            "X1JFTEFUSVZFX1NQRUVEX1NQQUNFX0dFTkVSSUMQAQ=="));
      // The empty dependency array means the descriptor uses no types from other descriptor files,
      // so no other initializer runs first. The enum type list binds CLR types to the descriptor's
      // enums by index. Index 0 binds PanTiltAbsolutePositionSpace, and index 12 binds
      // FocusContinuousVelocitySpace, ahead of the focus relative types. Re-sorting, inserting or
      // removing entries would attach the wrong CLR enum to a descriptor. The two trailing nulls
      // declare no extensions and no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {
            typeof(global::Pb.CmnSys.PtzSpaces.PanTiltAbsolutePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.PanTiltAbsoluteSpeedSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.ZoomAbsolutePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.ZoomAbsoluteSpeedSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.PanTiltRelativePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.PanTiltRelativeSpeedSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.ZoomRelativePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.ZoomRelativeSpeedSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.PanTiltContinuousVelocitySpace),
            typeof(global::Pb.CmnSys.PtzSpaces.ZoomContinuousVelocitySpace),
            typeof(global::Pb.CmnSys.PtzSpaces.FocusAbsolutePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.FocusAbsoluteSpeedSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.FocusContinuousVelocitySpace),
            typeof(global::Pb.CmnSys.PtzSpaces.FocusRelativePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.FocusRelativeSpeedSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace),
            typeof(global::Pb.CmnSys.PtzSpaces.IrisRelativePositionSpace),
            typeof(global::Pb.CmnSys.PtzSpaces.IrisRelativeSpeedSpace),
          }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
