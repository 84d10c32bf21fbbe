#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.DevCmds {

  /// <summary>
  /// Owns the one FileDescriptor for this schema; the message classes below never build their own
  /// but index into Descriptor.MessageTypes, and ToString and reflection-based tools depend on it
  /// as well.
  /// </summary>
  public static class CmnSysSvcDeviceCmdsReflection {

    #region Descriptor
    /// <summary>
    /// Reading this static property runs the static constructor first, so callers never see the
    /// field before it is assigned; if decoding or descriptor building throws there, every access
    /// afterwards raises TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and exposed only through the Descriptor
    /// getter.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any static member of this class: it decodes the
    /// embedded bytes and then registers the CLR enum and message types against them, so the two
    /// steps must stay in this order.
    /// </summary>
    static CmnSysSvcDeviceCmdsReflection() {
      // The pieces below are concatenated before decoding, so the line breaks between them carry
      // no meaning; any change to a piece has to leave valid Base64 overall, or
      // Convert.FromBase64String throws a FormatException during type initialisation.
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
      // The empty FileDescriptor array declares no dependencies on other descriptor files. The
      // outer GeneratedClrTypeInfo lists 15 enum types, no extensions (the null), then 23 message
      // entries; each entry names the CLR type, its Parser and the C# property names matched field
      // by field to the descriptor. Message order here has to follow the descriptor's MessageTypes
      // order, since PanTiltVector reads index 0, ZoomVector index 1 and so on up to PTZStopReq at
      // index 11. Entries with null property names describe messages without fields.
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
    /// Backs the public Parser; its factory calls the parameterless constructor, so every instance
    /// the parser produces has already run OnConstruction before any field is read.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltVector> _parser = new pb::MessageParser<PanTiltVector>(() => new PanTiltVector());
    /// <summary>
    /// Entry point for decoding, for example PanTiltVector.Parser.ParseFrom(bytes); the reflection
    /// holder registers this same object for the type.
    /// </summary>
    public static readonly pb::MessageParser<PanTiltVector> Parser = _parser;
    /// <summary>
    /// Collects any field whose tag InternalMergeFrom does not recognise; it stays null until the
    /// first such field, and its contents are written back after the known fields, take part in
    /// Equals and GetHashCode, and count toward CalculateSize.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's place in the descriptor and in the reflection holder's
      // message list; a mismatch would hand back another message's descriptor.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltVector() {
      // Partial method hook; C# omits the call entirely when no part of this partial class
      // implements OnConstruction, so it costs nothing unless a body is supplied.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltVector(PanTiltVector other) : this() {
      // Presence bits are copied together with the raw values, so a pan_ or tilt_ left behind by
      // ClearPan or ClearTilt is copied too but stays hidden because its bit is copied clear as
      // well.
      _hasBits0 = other._hasBits0;
      pan_ = other.pan_;
      tilt_ = other.tilt_;
      // Unknown fields are passed through UnknownFieldSet.Clone rather than assigned by reference.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltVector Clone() {
      // Builds the copy through the copy constructor; the float fields are value types, so later
      // changes to either object's pan or tilt do not reach the other.
      return new PanTiltVector(this);
    }

    /// <summary>Field number for the "pan" field.</summary>
    public const int PanFieldNumber = 1;
    /// <summary>
    /// Value the Pan getter reports whenever presence bit 1 is clear; it is never stored into pan_.
    /// </summary>
    private readonly static float PanDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Pan {
      // Bit value 1 of _hasBits0 marks pan as present. A fresh instance reads Pan as 0 with HasPan
      // false; after Pan = 0 it still reads 0, but HasPan turns true and the field is written to
      // the wire.
      get { if ((_hasBits0 & 1) != 0) { return pan_; } else { return PanDefaultValue; } }
      set {
        // Any assignment, including 0 or NaN, sets the bit, so the value is serialised from then
        // on until ClearPan is called.
        _hasBits0 |= 1;
        pan_ = value;
      }
    }
    /// <summary>Gets whether the "pan" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPan {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "pan" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPan() {
      // Clears only the presence bit and leaves pan_ untouched. Example: Pan = 5 then ClearPan
      // makes Pan read 0 and HasPan false, and the 5 is no longer written, though it remains in
      // the backing field.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "tilt" field.</summary>
    public const int TiltFieldNumber = 2;
    /// <summary>
    /// Reported by Tilt while presence bit 2 is clear.
    /// </summary>
    private readonly static float TiltDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Tilt {
      // Tilt uses bit value 2, independent of pan's bit, so either coordinate can be present
      // without the other.
      get { if ((_hasBits0 & 2) != 0) { return tilt_; } else { return TiltDefaultValue; } }
      set {
        _hasBits0 |= 2;
        tilt_ = value;
      }
    }
    /// <summary>Gets whether the "tilt" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTilt {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "tilt" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTilt() {
      // ~2 keeps every other bit. Example: with both fields set _hasBits0 is 3, and 3 & ~2 leaves
      // 1, so pan stays present.
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, including other message classes with the same
      // fields, and the typed overload then returns false.
      return Equals(other as PanTiltVector);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PanTiltVector other) {
      // Null is never equal; the check after this one short-circuits comparing an instance with
      // itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the Pan property, so presence itself is not compared: an unset pan and
      // one set to 0 are equal here. The bitwise comparer matches float bit patterns, so an
      // identical NaN equals itself while 0 and -0 differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Pan, other.Pan)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Tilt, other.Tilt)) return false;
      // The static object.Equals treats two null sets as equal, a null and a non-null set as
      // different, and otherwise defers to UnknownFieldSet's own comparison.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only present fields, so two messages with the same present fields
      // and values hash alike regardless of the order they were assigned in.
      int hash = 1;
      if (HasPan) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Pan);
      if (HasTilt) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Tilt);
      // Unknown fields contribute only when the set exists.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Formats through JsonFormatter using descriptor field names, so the first ToString call can
      // trigger building the descriptor in the reflection holder.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage hands control to InternalWriteTo below through the IBufferMessage
      // interface; this method adds no logic of its own.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field number and only when their presence bit is set, so a
      // new instance with no unknown fields writes zero bytes.
      if (HasPan) {
        // 13 is (1 << 3) | 5: field number 1 with wire type 5, the fixed 32-bit encoding used for
        // float.
        output.WriteRawTag(13);
        // WriteFloat emits the four IEEE 754 bytes in little-endian order.
        output.WriteFloat(Pan);
      }
      if (HasTilt) {
        // 21 is (2 << 3) | 5: field 2, again as fixed 32-bit.
        output.WriteRawTag(21);
        output.WriteFloat(Tilt);
      }
      if (_unknownFields != null) {
        // Unknown fields follow the known ones, so re-serialising a parsed message keeps data this
        // schema does not name, though not necessarily at its original position.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must stay in step with InternalWriteTo, since parent messages use this count as the length
      // prefix when they nest the vector.
      int size = 0;
      if (HasPan) {
        // One tag byte plus four float bytes. Example: with Pan and Tilt both set and no unknown
        // fields the total is 10; with only Tilt set it is 5.
        size += 1 + 4;
      }
      if (HasTilt) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PanTiltVector other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this instance. Example: this has Pan 1 and Tilt 2,
      // other has only Tilt 5; the result has Pan 1 and Tilt 5, both present.
      if (other.HasPan) {
        Pan = other.Pan;
      }
      if (other.HasTilt) {
        Tilt = other.Tilt;
      }
      // The returned set is stored back, so _unknownFields ends up holding whatever the call
      // returns for both sides' unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into the current instance without clearing it first, so existing values survive
      // unless the stream carries the same field.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input or the current length limit is exhausted, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // tag & 7 isolates the wire type in the low three bits; for example 13 & 7 is 5 and 21 & 7
      // is 5.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // The switch matches the full tag, field number and wire type together, so field 1 arriving
      // with another wire type, say tag 8 as a varint, falls to default and is kept as an unknown
      // field while Pan stays unset.
      switch(tag) {
          default:
            // Each unrecognised field is read whole and added to _unknownFields, so parsing
            // continues past it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // Assigning through the property sets the presence bit; if the tag repeats, the last
            // value read wins.
            Pan = input.ReadFloat();
            break;
          }
          case 21: {
            Tilt = input.ReadFloat();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Presence mask: bit value 1 for pan, 2 for tilt; higher bits are unused.
    /// </summary>
    private int _hasBits0;

    partial void OnConstruction();

    /// <summary>
    /// Meaningful only while bit 1 of _hasBits0 is set.
    /// </summary>
    private float pan_;

    /// <summary>
    /// Meaningful only while bit 2 of _hasBits0 is set.
    /// </summary>
    private float tilt_;
  
  }

  public sealed partial class ZoomVector : pb::IMessage<ZoomVector>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser factory for the single-field zoom message; every parsed instance starts from the
    /// parameterless constructor.
    /// </summary>
    private static readonly pb::MessageParser<ZoomVector> _parser = new pb::MessageParser<ZoomVector>(() => new ZoomVector());
    public static readonly pb::MessageParser<ZoomVector> Parser = _parser;
    /// <summary>
    /// Unknown wire fields read during parsing; null until one appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message entry in the reflection holder.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomVector() {
      // Runs the OnConstruction hook, also on the copy-constructor and parser paths, since both
      // chain to or call this constructor.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomVector(ZoomVector other) : this() {
      // Copies the presence mask along with zoom_, so HasZoom on the copy matches the source.
      _hasBits0 = other._hasBits0;
      zoom_ = other.zoom_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomVector Clone() {
      return new ZoomVector(this);
    }

    /// <summary>Field number for the "zoom" field.</summary>
    public const int ZoomFieldNumber = 1;
    /// <summary>
    /// Zoom reads this 0 whenever presence bit 1 is clear.
    /// </summary>
    private readonly static float ZoomDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Zoom {
      // Bit value 1 is the only presence bit used. Example: new ZoomVector() has Zoom 0 and
      // HasZoom false and writes nothing; after Zoom = 0.5f it writes five bytes.
      get { if ((_hasBits0 & 1) != 0) { return zoom_; } else { return ZoomDefaultValue; } }
      set {
        // Setting the bit alongside the value means even a 0 assignment makes the field present on
        // the wire.
        _hasBits0 |= 1;
        zoom_ = value;
      }
    }
    /// <summary>Gets whether the "zoom" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasZoom {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "zoom" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearZoom() {
      // Leaves zoom_ holding its last value but hides it from Zoom, the writer and the hash.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-ZoomVector arguments become null and compare unequal.
      return Equals(other as ZoomVector);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ZoomVector other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the property by bit pattern, so presence is not compared: unset and 0 are
      // equal, 0 and -0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Zoom, other.Zoom)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present zoom contributes to the hash.
      if (HasZoom) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Zoom);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to InternalWriteTo through WriteRawMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasZoom) {
        // 13 is (1 << 3) | 5: field 1 as a fixed 32-bit float.
        output.WriteRawTag(13);
        output.WriteFloat(Zoom);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasZoom) {
        // Tag byte plus four data bytes, so a present zoom gives 5 and an absent one 0 before
        // unknown fields are counted.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ZoomVector other) {
      if (other == null) {
        return;
      }
      // An absent zoom in other leaves this instance's zoom and its presence bit as they were.
      if (other.HasZoom) {
        Zoom = other.Zoom;
      }
      // Unknown fields from both sides end up in the returned set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops tag by tag until ReadTag signals the end with 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Only tag 13 is recognised; every other tag, including field 1 sent with another wire type,
      // is kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // Repeated occurrences overwrite, so the final zoom in the input wins.
            Zoom = input.ReadFloat();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Bit value 1 records whether zoom was set.
    /// </summary>
    private int _hasBits0;

    partial void OnConstruction();

    /// <summary>
    /// Backing value, valid only while bit 1 is set.
    /// </summary>
    private float zoom_;
  
  }

  /// <summary>
  ///绝对位置PTZ
  /// </summary>
  public sealed partial class PanTiltPosition : pb::IMessage<PanTiltPosition>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a message pairing a PanTiltVector with a PanTiltPositionSpace enum value.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltPosition> _parser = new pb::MessageParser<PanTiltPosition>(() => new PanTiltPosition());
    public static readonly pb::MessageParser<PanTiltPosition> Parser = _parser;
    /// <summary>
    /// Unrecognised wire fields retained so they are written back out.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the shared descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltPosition() {
      // PanTiltVector starts as null, meaning absent, and the enum starts unset.
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltPosition(PanTiltPosition other) : this() {
      _hasBits0 = other._hasBits0;
      // Deep copy: the nested vector is cloned rather than shared, so editing the copy's vector
      // leaves the original intact; a null vector stays null.
      panTiltVector_ = other.panTiltVector_ != null ? other.panTiltVector_.Clone() : null;
      // The enum is copied raw, with its presence carried by the mask copied just above.
      panTiltPositionSpace_ = other.panTiltPositionSpace_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltPosition Clone() {
      // The copy constructor does the work, duplicating the nested vector as well.
      return new PanTiltPosition(this);
    }

    /// <summary>Field number for the "panTiltVector" field.</summary>
    public const int PanTiltVectorFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltVector PanTiltVector {
      // Returns the stored reference itself, so changes made through it affect this message
      // directly; null means the field is absent.
      get { return panTiltVector_; }
      set {
        // Stores the reference without copying and accepts null, which removes the field from
        // output; assigning one PanTiltVector to two parents makes them share it.
        panTiltVector_ = value;
      }
    }

    /// <summary>Field number for the "panTiltPositionSpace" field.</summary>
    public const int PanTiltPositionSpaceFieldNumber = 2;
    /// <summary>
    /// Returned by the enum getter while bit 1 is clear; PtPositionUnknown is what an unset space
    /// reads as.
    /// </summary>
    private readonly static global::Pb.CmnSys.DevCmds.PanTiltPositionSpace PanTiltPositionSpaceDefaultValue = global::Pb.CmnSys.DevCmds.PanTiltPositionSpace.PtPositionUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltPositionSpace PanTiltPositionSpace {
      // Bit value 1 tracks the enum's presence, separate from the vector, whose presence is its
      // non-null reference.
      get { if ((_hasBits0 & 1) != 0) { return panTiltPositionSpace_; } else { return PanTiltPositionSpaceDefaultValue; } }
      set {
        // Sets presence for any value, including PtPositionUnknown, so even that value is written
        // once assigned.
        _hasBits0 |= 1;
        panTiltPositionSpace_ = value;
      }
    }
    /// <summary>Gets whether the "panTiltPositionSpace" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPanTiltPositionSpace {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "panTiltPositionSpace" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPanTiltPositionSpace() {
      // Only the presence bit is cleared; the enum reads PtPositionUnknown again afterwards.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any other type, including PanTiltSpeed with the same layout, compares unequal.
      return Equals(other as PanTiltPosition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PanTiltPosition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two absent vectors as equal and otherwise compares the vectors field
      // by field through their own Equals.
      if (!object.Equals(PanTiltVector, other.PanTiltVector)) return false;
      // Compared through the property, so an unset space equals one explicitly set to
      // PtPositionUnknown.
      if (PanTiltPositionSpace != other.PanTiltPositionSpace) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The nested vector's hash mixes in only when present, and the enum's only when its bit is
      // set.
      if (panTiltVector_ != null) hash ^= PanTiltVector.GetHashCode();
      if (HasPanTiltPositionSpace) hash ^= PanTiltPositionSpace.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The nested message is written whenever the reference is non-null, even if the vector has
      // no fields set, in which case it goes out as an empty length-delimited record.
      if (panTiltVector_ != null) {
        // 10 is (1 << 3) | 2: field 1 with wire type 2, length-delimited.
        output.WriteRawTag(10);
        // WriteMessage writes the vector's size as a varint and then its bytes.
        output.WriteMessage(PanTiltVector);
      }
      if (HasPanTiltPositionSpace) {
        // 16 is (2 << 3) | 0: field 2 as a varint holding the enum's integer value.
        output.WriteRawTag(16);
        // The enum is cast to int, so values outside the declared names are still written as their
        // number.
        output.WriteEnum((int) PanTiltPositionSpace);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (panTiltVector_ != null) {
        // Tag byte plus ComputeMessageSize, which covers the length varint and the body. Example:
        // a vector with only Pan set is 5 bytes, so this adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanTiltVector);
      }
      if (HasPanTiltPositionSpace) {
        // ComputeEnumSize gives the varint length of the enum's number; a value from 0 to 127
        // takes one byte, so the field then costs 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PanTiltPositionSpace);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PanTiltPosition other) {
      if (other == null) {
        return;
      }
      // A present vector in other is merged field by field into this one, not swapped in; if this
      // side has none, an empty vector is created first so nothing is shared with other.
      if (other.panTiltVector_ != null) {
        if (panTiltVector_ == null) {
          PanTiltVector = new global::Pb.CmnSys.DevCmds.PanTiltVector();
        }
        PanTiltVector.MergeFrom(other.PanTiltVector);
      }
      if (other.HasPanTiltPositionSpace) {
        // Overwrites the space only when other has it set.
        PanTiltPositionSpace = other.PanTiltPositionSpace;
      }
      // Unknown fields from other are added to this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10: field 1, length-delimited.
          case 10: {
            // Creates the vector lazily; if it already exists the incoming bytes merge into it, so
            // a vector split over two occurrences of field 1 ends with fields from both.
            if (panTiltVector_ == null) {
              PanTiltVector = new global::Pb.CmnSys.DevCmds.PanTiltVector();
            }
            // ReadMessage reads the length prefix and parses that many bytes into the vector.
            input.ReadMessage(PanTiltVector);
            break;
          }
          case 16: {
            // ReadEnum returns an int and the cast keeps any number, even one not declared in
            // PanTiltPositionSpace; the setter marks it present.
            PanTiltPositionSpace = (global::Pb.CmnSys.DevCmds.PanTiltPositionSpace) input.ReadEnum();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Bit value 1 is the enum's presence; the vector needs no bit because null already means
    /// absent.
    /// </summary>
    private int _hasBits0;

    partial void OnConstruction();
    /// <summary>
    /// Null means absent; held by this message unless a caller shares it through the setter.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.PanTiltVector panTiltVector_;

    /// <summary>
    /// Meaningful only while bit 1 of _hasBits0 is set.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.PanTiltPositionSpace panTiltPositionSpace_;
  
  }

  public sealed partial class ZoomPosition : pb::IMessage<ZoomPosition>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for the zoom counterpart of PanTiltPosition: a ZoomVector plus a ZoomPositionSpace.
    /// </summary>
    private static readonly pb::MessageParser<ZoomPosition> _parser = new pb::MessageParser<ZoomPosition>(() => new ZoomPosition());
    public static readonly pb::MessageParser<ZoomPosition> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the shared descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomPosition() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomPosition(ZoomPosition other) : this() {
      _hasBits0 = other._hasBits0;
      // The nested ZoomVector is cloned, not shared, and null stays null.
      zoomVector_ = other.zoomVector_ != null ? other.zoomVector_.Clone() : null;
      // The enum is copied raw; whether it counts as set comes from the mask copied above.
      zoomPositionSpace_ = other.zoomPositionSpace_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomPosition Clone() {
      return new ZoomPosition(this);
    }

    /// <summary>Field number for the "zoomVector" field.</summary>
    public const int ZoomVectorFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomVector ZoomVector {
      // Returns the live nested object; null means no zoom vector is present.
      get { return zoomVector_; }
      set {
        // No copy and no null check: the given reference becomes this message's vector, and null
        // drops field 1 from output.
        zoomVector_ = value;
      }
    }

    /// <summary>Field number for the "zoomPositionSpace" field.</summary>
    public const int ZoomPositionSpaceFieldNumber = 2;
    /// <summary>
    /// ZPositionUnknown is what ZoomPositionSpace reads as until it is set.
    /// </summary>
    private readonly static global::Pb.CmnSys.DevCmds.ZoomPositionSpace ZoomPositionSpaceDefaultValue = global::Pb.CmnSys.DevCmds.ZoomPositionSpace.ZPositionUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomPositionSpace ZoomPositionSpace {
      // Presence of the enum is bit value 1.
      get { if ((_hasBits0 & 1) != 0) { return zoomPositionSpace_; } else { return ZoomPositionSpaceDefaultValue; } }
      set {
        _hasBits0 |= 1;
        zoomPositionSpace_ = value;
      }
    }
    /// <summary>Gets whether the "zoomPositionSpace" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasZoomPositionSpace {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "zoomPositionSpace" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearZoomPositionSpace() {
      // Clearing makes the getter fall back to ZPositionUnknown and stops the field being written.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ZoomPosition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ZoomPosition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Absent vectors on both sides compare equal; a present vector never equals an absent one.
      if (!object.Equals(ZoomVector, other.ZoomVector)) return false;
      // Presence is not part of the comparison, only the value the getter returns.
      if (ZoomPositionSpace != other.ZoomPositionSpace) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Hash contributions mirror what InternalWriteTo writes: the vector when non-null, the enum
      // when set.
      if (zoomVector_ != null) hash ^= ZoomVector.GetHashCode();
      if (HasZoomPositionSpace) hash ^= ZoomPositionSpace.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (zoomVector_ != null) {
        // Tag 10 = (1 << 3) | 2 for the length-delimited ZoomVector.
        output.WriteRawTag(10);
        output.WriteMessage(ZoomVector);
      }
      if (HasZoomPositionSpace) {
        // Tag 16 = (2 << 3) | 0 for the varint enum.
        output.WriteRawTag(16);
        output.WriteEnum((int) ZoomPositionSpace);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (zoomVector_ != null) {
        // Example: a ZoomVector with zoom set is 5 bytes, so field 1 costs 1 tag + 1 length + 5 =
        // 7; with the enum set to a number under 128 the message totals 9.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomVector);
      }
      if (HasZoomPositionSpace) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ZoomPositionSpace);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ZoomPosition other) {
      if (other == null) {
        return;
      }
      // Recursively merges other's vector into ours, creating an empty one first when this side
      // has none.
      if (other.zoomVector_ != null) {
        if (zoomVector_ == null) {
          ZoomVector = new global::Pb.CmnSys.DevCmds.ZoomVector();
        }
        ZoomVector.MergeFrom(other.ZoomVector);
      }
      // The enum is overwritten only if present in other.
      if (other.HasZoomPositionSpace) {
        ZoomPositionSpace = other.ZoomPositionSpace;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A second field 1 in the input merges into the vector already read instead of
            // replacing it.
            if (zoomVector_ == null) {
              ZoomVector = new global::Pb.CmnSys.DevCmds.ZoomVector();
            }
            input.ReadMessage(ZoomVector);
            break;
          }
          case 16: {
            // Enum numbers not declared in ZoomPositionSpace survive the cast unchanged and are
            // written back the same way.
            ZoomPositionSpace = (global::Pb.CmnSys.DevCmds.ZoomPositionSpace) input.ReadEnum();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Bit value 1: zoomPositionSpace_ is present.
    /// </summary>
    private int _hasBits0;

    partial void OnConstruction();
    /// <summary>
    /// Null when the zoom vector is absent.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.ZoomVector zoomVector_;

    private global::Pb.CmnSys.DevCmds.ZoomPositionSpace zoomPositionSpace_;
  
  }

  /// <summary>
  ///绝对速度
  /// </summary>
  public sealed partial class PanTiltSpeed : pb::IMessage<PanTiltSpeed>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a PanTiltVector paired with a PanTiltSpeedSpace; the wire layout matches
    /// PanTiltPosition tag for tag, so bytes of one parse as the other without error.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltSpeed> _parser = new pb::MessageParser<PanTiltSpeed>(() => new PanTiltSpeed());
    public static readonly pb::MessageParser<PanTiltSpeed> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltSpeed() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltSpeed(PanTiltSpeed other) : this() {
      // The presence mask is copied first so the enum's bit matches the source.
      _hasBits0 = other._hasBits0;
      // The vector is cloned so the copy does not share it with the source.
      panTiltVector_ = other.panTiltVector_ != null ? other.panTiltVector_.Clone() : null;
      panTiltSpeedSpace_ = other.panTiltSpeedSpace_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltSpeed Clone() {
      return new PanTiltSpeed(this);
    }

    /// <summary>Field number for the "panTiltVector" field.</summary>
    public const int PanTiltVectorFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltVector PanTiltVector {
      // Returns the stored vector, or null when absent.
      get { return panTiltVector_; }
      set {
        // Reference stored as given; null removes the vector.
        panTiltVector_ = value;
      }
    }

    /// <summary>Field number for the "panTiltSpeedSpace" field.</summary>
    public const int PanTiltSpeedSpaceFieldNumber = 2;
    /// <summary>
    /// PtSpeedUnknown is reported whenever the speed space is unset.
    /// </summary>
    private readonly static global::Pb.CmnSys.DevCmds.PanTiltSpeedSpace PanTiltSpeedSpaceDefaultValue = global::Pb.CmnSys.DevCmds.PanTiltSpeedSpace.PtSpeedUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltSpeedSpace PanTiltSpeedSpace {
      // Bit value 1 of _hasBits0 marks the speed space as set.
      get { if ((_hasBits0 & 1) != 0) { return panTiltSpeedSpace_; } else { return PanTiltSpeedSpaceDefaultValue; } }
      set {
        _hasBits0 |= 1;
        panTiltSpeedSpace_ = value;
      }
    }
    /// <summary>Gets whether the "panTiltSpeedSpace" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPanTiltSpeedSpace {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "panTiltSpeedSpace" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPanTiltSpeedSpace() {
      // Unsets the speed space; the raw value stays in panTiltSpeedSpace_ but is ignored.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PanTiltSpeed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PanTiltSpeed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Vectors are compared by value through PanTiltVector.Equals, with null equal only to null.
      if (!object.Equals(PanTiltVector, other.PanTiltVector)) return false;
      // Unset and PtSpeedUnknown compare equal because both read as PtSpeedUnknown.
      if (PanTiltSpeedSpace != other.PanTiltSpeedSpace) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (panTiltVector_ != null) hash ^= PanTiltVector.GetHashCode();
      if (HasPanTiltSpeedSpace) hash ^= PanTiltSpeedSpace.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (panTiltVector_ != null) {
        // Field 1, length-delimited: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(PanTiltVector);
      }
      if (HasPanTiltSpeedSpace) {
        // Field 2, varint: (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteEnum((int) PanTiltSpeedSpace);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (panTiltVector_ != null) {
        // Size of the nested vector plus its length prefix and one tag byte; an empty but non-null
        // vector still costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanTiltVector);
      }
      if (HasPanTiltSpeedSpace) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PanTiltSpeedSpace);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PanTiltSpeed other) {
      if (other == null) {
        return;
      }
      // Deep merge: fields present in other's vector overwrite ours, and fields absent there keep
      // our values.
      if (other.panTiltVector_ != null) {
        if (panTiltVector_ == null) {
          PanTiltVector = new global::Pb.CmnSys.DevCmds.PanTiltVector();
        }
        PanTiltVector.MergeFrom(other.PanTiltVector);
      }
      // The speed space is copied only when other has it set.
      if (other.HasPanTiltSpeedSpace) {
        PanTiltSpeedSpace = other.PanTiltSpeedSpace;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 creates or reuses the vector and merges the embedded bytes into it.
          case 10: {
            if (panTiltVector_ == null) {
              PanTiltVector = new global::Pb.CmnSys.DevCmds.PanTiltVector();
            }
            input.ReadMessage(PanTiltVector);
            break;
          }
          case 16: {
            // The integer read is cast without range checking, so undeclared numbers are kept as
            // enum values.
            PanTiltSpeedSpace = (global::Pb.CmnSys.DevCmds.PanTiltSpeedSpace) input.ReadEnum();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Bit value 1 is the speed-space presence flag.
    /// </summary>
    private int _hasBits0;

    partial void OnConstruction();
    /// <summary>
    /// Nested vector; null when absent.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.PanTiltVector panTiltVector_;

    private global::Pb.CmnSys.DevCmds.PanTiltSpeedSpace panTiltSpeedSpace_;
  
  }

  public sealed partial class ZoomSpeed : pb::IMessage<ZoomSpeed>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a ZoomVector with a ZoomSpeedSpace, laid out on the wire exactly like
    /// ZoomPosition.
    /// </summary>
    private static readonly pb::MessageParser<ZoomSpeed> _parser = new pb::MessageParser<ZoomSpeed>(() => new ZoomSpeed());
    public static readonly pb::MessageParser<ZoomSpeed> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomSpeed() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomSpeed(ZoomSpeed other) : this() {
      _hasBits0 = other._hasBits0;
      // Deep-copies the vector so the clone has its own instance.
      zoomVector_ = other.zoomVector_ != null ? other.zoomVector_.Clone() : null;
      zoomSpeedSpace_ = other.zoomSpeedSpace_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomSpeed Clone() {
      return new ZoomSpeed(this);
    }

    /// <summary>Field number for the "zoomVector" field.</summary>
    public const int ZoomVectorFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomVector ZoomVector {
      // Exposes the live nested vector; mutating it mutates this message.
      get { return zoomVector_; }
      set {
        zoomVector_ = value;
      }
    }

    /// <summary>Field number for the "zoomSpeedSpace" field.</summary>
    public const int ZoomSpeedSpaceFieldNumber = 2;
    /// <summary>
    /// ZSpeedUnknown is what the getter returns while the speed space is unset.
    /// </summary>
    private readonly static global::Pb.CmnSys.DevCmds.ZoomSpeedSpace ZoomSpeedSpaceDefaultValue = global::Pb.CmnSys.DevCmds.ZoomSpeedSpace.ZSpeedUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomSpeedSpace ZoomSpeedSpace {
      // Speed-space presence is bit value 1.
      get { if ((_hasBits0 & 1) != 0) { return zoomSpeedSpace_; } else { return ZoomSpeedSpaceDefaultValue; } }
      set {
        _hasBits0 |= 1;
        zoomSpeedSpace_ = value;
      }
    }
    /// <summary>Gets whether the "zoomSpeedSpace" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasZoomSpeedSpace {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "zoomSpeedSpace" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearZoomSpeedSpace() {
      // Clears the flag so the speed space is neither written nor hashed.
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ZoomSpeed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ZoomSpeed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two ZoomSpeed objects with absent vectors pass this check; with one present and one absent
      // they differ.
      if (!object.Equals(ZoomVector, other.ZoomVector)) return false;
      // The enum is compared via the getter, ignoring presence.
      if (ZoomSpeedSpace != other.ZoomSpeedSpace) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (zoomVector_ != null) hash ^= ZoomVector.GetHashCode();
      if (HasZoomSpeedSpace) hash ^= ZoomSpeedSpace.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (zoomVector_ != null) {
        // 10 = (1 << 3) | 2: the vector as length-delimited bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ZoomVector);
      }
      if (HasZoomSpeedSpace) {
        // 16 = (2 << 3) | 0: the speed space as a varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) ZoomSpeedSpace);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (zoomVector_ != null) {
        // Example: a vector with zoom set (5 bytes) costs 7 here, and a present enum with a value
        // under 128 costs 2, for 9 in total without unknown fields.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomVector);
      }
      if (HasZoomSpeedSpace) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ZoomSpeedSpace);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ZoomSpeed other) {
      if (other == null) {
        return;
      }
      // When other has a vector, ours is created if needed and merged into, never replaced by
      // other's object.
      if (other.zoomVector_ != null) {
        if (zoomVector_ == null) {
          ZoomVector = new global::Pb.CmnSys.DevCmds.ZoomVector();
        }
        ZoomVector.MergeFrom(other.ZoomVector);
      }
      // An absent speed space in other leaves ours alone.
      if (other.HasZoomSpeedSpace) {
        ZoomSpeedSpace = other.ZoomSpeedSpace;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Lazily creates the vector on the first occurrence of field 1; later occurrences
            // merge into the same object.
            if (zoomVector_ == null) {
              ZoomVector = new global::Pb.CmnSys.DevCmds.ZoomVector();
            }
            input.ReadMessage(ZoomVector);
            break;
          }
          case 16: {
            // The cast accepts any integer read from the wire.
            ZoomSpeedSpace = (global::Pb.CmnSys.DevCmds.ZoomSpeedSpace) input.ReadEnum();
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// Bit value 1: speed space present.
    /// </summary>
    private int _hasBits0;

    partial void OnConstruction();
    /// <summary>
    /// Null means the field is absent.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.ZoomVector zoomVector_;

    private global::Pb.CmnSys.DevCmds.ZoomSpeedSpace zoomSpeedSpace_;
  
  }

  public sealed partial class PanTiltRequest : pb::IMessage<PanTiltRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a message holding an optional PanTiltPosition and an optional PanTiltSpeed, both
    /// nested messages.
    /// </summary>
    private static readonly pb::MessageParser<PanTiltRequest> _parser = new pb::MessageParser<PanTiltRequest>(() => new PanTiltRequest());
    public static readonly pb::MessageParser<PanTiltRequest> Parser = _parser;
    /// <summary>
    /// Unknown fields, kept so they survive a parse and re-serialise.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltRequest() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltRequest(PanTiltRequest other) : this() {
      // No presence mask exists here because both fields are messages whose presence is their
      // non-null reference; each is cloned, which in turn clones its vector.
      panTiltPosition_ = other.panTiltPosition_ != null ? other.panTiltPosition_.Clone() : null;
      panTiltSpeed_ = other.panTiltSpeed_ != null ? other.panTiltSpeed_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PanTiltRequest Clone() {
      // Deep clone of both nested branches through the copy constructor.
      return new PanTiltRequest(this);
    }

    /// <summary>Field number for the "panTiltPosition" field.</summary>
    public const int PanTiltPositionFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltPosition PanTiltPosition {
      // Returns the nested position object itself, or null when absent.
      get { return panTiltPosition_; }
      set {
        // Stored without copying; null drops field 1.
        panTiltPosition_ = value;
      }
    }

    /// <summary>Field number for the "panTiltSpeed" field.</summary>
    public const int PanTiltSpeedFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltSpeed PanTiltSpeed {
      // Returns the nested speed object itself, or null when absent.
      get { return panTiltSpeed_; }
      set {
        // Stored without copying; null drops field 2.
        panTiltSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Other types, including ZoomRequest, yield false.
      return Equals(other as PanTiltRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PanTiltRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Recursive value comparison, down to the float bit patterns of the vectors.
      if (!object.Equals(PanTiltPosition, other.PanTiltPosition)) return false;
      if (!object.Equals(PanTiltSpeed, other.PanTiltSpeed)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each nested hash is XORed in only when its branch is present.
      if (panTiltPosition_ != null) hash ^= PanTiltPosition.GetHashCode();
      if (panTiltSpeed_ != null) hash ^= PanTiltSpeed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (panTiltPosition_ != null) {
        // 10 = (1 << 3) | 2: the position, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(PanTiltPosition);
      }
      if (panTiltSpeed_ != null) {
        // 18 = (2 << 3) | 2: the speed, also length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(PanTiltSpeed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (panTiltPosition_ != null) {
        // Example: a position holding a vector with only pan set is 7 bytes, so field 1 costs 1 +
        // 1 + 7 = 9; adding an empty speed object costs 2 more, for 11.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanTiltPosition);
      }
      if (panTiltSpeed_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanTiltSpeed);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PanTiltRequest other) {
      if (other == null) {
        return;
      }
      // Deep merge of the position branch: ours is created empty if missing and then merged
      // recursively, so other's objects are never adopted.
      if (other.panTiltPosition_ != null) {
        if (panTiltPosition_ == null) {
          PanTiltPosition = new global::Pb.CmnSys.DevCmds.PanTiltPosition();
        }
        PanTiltPosition.MergeFrom(other.PanTiltPosition);
      }
      // The speed branch follows the same create-then-merge rule.
      if (other.panTiltSpeed_ != null) {
        if (panTiltSpeed_ == null) {
          PanTiltSpeed = new global::Pb.CmnSys.DevCmds.PanTiltSpeed();
        }
        PanTiltSpeed.MergeFrom(other.PanTiltSpeed);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 feeds the position branch; repeated occurrences accumulate into one object.
          case 10: {
            if (panTiltPosition_ == null) {
              PanTiltPosition = new global::Pb.CmnSys.DevCmds.PanTiltPosition();
            }
            input.ReadMessage(PanTiltPosition);
            break;
          }
          // 18 = (2 << 3) | 2: the speed branch, created on first sight and merged into on later
          // ones.
          case 18: {
            if (panTiltSpeed_ == null) {
              PanTiltSpeed = new global::Pb.CmnSys.DevCmds.PanTiltSpeed();
            }
            input.ReadMessage(PanTiltSpeed);
            break;
          }
        }
      }
    }
  
  
    /// <summary>
    /// No presence mask field here: neither member needs one.
    /// </summary>
    partial void OnConstruction();
    /// <summary>
    /// Null when no position was given.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.PanTiltPosition panTiltPosition_;
    /// <summary>
    /// Null when no speed was given.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.PanTiltSpeed panTiltSpeed_;
  
  }

  public sealed partial class ZoomRequest : pb::IMessage<ZoomRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for the zoom counterpart of PanTiltRequest: an optional ZoomPosition and an optional
    /// ZoomSpeed.
    /// </summary>
    private static readonly pb::MessageParser<ZoomRequest> _parser = new pb::MessageParser<ZoomRequest>(() => new ZoomRequest());
    public static readonly pb::MessageParser<ZoomRequest> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomRequest() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomRequest(ZoomRequest other) : this() {
      // Both branches are deep-cloned; null branches remain null.
      zoomPosition_ = other.zoomPosition_ != null ? other.zoomPosition_.Clone() : null;
      zoomSpeed_ = other.zoomSpeed_ != null ? other.zoomSpeed_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ZoomRequest Clone() {
      return new ZoomRequest(this);
    }

    /// <summary>Field number for the "zoomPosition" field.</summary>
    public const int ZoomPositionFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomPosition ZoomPosition {
      // Live reference to the position branch, or null.
      get { return zoomPosition_; }
      set {
        zoomPosition_ = value;
      }
    }

    /// <summary>Field number for the "zoomSpeed" field.</summary>
    public const int ZoomSpeedFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomSpeed ZoomSpeed {
      get { return zoomSpeed_; }
      set {
        // The setter takes the reference as is; sharing it between messages shares edits.
        zoomSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ZoomRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ZoomRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Null branches equal only null; present ones compare recursively.
      if (!object.Equals(ZoomPosition, other.ZoomPosition)) return false;
      if (!object.Equals(ZoomSpeed, other.ZoomSpeed)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (zoomPosition_ != null) hash ^= ZoomPosition.GetHashCode();
      if (zoomSpeed_ != null) hash ^= ZoomSpeed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (zoomPosition_ != null) {
        // Tag 10: ZoomPosition as length-delimited bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ZoomPosition);
      }
      if (zoomSpeed_ != null) {
        // Tag 18 = (2 << 3) | 2: ZoomSpeed as length-delimited bytes.
        output.WriteRawTag(18);
        output.WriteMessage(ZoomSpeed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (zoomPosition_ != null) {
        // Each branch costs one tag byte, its length varint and its body; an empty non-null branch
        // still costs 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomPosition);
      }
      if (zoomSpeed_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomSpeed);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ZoomRequest other) {
      if (other == null) {
        return;
      }
      // Creates and merges rather than assigning other's ZoomPosition, keeping this message's tree
      // separate from other's.
      if (other.zoomPosition_ != null) {
        if (zoomPosition_ == null) {
          ZoomPosition = new global::Pb.CmnSys.DevCmds.ZoomPosition();
        }
        ZoomPosition.MergeFrom(other.ZoomPosition);
      }
      if (other.zoomSpeed_ != null) {
        if (zoomSpeed_ == null) {
          ZoomSpeed = new global::Pb.CmnSys.DevCmds.ZoomSpeed();
        }
        ZoomSpeed.MergeFrom(other.ZoomSpeed);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The existing position object receives the merged bytes; a new one is made only if
            // none exists.
            if (zoomPosition_ == null) {
              ZoomPosition = new global::Pb.CmnSys.DevCmds.ZoomPosition();
            }
            input.ReadMessage(ZoomPosition);
            break;
          }
          case 18: {
            // Same lazy creation for the speed branch.
            if (zoomSpeed_ == null) {
              ZoomSpeed = new global::Pb.CmnSys.DevCmds.ZoomSpeed();
            }
            input.ReadMessage(ZoomSpeed);
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();
    /// <summary>
    /// Null means no zoom position was given.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.ZoomPosition zoomPosition_;
    /// <summary>
    /// Null means no zoom speed was given.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.ZoomSpeed zoomSpeed_;
  
  }

  /// <summary>
  ///绝对PTZ控制请求
  /// </summary>
  public sealed partial class PTZAbsoluteMoveReq : pb::IMessage<PTZAbsoluteMoveReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a message combining a PanTiltRequest and a ZoomRequest; either half may be
    /// absent.
    /// </summary>
    private static readonly pb::MessageParser<PTZAbsoluteMoveReq> _parser = new pb::MessageParser<PTZAbsoluteMoveReq>(() => new PTZAbsoluteMoveReq());
    public static readonly pb::MessageParser<PTZAbsoluteMoveReq> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZAbsoluteMoveReq() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZAbsoluteMoveReq(PTZAbsoluteMoveReq other) : this() {
      // Cloning recurses four levels deep: this request, PanTiltRequest, PanTiltPosition or
      // PanTiltSpeed, then PanTiltVector.
      panTiltRequest_ = other.panTiltRequest_ != null ? other.panTiltRequest_.Clone() : null;
      zoomRequest_ = other.zoomRequest_ != null ? other.zoomRequest_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZAbsoluteMoveReq Clone() {
      return new PTZAbsoluteMoveReq(this);
    }

    /// <summary>Field number for the "panTiltRequest" field.</summary>
    public const int PanTiltRequestFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltRequest PanTiltRequest {
      // Null when no pan-tilt half is present.
      get { return panTiltRequest_; }
      set {
        panTiltRequest_ = value;
      }
    }

    /// <summary>Field number for the "zoomRequest" field.</summary>
    public const int ZoomRequestFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomRequest ZoomRequest {
      // Null when no zoom half is present.
      get { return zoomRequest_; }
      set {
        zoomRequest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A PTZRelativeMoveReq with the same contents is a different type and compares unequal here.
      return Equals(other as PTZAbsoluteMoveReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PTZAbsoluteMoveReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The whole pan-tilt subtree is compared by value.
      if (!object.Equals(PanTiltRequest, other.PanTiltRequest)) return false;
      if (!object.Equals(ZoomRequest, other.ZoomRequest)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (panTiltRequest_ != null) hash ^= PanTiltRequest.GetHashCode();
      if (zoomRequest_ != null) hash ^= ZoomRequest.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (panTiltRequest_ != null) {
        // 10 = (1 << 3) | 2: the pan-tilt half, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(PanTiltRequest);
      }
      if (zoomRequest_ != null) {
        // 18 = (2 << 3) | 2: the zoom half, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(ZoomRequest);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (panTiltRequest_ != null) {
        // Worked size: a vector with only pan set is 5 bytes, its PanTiltPosition 7, the
        // PanTiltRequest holding that position 9, so this field adds 1 + 1 + 9 = 11 and, with no
        // zoom half, the whole message is 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanTiltRequest);
      }
      if (zoomRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomRequest);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PTZAbsoluteMoveReq other) {
      if (other == null) {
        return;
      }
      // Merges other's pan-tilt subtree into ours level by level, so only fields present in other
      // change and absent ones keep our values.
      if (other.panTiltRequest_ != null) {
        if (panTiltRequest_ == null) {
          PanTiltRequest = new global::Pb.CmnSys.DevCmds.PanTiltRequest();
        }
        PanTiltRequest.MergeFrom(other.PanTiltRequest);
      }
      if (other.zoomRequest_ != null) {
        if (zoomRequest_ == null) {
          ZoomRequest = new global::Pb.CmnSys.DevCmds.ZoomRequest();
        }
        ZoomRequest.MergeFrom(other.ZoomRequest);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 builds or extends the pan-tilt half.
          case 10: {
            if (panTiltRequest_ == null) {
              PanTiltRequest = new global::Pb.CmnSys.DevCmds.PanTiltRequest();
            }
            input.ReadMessage(PanTiltRequest);
            break;
          }
          // Tag 18 builds or extends the zoom half.
          case 18: {
            if (zoomRequest_ == null) {
              ZoomRequest = new global::Pb.CmnSys.DevCmds.ZoomRequest();
            }
            input.ReadMessage(ZoomRequest);
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();
    /// <summary>
    /// Pan-tilt half; null when absent.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.PanTiltRequest panTiltRequest_;
    /// <summary>
    /// Zoom half; null when absent.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.ZoomRequest zoomRequest_;
  
  }

  /// <summary>
  ///连续PTZ控制请求：按照当前的速度设置持续运动
  /// </summary>
  public sealed partial class PTZContinuousMoveReq : pb::IMessage<PTZContinuousMoveReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a message carrying only speeds: a PanTiltSpeed and a ZoomSpeed, each optional.
    /// </summary>
    private static readonly pb::MessageParser<PTZContinuousMoveReq> _parser = new pb::MessageParser<PTZContinuousMoveReq>(() => new PTZContinuousMoveReq());
    public static readonly pb::MessageParser<PTZContinuousMoveReq> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZContinuousMoveReq() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZContinuousMoveReq(PTZContinuousMoveReq other) : this() {
      // Speeds are cloned so the copy shares no nested objects with the source.
      panTiltSpeed_ = other.panTiltSpeed_ != null ? other.panTiltSpeed_.Clone() : null;
      zoomSpeed_ = other.zoomSpeed_ != null ? other.zoomSpeed_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZContinuousMoveReq Clone() {
      return new PTZContinuousMoveReq(this);
    }

    /// <summary>Field number for the "panTiltSpeed" field.</summary>
    public const int PanTiltSpeedFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltSpeed PanTiltSpeed {
      // Live pan-tilt speed object, or null.
      get { return panTiltSpeed_; }
      set {
        panTiltSpeed_ = value;
      }
    }

    /// <summary>Field number for the "zoomSpeed" field.</summary>
    public const int ZoomSpeedFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomSpeed ZoomSpeed {
      // Live zoom speed object, or null.
      get { return zoomSpeed_; }
      set {
        zoomSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PTZContinuousMoveReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PTZContinuousMoveReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Speed objects compare by vector bit patterns and speed-space values.
      if (!object.Equals(PanTiltSpeed, other.PanTiltSpeed)) return false;
      if (!object.Equals(ZoomSpeed, other.ZoomSpeed)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (panTiltSpeed_ != null) hash ^= PanTiltSpeed.GetHashCode();
      if (zoomSpeed_ != null) hash ^= ZoomSpeed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (panTiltSpeed_ != null) {
        // 10: the pan-tilt speed, field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(PanTiltSpeed);
      }
      if (zoomSpeed_ != null) {
        // 18: the zoom speed, field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(ZoomSpeed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (panTiltSpeed_ != null) {
        // Example: a PanTiltSpeed with both pan and tilt set and a speed-space value under 128 is
        // 1 + 1 + 10 + 2 = 14 bytes, so this field adds 1 + 1 + 14 = 16.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanTiltSpeed);
      }
      if (zoomSpeed_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomSpeed);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PTZContinuousMoveReq other) {
      if (other == null) {
        return;
      }
      // Recursive merge; other's speed objects are read from, never adopted.
      if (other.panTiltSpeed_ != null) {
        if (panTiltSpeed_ == null) {
          PanTiltSpeed = new global::Pb.CmnSys.DevCmds.PanTiltSpeed();
        }
        PanTiltSpeed.MergeFrom(other.PanTiltSpeed);
      }
      if (other.zoomSpeed_ != null) {
        if (zoomSpeed_ == null) {
          ZoomSpeed = new global::Pb.CmnSys.DevCmds.ZoomSpeed();
        }
        ZoomSpeed.MergeFrom(other.ZoomSpeed);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Field 1 occurrences accumulate into one PanTiltSpeed.
          case 10: {
            if (panTiltSpeed_ == null) {
              PanTiltSpeed = new global::Pb.CmnSys.DevCmds.PanTiltSpeed();
            }
            input.ReadMessage(PanTiltSpeed);
            break;
          }
          // Field 2 occurrences accumulate into one ZoomSpeed.
          case 18: {
            if (zoomSpeed_ == null) {
              ZoomSpeed = new global::Pb.CmnSys.DevCmds.ZoomSpeed();
            }
            input.ReadMessage(ZoomSpeed);
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();
    /// <summary>
    /// Null when no pan-tilt speed is given.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.PanTiltSpeed panTiltSpeed_;
    /// <summary>
    /// Null when no zoom speed is given.
    /// </summary>
    private global::Pb.CmnSys.DevCmds.ZoomSpeed zoomSpeed_;
  
  }

  /// <summary>
  ///相对PTZ控制请求： 先移动指定的距离，然后停在当前位置
  /// </summary>
  public sealed partial class PTZRelativeMoveReq : pb::IMessage<PTZRelativeMoveReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a message with exactly the same fields and tags as PTZAbsoluteMoveReq; the bytes
    /// of one parse as the other without error, so only the type the receiver picks tells them
    /// apart.
    /// </summary>
    private static readonly pb::MessageParser<PTZRelativeMoveReq> _parser = new pb::MessageParser<PTZRelativeMoveReq>(() => new PTZRelativeMoveReq());
    public static readonly pb::MessageParser<PTZRelativeMoveReq> Parser = _parser;
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZRelativeMoveReq() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZRelativeMoveReq(PTZRelativeMoveReq other) : this() {
      // Deep copy of both halves, as in PTZAbsoluteMoveReq.
      panTiltRequest_ = other.panTiltRequest_ != null ? other.panTiltRequest_.Clone() : null;
      zoomRequest_ = other.zoomRequest_ != null ? other.zoomRequest_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZRelativeMoveReq Clone() {
      return new PTZRelativeMoveReq(this);
    }

    /// <summary>Field number for the "panTiltRequest" field.</summary>
    public const int PanTiltRequestFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.PanTiltRequest PanTiltRequest {
      get { return panTiltRequest_; }
      set {
        // Shared reference once assigned; null removes the pan-tilt half.
        panTiltRequest_ = value;
      }
    }

    /// <summary>Field number for the "zoomRequest" field.</summary>
    public const int ZoomRequestFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.DevCmds.ZoomRequest ZoomRequest {
      get { return zoomRequest_; }
      set {
        // Shared reference once assigned; null removes the zoom half.
        zoomRequest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Equal contents in a PTZAbsoluteMoveReq still compare unequal, because the cast yields
      // null.
      return Equals(other as PTZRelativeMoveReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PTZRelativeMoveReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PanTiltRequest, other.PanTiltRequest)) return false;
      if (!object.Equals(ZoomRequest, other.ZoomRequest)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (panTiltRequest_ != null) hash ^= PanTiltRequest.GetHashCode();
      if (zoomRequest_ != null) hash ^= ZoomRequest.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (panTiltRequest_ != null) {
        // Field 1, tag 10, for the pan-tilt half.
        output.WriteRawTag(10);
        output.WriteMessage(PanTiltRequest);
      }
      if (zoomRequest_ != null) {
        // Field 2, tag 18, for the zoom half.
        output.WriteRawTag(18);
        output.WriteMessage(ZoomRequest);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (panTiltRequest_ != null) {
        // One tag byte, the nested length varint and the nested size; the same totals as
        // PTZAbsoluteMoveReq for the same contents.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanTiltRequest);
      }
      if (zoomRequest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ZoomRequest);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PTZRelativeMoveReq other) {
      if (other == null) {
        return;
      }
      // Our pan-tilt half is created if missing and merged into.
      if (other.panTiltRequest_ != null) {
        if (panTiltRequest_ == null) {
          PanTiltRequest = new global::Pb.CmnSys.DevCmds.PanTiltRequest();
        }
        PanTiltRequest.MergeFrom(other.PanTiltRequest);
      }
      // Our zoom half is created if missing and merged into.
      if (other.zoomRequest_ != null) {
        if (zoomRequest_ == null) {
          ZoomRequest = new global::Pb.CmnSys.DevCmds.ZoomRequest();
        }
        ZoomRequest.MergeFrom(other.ZoomRequest);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reuses an existing pan-tilt half so repeated field 1 data merges.
            if (panTiltRequest_ == null) {
              PanTiltRequest = new global::Pb.CmnSys.DevCmds.PanTiltRequest();
            }
            input.ReadMessage(PanTiltRequest);
            break;
          }
          case 18: {
            // Reuses an existing zoom half likewise.
            if (zoomRequest_ == null) {
              ZoomRequest = new global::Pb.CmnSys.DevCmds.ZoomRequest();
            }
            input.ReadMessage(ZoomRequest);
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();
    private global::Pb.CmnSys.DevCmds.PanTiltRequest panTiltRequest_;
    private global::Pb.CmnSys.DevCmds.ZoomRequest zoomRequest_;
  
  }

  public sealed partial class PTZStopReq : pb::IMessage<PTZStopReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser for a message with no fields of its own; parsing only collects unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<PTZStopReq> _parser = new pb::MessageParser<PTZStopReq>(() => new PTZStopReq());
    public static readonly pb::MessageParser<PTZStopReq> Parser = _parser;
    /// <summary>
    /// The only state this message holds.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the descriptor's message list.
      get { return global::Pb.CmnSys.DevCmds.CmnSysSvcDeviceCmdsReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZStopReq() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZStopReq(PTZStopReq other) : this() {
      // Only unknown fields exist to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PTZStopReq Clone() {
      return new PTZStopReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PTZStopReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PTZStopReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two instances without unknown fields compare equal, since there is nothing else to
      // compare.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Every instance without unknown fields hashes to 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Without unknown fields nothing is written, so the serialised form is zero bytes long.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Zero unless unknown fields were captured, matching InternalWriteTo.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PTZStopReq other) {
      if (other == null) {
        return;
      }
      // Merging only combines unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // With no known tags, every field read goes to the default branch and is stored in
      // _unknownFields.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }
  
  
    /// <summary>
    /// Partial hook called from the constructor; this message declares no fields alongside it.
    /// </summary>
    partial void OnConstruction();
  
  }

  #endregion Messages
}

#endregion Designer generated code
