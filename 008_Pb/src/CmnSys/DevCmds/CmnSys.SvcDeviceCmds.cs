#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.DevCmds {

  /// <summary>
  /// Holds the reflection metadata for every enum and message in this file. It is built once from
  /// the embedded descriptor data and the CLR type registrations below.
  /// </summary>
  public static class CmnSysSvcDeviceCmdsReflection {

    #region Descriptor
    /// <summary>
    /// Never null once the static constructor has finished, because the field is assigned only
    /// there.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class, before Descriptor can be read. If the embedded text
    /// is not valid Base64, or does not parse as a descriptor, the exception surfaces as a
    /// TypeInitializationException. Every later access to this class then fails the same way, so a
    /// bad edit here breaks reflection over all of these messages.
    /// </summary>
    static CmnSysSvcDeviceCmdsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ci1Qcm90b0J1Zi9DbW5TeXNTdmMvQ21uU3lzLlN2Y0RldmljZUNtZHMucHJv",
            "dG8SEVBiLkNtblN5cy5EZXZDbWRzIioKDVBhblRpbHRWZWN0b3ISCwoDcGFu",
            "GAEgASgCEgwKBHRpbHQYAiABKAIiGgoKWm9vbVZlY3RvchIMCgR6b29tGAEg",
            "ASgCIpEBCg9QYW5UaWx0UG9zaXRpb24SNwoNcGFuVGlsdFZlY3RvchgBIAEo",
            "CzIgLlBiLkNtblN5cy5EZXZDbWRzLlBhblRpbHRWZWN0b3ISRQoUcGFuVGls",
            "dFBvc2l0aW9uU3BhY2UYAiABKA4yJy5QYi5DbW5TeXMuRGV2Q21kcy5QYW5U",
            "aWx0UG9zaXRpb25TcGFjZSKCAQoMWm9vbVBvc2l0aW9uEjEKCnpvb21WZWN0",
            "b3IYASABKAsyHS5QYi5DbW5TeXMuRGV2Q21kcy5ab29tVmVjdG9yEj8KEXpv",
            "b21Qb3NpdGlvblNwYWNlGAIgASgOMiQuUGIuQ21uU3lzLkRldkNtZHMuWm9v",
            "bVBvc2l0aW9uU3BhY2UiiAEKDFBhblRpbHRTcGVlZBI3Cg1wYW5UaWx0VmVj",
            "dG9yGAEgASgLMiAuUGIuQ21uU3lzLkRldkNtZHMuUGFuVGlsdFZlY3RvchI/",
            "ChFwYW5UaWx0U3BlZWRTcGFjZRgCIAEoDjIkLlBiLkNtblN5cy5EZXZDbWRz",
            "LlBhblRpbHRTcGVlZFNwYWNlInkKCVpvb21TcGVlZBIxCgp6b29tVmVjdG9y",
            "GAEgASgLMh0uUGIuQ21uU3lzLkRldkNtZHMuWm9vbVZlY3RvchI5Cg56b29t",
            "U3BlZWRTcGFjZRgCIAEoDjIhLlBiLkNtblN5cy5EZXZDbWRzLlpvb21TcGVl",
            "ZFNwYWNlIoQBCg5QYW5UaWx0UmVxdWVzdBI7Cg9wYW5UaWx0UG9zaXRpb24Y",
            "ASABKAsyIi5QYi5DbW5TeXMuRGV2Q21kcy5QYW5UaWx0UG9zaXRpb24SNQoM",
            "cGFuVGlsdFNwZWVkGAIgASgLMh8uUGIuQ21uU3lzLkRldkNtZHMuUGFuVGls",
            "dFNwZWVkInUKC1pvb21SZXF1ZXN0EjUKDHpvb21Qb3NpdGlvbhgBIAEoCzIf",
            "LlBiLkNtblN5cy5EZXZDbWRzLlpvb21Qb3NpdGlvbhIvCgl6b29tU3BlZWQY",
            "AiABKAsyHC5QYi5DbW5TeXMuRGV2Q21kcy5ab29tU3BlZWQihAEKElBUWkFi",
            "c29sdXRlTW92ZVJlcRI5Cg5wYW5UaWx0UmVxdWVzdBgBIAEoCzIhLlBiLkNt",
            "blN5cy5EZXZDbWRzLlBhblRpbHRSZXF1ZXN0EjMKC3pvb21SZXF1ZXN0GAIg",
            "ASgLMh4uUGIuQ21uU3lzLkRldkNtZHMuWm9vbVJlcXVlc3QifgoUUFRaQ29u",
            "dGludW91c01vdmVSZXESNQoMcGFuVGlsdFNwZWVkGAEgASgLMh8uUGIuQ21u",
            "U3lzLkRldkNtZHMuUGFuVGlsdFNwZWVkEi8KCXpvb21TcGVlZBgCIAEoCzIc",
            "LlBiLkNtblN5cy5EZXZDbWRzLlpvb21TcGVlZCKEAQoSUFRaUmVsYXRpdmVN",
            "b3ZlUmVxEjkKDnBhblRpbHRSZXF1ZXN0GAEgASgLMiEuUGIuQ21uU3lzLkRl",
            "dkNtZHMuUGFuVGlsdFJlcXVlc3QSMwoLem9vbVJlcXVlc3QYAiABKAsyHi5Q",
            "Yi5DbW5TeXMuRGV2Q21kcy5ab29tUmVxdWVzdCIMCgpQVFpTdG9wUmVxIrkB",
            "ChBGb2N1c0Fic29sdXRlUmVxEhAKCHBvc2l0aW9uGAEgASgCEg0KBXNwZWVk",
            "GAIgASgCEkQKDXBvc2l0aW9uU3BhY2UYAyABKA4yLS5QYi5DbW5TeXMuRGV2",
            "Q21kcy5Gb2N1c0Fic29sdXRlUG9zaXRpb25TcGFjZRI+CgpzcGVlZFNwYWNl",
            "GAQgASgOMiouUGIuQ21uU3lzLkRldkNtZHMuRm9jdXNBYnNvbHV0ZVNwZWVk",
            "U3BhY2UiZgoSRm9jdXNDb250aW51b3VzUmVxEhAKCHZlbG9jaXR5GAEgASgC",
            "Ej4KBXNwYWNlGAIgASgOMi8uUGIuQ21uU3lzLkRldkNtZHMuRm9jdXNDb250",
            "aW51b3VzVmVsb2NpdHlTcGFjZSK5AQoQRm9jdXNSZWxhdGl2ZVJlcRIQCghw",
            "b3NpdGlvbhgBIAEoAhINCgVzcGVlZBgCIAEoAhJECg1wb3NpdGlvblNwYWNl",
            "GAMgASgOMi0uUGIuQ21uU3lzLkRldkNtZHMuRm9jdXNSZWxhdGl2ZVBvc2l0",
            "aW9uU3BhY2USPgoKc3BlZWRTcGFjZRgEIAEoDjIqLlBiLkNtblN5cy5EZXZD",
            "bWRzLkZvY3VzUmVsYXRpdmVTcGVlZFNwYWNlIhEKD0ZvY3VzT25lU2hvdFJl",
            "cSIOCgxGb2N1c1N0b3BSZXEitgEKD0lyaXNBYnNvbHV0ZVJlcRIQCghwb3Np",
            "dGlvbhgBIAEoAhINCgVzcGVlZBgCIAEoAhJDCg1wb3NpdGlvblNwYWNlGAMg",
            "ASgOMiwuUGIuQ21uU3lzLkRldkNtZHMuSXJpc0Fic29sdXRlUG9zaXRpb25T",
            "cGFjZRI9CgpzcGVlZFNwYWNlGAQgASgOMikuUGIuQ21uU3lzLkRldkNtZHMu",
            "SXJpc0Fic29sdXRlU3BlZWRTcGFjZSJkChFJcmlzQ29udGludW91c1JlcRIQ",
            "Cgh2ZWxvY2l0eRgBIAEoAhI9CgVzcGFjZRgCIAEoDjIuLlBiLkNtblN5cy5E",
            "ZXZDbWRzLklyaXNDb250aW51b3VzVmVsb2NpdHlTcGFjZSK2AQoPSXJpc1Jl",
            "bGF0aXZlUmVxEhAKCHBvc2l0aW9uGAEgASgCEg0KBXNwZWVkGAIgASgCEkMK",
            "DXBvc2l0aW9uU3BhY2UYAyABKA4yLC5QYi5DbW5TeXMuRGV2Q21kcy5Jcmlz",
            "UmVsYXRpdmVQb3NpdGlvblNwYWNlEj0KCnNwZWVkU3BhY2UYBCABKA4yKS5Q",
            "Yi5DbW5TeXMuRGV2Q21kcy5JcmlzUmVsYXRpdmVTcGVlZFNwYWNlIg0KC0ly",
            "aXNTdG9wUmVxIgsKCVJlYm9vdFJlcSIZChdUcmlnZ2VyRGlnaXRhbE91dHB1",
            "dFJlcSq1BAoNRGV2aWNlQ21kVHlwZRIbChdERVZJQ0VfQ01EX1RZUEVfVU5L",
            "Tk9XThAAEiAKHERFVklDRV9DTURfVFlQRV9QVFpfQUJTT0xVVEUQARIiCh5E",
            "RVZJQ0VfQ01EX1RZUEVfUFRaX0NPTlRJTlVPVVMQAhIgChxERVZJQ0VfQ01E",
            "X1RZUEVfUFRaX1JFTEFUSVZFEAMSHAoYREVWSUNFX0NNRF9UWVBFX1BUWl9T",
            "VE9QEAQSIgoeREVWSUNFX0NNRF9UWVBFX0ZPQ1VTX0FCU09MVVRFEAUSJAog",
            "REVWSUNFX0NNRF9UWVBFX0ZPQ1VTX0NPTlRJTlVPVVMQBhIiCh5ERVZJQ0Vf",
            "Q01EX1RZUEVfRk9DVVNfUkVMQVRJVkUQBxIhCh1ERVZJQ0VfQ01EX1RZUEVf",
            "Rk9DVVNfT05FU0hPVBAIEh4KGkRFVklDRV9DTURfVFlQRV9GT0NVU19TVE9Q",
            "EAkSIQodREVWSUNFX0NNRF9UWVBFX0lSSVNfQUJTT0xVVEUQChIjCh9ERVZJ",
            "Q0VfQ01EX1RZUEVfSVJJU19DT05USU5VT1VTEAsSIQodREVWSUNFX0NNRF9U",
            "WVBFX0lSSVNfUkVMQVRJVkUQDBIdChlERVZJQ0VfQ01EX1RZUEVfSVJJU19T",
            "VE9QEA0SGgoWREVWSUNFX0NNRF9UWVBFX1JFQk9PVBAOEioKJkRFVklDRV9D",
            "TURfVFlQRV9UUklHR0VSX0RJR0lUQUxfT1VUUFVUEA8qlwEKFFBhblRpbHRQ",
            "b3NpdGlvblNwYWNlEhcKE1BUX1BPU0lUSU9OX1VOS05PV04QABIgChxQVF9Q",
            "T1NJVElPTl9BQlNPTFVURV9HRU5FUklDEAESIwofUFRfUE9TSVRJT05fVFJB",
            "TlNMQVRJT05fR0VORVJJQxACEh8KG1BUX1BPU0lUSU9OX1RSQU5TTEFUSU9O",
            "X0ZPVhADKpABChFab29tUG9zaXRpb25TcGFjZRIWChJaX1BPU0lUSU9OX1VO",
            "S05PV04QABIfChtaX1BPU0lUSU9OX0FCU09MVVRFX0dFTkVSSUMQARIiCh5a",
            "X1BPU0lUSU9OX1RSQU5TTEFUSU9OX0dFTkVSSUMQAhIeChpaX1BPU0lUSU9O",
            "X1RSQU5TTEFUSU9OX0ZPVhADKpsBChFQYW5UaWx0U3BlZWRTcGFjZRIUChBQ",
            "VF9TUEVFRF9VTktOT1dOEAASHQoZUFRfU1BFRURfVkVMT0NJVFlfR0VORVJJ",
            "QxABEhsKF1BUX1NQRUVEX1ZFTE9DSVRZX0ZPVlBTEAISGgoWUFRfU1BFRURf",
            "U1BFRURfR0VORVJJQxADEhgKFFBUX1NQRUVEX1NQRUVEX0ZPVlBTEAQqXgoO",
            "Wm9vbVNwZWVkU3BhY2USEwoPWl9TUEVFRF9VTktOT1dOEAASHAoYWl9TUEVF",
            "RF9WRUxPQ0lUWV9HRU5FUklDEAESGQoVWl9TUEVFRF9TUEVFRF9HRU5FUklD",
            "EAMqcgoaRm9jdXNBYnNvbHV0ZVBvc2l0aW9uU3BhY2USKQolRk9DVVNfQUJT",
            "T0xVVEVfUE9TSVRJT05fU1BBQ0VfVU5LTk9XThAAEikKJUZPQ1VTX0FCU09M",
            "VVRFX1BPU0lUSU9OX1NQQUNFX0dFTkVSSUMQASppChdGb2N1c0Fic29sdXRl",
            "U3BlZWRTcGFjZRImCiJGT0NVU19BQlNPTFVURV9TUEVFRF9TUEFDRV9VTktO",
            "T1dOEAASJgoiRk9DVVNfQUJTT0xVVEVfU1BFRURfU1BBQ0VfR0VORVJJQxAB",
            "KngKHEZvY3VzQ29udGludW91c1ZlbG9jaXR5U3BhY2USKwonRk9DVVNfQ09O",
            "VElOVU9VU19WRUxPQ0lUWV9TUEFDRV9VTktOT1dOEAASKwonRk9DVVNfQ09O",
            "VElOVU9VU19WRUxPQ0lUWV9TUEFDRV9HRU5FUklDEAEqcgoaRm9jdXNSZWxh",
            "dGl2ZVBvc2l0aW9uU3BhY2USKQolRk9DVVNfUkVMQVRJVkVfUE9TSVRJT05f",
            "U1BBQ0VfVU5LTk9XThAAEikKJUZPQ1VTX1JFTEFUSVZFX1BPU0lUSU9OX1NQ",
            "QUNFX0dFTkVSSUMQASppChdGb2N1c1JlbGF0aXZlU3BlZWRTcGFjZRImCiJG",
            "T0NVU19SRUxBVElWRV9TUEVFRF9TUEFDRV9VTktOT1dOEAASJgoiRk9DVVNf",
            "UkVMQVRJVkVfU1BFRURfU1BBQ0VfR0VORVJJQxABKm8KGUlyaXNBYnNvbHV0",
            "ZVBvc2l0aW9uU3BhY2USKAokSVJJU19BQlNPTFVURV9QT1NJVElPTl9TUEFD",
            "RV9VTktOT1dOEAASKAokSVJJU19BQlNPTFVURV9QT1NJVElPTl9TUEFDRV9H",
            "RU5FUklDEAEqZgoWSXJpc0Fic29sdXRlU3BlZWRTcGFjZRIlCiFJUklTX0FC",
            "U09MVVRFX1NQRUVEX1NQQUNFX1VOS05PV04QABIlCiFJUklTX0FCU09MVVRF",
            "X1NQRUVEX1NQQUNFX0dFTkVSSUMQASp1ChtJcmlzQ29udGludW91c1ZlbG9j",
            "aXR5U3BhY2USKgomSVJJU19DT05USU5VT1VTX1ZFTE9DSVRZX1NQQUNFX1VO",
            "S05PV04QABIqCiZJUklTX0NPTlRJTlVPVVNfVkVMT0NJVFlfU1BBQ0VfR0VO",
            "RVJJQxABKm8KGUlyaXNSZWxhdGl2ZVBvc2l0aW9uU3BhY2USKAokSVJJU19S",
            "RUxBVElWRV9QT1NJVElPTl9TUEFDRV9VTktOT1dOEAASKAokSVJJU19SRUxB",
            "VElWRV9QT1NJVElPTl9TUEFDRV9HRU5FUklDEAEqZgoWSXJpc1JlbGF0aXZl",
            "U3BlZWRTcGFjZRIlCiFJUklTX1JFTEFUSVZFX1NQRUVEX1NQQUNFX1VOS05P",
            "V04QABIlCiFJUklTX1JFTEFUSVZFX1NQRUVEX1NQQUNFX0dFTkVSSUMQAQ=="));
      // The dependency array is empty, so this descriptor builds without importing any other file.
      // The type arrays are matched to the embedded descriptor by position, not by name. The 15
      // enum types and 23 message types must stay in the order the descriptor data declares them,
      // or reflection will bind a CLR type to the wrong schema type. The null between the two
      // arrays means the file registers no extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {
              typeof(global::Pb.CmnSys.DevCmds.DeviceCmdType),
              typeof(global::Pb.CmnSys.DevCmds.PanTiltPositionSpace),
              typeof(global::Pb.CmnSys.DevCmds.ZoomPositionSpace),
              typeof(global::Pb.CmnSys.DevCmds.PanTiltSpeedSpace),
              typeof(global::Pb.CmnSys.DevCmds.ZoomSpeedSpace),
              typeof(global::Pb.CmnSys.DevCmds.FocusAbsolutePositionSpace),
              typeof(global::Pb.CmnSys.DevCmds.FocusAbsoluteSpeedSpace),
              typeof(global::Pb.CmnSys.DevCmds.FocusContinuousVelocitySpace),
              typeof(global::Pb.CmnSys.DevCmds.FocusRelativePositionSpace),
              typeof(global::Pb.CmnSys.DevCmds.FocusRelativeSpeedSpace),
              typeof(global::Pb.CmnSys.DevCmds.IrisAbsolutePositionSpace),
              typeof(global::Pb.CmnSys.DevCmds.IrisAbsoluteSpeedSpace),
              typeof(global::Pb.CmnSys.DevCmds.IrisContinuousVelocitySpace),
              typeof(global::Pb.CmnSys.DevCmds.IrisRelativePositionSpace),
              typeof(global::Pb.CmnSys.DevCmds.IrisRelativeSpeedSpace), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PanTiltVector), global::Pb.CmnSys.DevCmds.PanTiltVector.Parser, new[]{ "Pan", "Tilt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.ZoomVector), global::Pb.CmnSys.DevCmds.ZoomVector.Parser, new[]{ "Zoom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PanTiltPosition), global::Pb.CmnSys.DevCmds.PanTiltPosition.Parser, new[]{ "PanTiltVector", "PanTiltPositionSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.ZoomPosition), global::Pb.CmnSys.DevCmds.ZoomPosition.Parser, new[]{ "ZoomVector", "ZoomPositionSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PanTiltSpeed), global::Pb.CmnSys.DevCmds.PanTiltSpeed.Parser, new[]{ "PanTiltVector", "PanTiltSpeedSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.ZoomSpeed), global::Pb.CmnSys.DevCmds.ZoomSpeed.Parser, new[]{ "ZoomVector", "ZoomSpeedSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PanTiltRequest), global::Pb.CmnSys.DevCmds.PanTiltRequest.Parser, new[]{ "PanTiltPosition", "PanTiltSpeed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.ZoomRequest), global::Pb.CmnSys.DevCmds.ZoomRequest.Parser, new[]{ "ZoomPosition", "ZoomSpeed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PTZAbsoluteMoveReq), global::Pb.CmnSys.DevCmds.PTZAbsoluteMoveReq.Parser, new[]{ "PanTiltRequest", "ZoomRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PTZContinuousMoveReq), global::Pb.CmnSys.DevCmds.PTZContinuousMoveReq.Parser, new[]{ "PanTiltSpeed", "ZoomSpeed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PTZRelativeMoveReq), global::Pb.CmnSys.DevCmds.PTZRelativeMoveReq.Parser, new[]{ "PanTiltRequest", "ZoomRequest" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.PTZStopReq), global::Pb.CmnSys.DevCmds.PTZStopReq.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.FocusAbsoluteReq), global::Pb.CmnSys.DevCmds.FocusAbsoluteReq.Parser, new[]{ "Position", "Speed", "PositionSpace", "SpeedSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.FocusContinuousReq), global::Pb.CmnSys.DevCmds.FocusContinuousReq.Parser, new[]{ "Velocity", "Space" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.FocusRelativeReq), global::Pb.CmnSys.DevCmds.FocusRelativeReq.Parser, new[]{ "Position", "Speed", "PositionSpace", "SpeedSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.FocusOneShotReq), global::Pb.CmnSys.DevCmds.FocusOneShotReq.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.FocusStopReq), global::Pb.CmnSys.DevCmds.FocusStopReq.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.IrisAbsoluteReq), global::Pb.CmnSys.DevCmds.IrisAbsoluteReq.Parser, new[]{ "Position", "Speed", "PositionSpace", "SpeedSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.IrisContinuousReq), global::Pb.CmnSys.DevCmds.IrisContinuousReq.Parser, new[]{ "Velocity", "Space" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.IrisRelativeReq), global::Pb.CmnSys.DevCmds.IrisRelativeReq.Parser, new[]{ "Position", "Speed", "PositionSpace", "SpeedSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.IrisStopReq), global::Pb.CmnSys.DevCmds.IrisStopReq.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.RebootReq), global::Pb.CmnSys.DevCmds.RebootReq.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.DevCmds.TriggerDigitalOutputReq), global::Pb.CmnSys.DevCmds.TriggerDigitalOutputReq.Parser, null, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class PanTiltVector : pb::IMessage<PanTiltVector>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single parser shared by every caller. Each parse invokes the factory lambda, so every
    /// result is a new PanTiltVector instance and never a reused one.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltVector> _parser = new pb::MessageParser<PanTiltVector>(() => new PanTiltVector());
    /// <summary>
    /// Parser is the name passed to the descriptor registration. It and _parser are the same
    /// readonly instance.
    /// </summary>
    public static readonly pb::MessageParser<PanTiltVector> Parser = _parser;
    /// <summary>
    /// Keeps fields read from the wire that this schema does not define. It stays null while there
    /// are none.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class ZoomVector : pb::IMessage<ZoomVector>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Registered with the single property name Zoom. Adding a field means updating both the
    /// descriptor data and this registration.
    /// </summary>
    private static readonly pb::MessageParser<ZoomVector> _parser = new pb::MessageParser<ZoomVector>(() => new ZoomVector());
    public static readonly pb::MessageParser<ZoomVector> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  /// <summary>
  ///绝对位置PTZ
  /// </summary>
  public sealed partial class PanTiltPosition : pb::IMessage<PanTiltPosition>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The vector has meaning only together with PanTiltPositionSpace, which says how the pan and
    /// tilt numbers are to be interpreted. Its registration lists PanTiltVector first and
    /// PanTiltPositionSpace second, matching field order.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltPosition> _parser = new pb::MessageParser<PanTiltPosition>(() => new PanTiltPosition());
    public static readonly pb::MessageParser<PanTiltPosition> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class ZoomPosition : pb::IMessage<ZoomPosition>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Mirrors PanTiltPosition for the single zoom axis. ZoomPositionSpace plays the role that
    /// PanTiltPositionSpace has there.
    /// </summary>
    private static readonly pb::MessageParser<ZoomPosition> _parser = new pb::MessageParser<ZoomPosition>(() => new ZoomPosition());
    public static readonly pb::MessageParser<ZoomPosition> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  /// <summary>
  ///绝对速度
  /// </summary>
  public sealed partial class PanTiltSpeed : pb::IMessage<PanTiltSpeed>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Reuses the PanTiltVector type that PanTiltPosition holds. The same pan and tilt fields carry
    /// a speed here and a position there, and PanTiltSpeedSpace decides how they are read.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltSpeed> _parser = new pb::MessageParser<PanTiltSpeed>(() => new PanTiltSpeed());
    public static readonly pb::MessageParser<PanTiltSpeed> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class ZoomSpeed : pb::IMessage<ZoomSpeed>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Reuses ZoomVector, so the zoom field holds a speed here. ZoomSpeedSpace decides how it is
    /// read.
    /// </summary>
    private static readonly pb::MessageParser<ZoomSpeed> _parser = new pb::MessageParser<ZoomSpeed>(() => new ZoomSpeed());
    public static readonly pb::MessageParser<ZoomSpeed> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PanTiltRequest : pb::IMessage<PanTiltRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Registered with no oneof names, so position and speed are independent fields. A request may
    /// carry both, either or neither, and a handler must not assume exactly one is set.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltRequest> _parser = new pb::MessageParser<PanTiltRequest>(() => new PanTiltRequest());
    public static readonly pb::MessageParser<PanTiltRequest> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class ZoomRequest : pb::IMessage<ZoomRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Mirrors PanTiltRequest for the zoom axis, with the same rule that position and speed are
    /// independent, not a oneof.
    /// </summary>
    private static readonly pb::MessageParser<ZoomRequest> _parser = new pb::MessageParser<ZoomRequest>(() => new ZoomRequest());
    public static readonly pb::MessageParser<ZoomRequest> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  /// <summary>
  ///绝对PTZ控制请求
  /// </summary>
  public sealed partial class PTZAbsoluteMoveReq : pb::IMessage<PTZAbsoluteMoveReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Has the same field shape as PTZRelativeMoveReq, a PanTiltRequest plus a ZoomRequest. Only
    /// the message type tells an absolute target apart from a relative offset, so the two must not
    /// be swapped when dispatching.
    /// </summary>
    private static readonly pb::MessageParser<PTZAbsoluteMoveReq> _parser = new pb::MessageParser<PTZAbsoluteMoveReq>(() => new PTZAbsoluteMoveReq());
    public static readonly pb::MessageParser<PTZAbsoluteMoveReq> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  /// <summary>
  ///连续PTZ控制请求：按照当前的速度设置持续运动
  /// </summary>
  public sealed partial class PTZContinuousMoveReq : pb::IMessage<PTZContinuousMoveReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Unlike the absolute and relative requests, this holds PanTiltSpeed and ZoomSpeed directly
    /// rather than request wrappers. It has no position fields at all.
    /// </summary>
    private static readonly pb::MessageParser<PTZContinuousMoveReq> _parser = new pb::MessageParser<PTZContinuousMoveReq>(() => new PTZContinuousMoveReq());
    public static readonly pb::MessageParser<PTZContinuousMoveReq> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  /// <summary>
  ///相对PTZ控制请求： 先移动指定的距离，然后停在当前位置
  /// </summary>
  public sealed partial class PTZRelativeMoveReq : pb::IMessage<PTZRelativeMoveReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Moves by an offset from the current position rather than to a target. Field shapes match
    /// PTZAbsoluteMoveReq.
    /// </summary>
    private static readonly pb::MessageParser<PTZRelativeMoveReq> _parser = new pb::MessageParser<PTZRelativeMoveReq>(() => new PTZRelativeMoveReq());
    public static readonly pb::MessageParser<PTZRelativeMoveReq> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PTZStopReq : pb::IMessage<PTZStopReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Registered with a null field-name list, so it carries no data of its own. Receiving the
    /// message is the whole command.
    /// </summary>
    private static readonly pb::MessageParser<PTZStopReq> _parser = new pb::MessageParser<PTZStopReq>(() => new PTZStopReq());
    public static readonly pb::MessageParser<PTZStopReq> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  }

  #endregion Messages
}

#endregion Designer generated code
