#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.QueriesResult {

  /// <summary>Holder for reflection information generated from ProtoBuf/CmnSys/CmnSys.QueryResult.proto</summary>
  public static partial class CmnSysQueryResultReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/CmnSys/CmnSys.QueryResult.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field without any work of its own. Because the class has a static
      // constructor, the first read of this property triggers that constructor before the getter
      // runs, so callers never see null here unless construction failed. If construction failed,
      // every access throws TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written in one place only: the static constructor. It is not readonly, but nothing else in
    /// this class assigns it. It holds the single linked descriptor shared by every message class
    /// listed below, which look up their message descriptors from it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain on first use of the class, and the CLR serializes that run,
    /// so no locking is needed. If any step throws, such as bad Base64, a dependency failing to
    /// initialize or a mismatch between the descriptor and the type list, the class stays unusable
    /// for the life of the domain. Every later access then rethrows TypeInitializationException.
    /// </summary>
    static CmnSysQueryResultReflection() {
      // The string pieces are joined and Base64-decoded into the bytes of a serialized file
      // descriptor, which declares the messages, fields and enums. Any edited character can make
      // Convert.FromBase64String throw FormatException. Even valid Base64 with altered content
      // will misdescribe the messages or fail when the descriptor is built. The text must change
      // only together with the matching message classes and the type list below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLlF1ZXJ5UmVzdWx0LnByb3RvEhdQ",
            "Yi5DbW5TeXMuUXVlcmllc1Jlc3VsdBocUHJvdG9CdWYvQ21uU3lzL0NtblN5",
            "cy5wcm90bxoiUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5RdWVyeS5wcm90bxom",
            "UHJvdG9CdWYvQ21uU3lzL0NtblN5cy5Cb29rbWFya3MucHJvdG8aJFByb3Rv",
            "QnVmL0NtblN5cy9DbW5TeXMuU3RvcmFnZS5wcm90bxoiUHJvdG9CdWYvQ21u",
            "U3lzL0NtblN5cy5SdWxlcy5wcm90bxojUHJvdG9CdWYvQ21uU3lzL0NtblN5",
            "cy5FdmVudHMucHJvdG8aKVByb3RvQnVmL0NtblN5cy9DbW5TeXMuVGV4dFRy",
            "YW5zYWN0LnByb3RvGiBQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkdpZC5wcm90",
            "bxoaUHJvdG9CdWYvTWVkaWEvTWVkaWEucHJvdG8aGlByb3RvQnVmL0VhZ2xl",
            "L0VhZ2xlLnByb3RvIkYKFFF1ZXJ5UmVzdWx0Qm9va21hcmtzEi4KB3Jlc3Vs",
            "dHMYASADKAsyHS5QYi5DbW5TeXMuQm9va21hcmtzLkJvb2ttYXJrIlsKHFF1",
            "ZXJ5UmVzdWx0RmVhdHVyZVZlY3Rvckl0ZW0SEQoJZGV2aWNlX2lkGAEgASgJ",
            "EhEKCXRpbWVzdGFtcBgCIAEoEBIVCg1lbmRfdGltZXN0YW1wGAMgASgQImgK",
            "HlF1ZXJ5UmVzdWx0RmVhdHVyZVZlY3RvckpvaW5lZBJGCgdyZXN1bHRzGAEg",
            "AygLMjUuUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHRGZWF0",
            "dXJlVmVjdG9ySXRlbSJJCh1RdWVyeVJlc3VsdEZlYXR1cmVWZWN0b3JXaG9s",
            "ZRIoCgdyZXN1bHRzGAEgAygLMhcuUGIuTWVkaWEuRmVhdHVyZVZlY3RvciK2",
            "AQobUXVlcnlSZXN1bHREZXRlY3Rpb25Cb3hJdGVtEhEKCWRldmljZV9pZBgB",
            "IAEoCRIRCgl0aW1lc3RhbXAYAiABKBASFQoNZW5kX3RpbWVzdGFtcBgDIAEo",
            "EBIRCglvYmplY3RfaWQYBCABKA0SFwoPZGV0ZWN0aW9uX2NsYXNzGAUgASgN",
            "EhIKCmNvbmZpZGVuY2UYBiABKAISGgoSZGV0ZWN0aW9uX3N1YmNsYXNzGAcg",
            "ASgNImIKGVF1ZXJ5UmVzdWx0RGV0ZWN0aW9uQm94ZXMSRQoHcmVzdWx0cxgB",
            "IAMoCzI0LlBiLkNtblN5cy5RdWVyaWVzUmVzdWx0LlF1ZXJ5UmVzdWx0RGV0",
            "ZWN0aW9uQm94SXRlbSKNAQoiUXVlcnlSZXN1bHREZXRlY3Rpb25Cb3hTdW1t",
            "YXJ5SXRlbRIRCglkZXZpY2VfaWQYASABKAkSEQoJdGltZXN0YW1wGAIgASgQ",
            "EhUKDWVuZF90aW1lc3RhbXAYAyABKBASFgoObWluX2NvbmZpZGVuY2UYBCAB",
            "KAISEgoKb2JqZWN0X2lkcxgFIAMoDSJuCh5RdWVyeVJlc3VsdERldGVjdGlv",
            "bkJveFN1bW1hcnkSTAoHcmVzdWx0cxgBIAMoCzI7LlBiLkNtblN5cy5RdWVy",
            "aWVzUmVzdWx0LlF1ZXJ5UmVzdWx0RGV0ZWN0aW9uQm94U3VtbWFyeUl0ZW0i",
            "dAodUXVlcnlSZXN1bHRBcHBlYXJhbmNlSW5mb0l0ZW0SIQoJZGV2aWNlX2lk",
            "GAEgASgLMg4uUGIuQ21uU3lzLkdpZBIwCg5hcHBlYXJhbmNlSW5mbxgCIAEo",
            "CzIYLlBiLk1lZGlhLkFwcGVhcmFuY2VJbmZvImkKHlF1ZXJ5UmVzdWx0QXBw",
            "ZWFyYW5jZUluZm9JdGVtcxJHCgdyZXN1bHRzGAEgAygLMjYuUGIuQ21uU3lz",
            "LlF1ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHRBcHBlYXJhbmNlSW5mb0l0ZW0i",
            "wQEKI1F1ZXJ5UmVzdWx0QXBwZWFyYW5jZUluZm9zUmFuZ2VJdGVtEiIKCmRl",
            "dmljZV9naWQYASABKAsyDi5QYi5DbW5TeXMuR2lkEhkKEXJvdW5kZWRfdGlt",
            "ZXN0YW1wGAIgASgQEicKCm9iamVjdF9pZHMYAyABKAsyEy5QYi5NZWRpYS5P",
            "YmplY3RJZHMSMgoQYXBwZWFyYW5jZV9pbmZvcxgEIAMoCzIYLlBiLk1lZGlh",
            "LkFwcGVhcmFuY2VJbmZvInUKJFF1ZXJ5UmVzdWx0QXBwZWFyYW5jZUluZm9z",
            "UmFuZ2VJdGVtcxJNCgdyZXN1bHRzGAEgAygLMjwuUGIuQ21uU3lzLlF1ZXJp",
            "ZXNSZXN1bHQuUXVlcnlSZXN1bHRBcHBlYXJhbmNlSW5mb3NSYW5nZUl0ZW0i",
            "2AEKI1F1ZXJ5UmVzdWx0QXBwZWFyYW5jZVNlYXJjaFNuYXBzaG90EkMKBHR5",
            "cGUYASABKA4yNS5QYi5DbW5TeXMuUXVlcmllc1Jlc3VsdC5BcHBlYXJhbmNl",
            "U2VhcmNoU25hcHNob3RUeXBlEhEKCXRpbWVzdGFtcBgCIAEoEBIcCgNyb2kY",
            "AyABKAsyDy5QYi5FYWdsZS5SZWN0RhITCgtkZXNjcmlwdGlvbhgEIAEoCRIm",
            "Cg10cmFwZXpvaWRfcm9pGAUgASgLMg8uUGIuRWFnbGUuUXVhZEYi6wIKH1F1",
            "ZXJ5UmVzdWx0QXBwZWFyYW5jZVNlYXJjaEl0ZW0SIgoKZGV2aWNlX2dpZBgB",
            "IAEoCzIOLlBiLkNtblN5cy5HaWQSEQoJdGltZXN0YW1wGAIgASgQEhUKDWVu",
            "ZF90aW1lc3RhbXAYAyABKBASEQoJb2JqZWN0X2lkGAQgASgNEhIKCmNvbmZp",
            "ZGVuY2UYBSABKAISIwoKb2JqZWN0X3JvaRgIIAEoCzIPLlBiLkVhZ2xlLlJl",
            "Y3RGEhgKEG9iamVjdF90aW1lc3RhbXAYCSABKBASTwoJc25hcHNob3RzGAog",
            "AygLMjwuUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHRBcHBl",
            "YXJhbmNlU2VhcmNoU25hcHNob3QSFAoMZ2VuZXJhdG9yX2lkGAsgASgNEi0K",
            "FHRyYXBlem9pZF9vYmplY3Rfcm9pGAwgASgLMg8uUGIuRWFnbGUuUXVhZEYi",
            "bQogUXVlcnlSZXN1bHRBcHBlYXJhbmNlU2VhcmNoSXRlbXMSSQoHcmVzdWx0",
            "cxgBIAMoCzI4LlBiLkNtblN5cy5RdWVyaWVzUmVzdWx0LlF1ZXJ5UmVzdWx0",
            "QXBwZWFyYW5jZVNlYXJjaEl0ZW0iRwoVUXVlcnlSZXN1bHRSZWNvcmRpbmdz",
            "Ei4KB3Jlc3VsdHMYASADKAsyHS5QYi5DbW5TeXMuU3Rvci5SZWNvcmRpbmdE",
            "ZXNjIk0KH1F1ZXJ5UmVzdWx0UmVjb3JkaW5nc0V2ZW50RGVzY3MSKgoHcmVz",
            "dWx0cxgBIAMoCzIZLlBiLkNtblN5cy5TdG9yLkV2ZW50RGVzYyI6ChBRdWVy",
            "eVJlc3VsdFJ1bGVzEiYKB3Jlc3VsdHMYASADKAsyFS5QYi5DbW5TeXMuUnVs",
            "ZXMuUnVsZSKMAQoXUXVlcnlSZXN1bHRTeXN0ZW1FdmVudHMSLAoHcmVzdWx0",
            "cxgBIAMoCzIbLlBiLkNtblN5cy5FdmVudHMuRXZlbnRQYWlyEkMKEWNvbnRp",
            "bnVhYmxlX3N0YXRlGAIgASgLMiguUGIuQ21uU3lzLlF1ZXJpZXMuUXVlcnlD",
            "b250aW51YWJsZVN0YXRlInoKDVBvcFJlc3VsdEl0ZW0SSQoTdHJhbnNhY3Rp",
            "b25fYW5kX3JhdxgBIAEoCzIsLlBiLkNtblN5cy5UZXh0VHJhbnNhY3QuVHJh",
            "bnNhY3Rpb25Qb3NBbmRSYXcSHgoWZXhjZXB0aW9uX2xpbmVfaW5kZXhlcxgC",
            "IAMoDSJUChlRdWVyeVJlc3VsdFRyYW5zYWN0aW9uUG9zEjcKB3Jlc3VsdHMY",
            "ASADKAsyJi5QYi5DbW5TeXMuUXVlcmllc1Jlc3VsdC5Qb3BSZXN1bHRJdGVt",
            "IrYBChRSZWNvcmRpbmdFdmVudFJldHVybhImCgVldmVudBgBIAEoCzIXLlBi",
            "LkNtblN5cy5FdmVudHMuRXZlbnQSLQoMbGlua2VkX2V2ZW50GAIgASgLMhcu",
            "UGIuQ21uU3lzLkV2ZW50cy5FdmVudBItCgpldmVudF9kZXNjGAMgASgLMhku",
            "UGIuQ21uU3lzLlN0b3IuRXZlbnREZXNjEhgKEHJlY29yZGluZ19kZXZpY2UY",
            "BCABKAkiXAoaUXVlcnlSZXN1bHRSZWNvcmRpbmdFdmVudHMSPgoHcmVzdWx0",
            "cxgBIAMoCzItLlBiLkNtblN5cy5RdWVyaWVzUmVzdWx0LlJlY29yZGluZ0V2",
            "ZW50UmV0dXJuIlEKJVF1ZXJ5UmVzdWx0U3VwcG9ydGVkRmFjZXRDYXBhYmls",
            "aXRpZXMSKAoMc3VwcG9ydF90YWdzGAEgAygLMhIuUGIuTWVkaWEuRmFjZXRU",
            "YWcipQwKC1F1ZXJ5UmVzdWx0Eh4KFm1heF9yZXN1bHRzX3Blcl9yZXR1cm4Y",
            "ASABKA0SNgoEdHlwZRgCIAEoDjIoLlBiLkNtblN5cy5RdWVyaWVzUmVzdWx0",
            "LlF1ZXJ5UmVzdWx0VHlwZRIbCgNnaWQYAyABKAsyDi5QYi5DbW5TeXMuR2lk",
            "Eg0KBWVycm9yGAQgASgREk0KFnF1ZXJ5X3Jlc3VsdF9ib29rbWFya3MYZCAB",
            "KAsyLS5QYi5DbW5TeXMuUXVlcmllc1Jlc3VsdC5RdWVyeVJlc3VsdEJvb2tt",
            "YXJrcxJjCiJxdWVyeV9yZXN1bHRfZmVhdHVyZV92ZWN0b3Jfam9pbmVkGGUg",
            "ASgLMjcuUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHRGZWF0",
            "dXJlVmVjdG9ySm9pbmVkEmEKIXF1ZXJ5X3Jlc3VsdF9mZWF0dXJlX3ZlY3Rv",
            "cl93aG9sZRhmIAEoCzI2LlBiLkNtblN5cy5RdWVyaWVzUmVzdWx0LlF1ZXJ5",
            "UmVzdWx0RmVhdHVyZVZlY3Rvcldob2xlEk8KF3F1ZXJ5X3Jlc3VsdF9yZWNv",
            "cmRpbmdzGGcgASgLMi4uUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVlcnlS",
            "ZXN1bHRSZWNvcmRpbmdzEmUKI3F1ZXJ5X3Jlc3VsdF9yZWNvcmRpbmdzX2V2",
            "ZW50X2Rlc2NzGGggASgLMjguUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVl",
            "cnlSZXN1bHRSZWNvcmRpbmdzRXZlbnREZXNjcxJFChJxdWVyeV9yZXN1bHRf",
            "cnVsZXMYaSABKAsyKS5QYi5DbW5TeXMuUXVlcmllc1Jlc3VsdC5RdWVyeVJl",
            "c3VsdFJ1bGVzElQKGnF1ZXJ5X3Jlc3VsdF9zeXN0ZW1fZXZlbnRzGGogASgL",
            "MjAuUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHRTeXN0ZW1F",
            "dmVudHMSWAoccXVlcnlfcmVzdWx0X3RyYW5zYWN0aW9uX3BvcxhrIAEoCzIy",
            "LlBiLkNtblN5cy5RdWVyaWVzUmVzdWx0LlF1ZXJ5UmVzdWx0VHJhbnNhY3Rp",
            "b25Qb3MSWgodcXVlcnlfcmVzdWx0X3JlY29yZGluZ19ldmVudHMYbCABKAsy",
            "My5QYi5DbW5TeXMuUXVlcmllc1Jlc3VsdC5RdWVyeVJlc3VsdFJlY29yZGlu",
            "Z0V2ZW50cxJYChxxdWVyeV9yZXN1bHRfZGV0ZWN0aW9uX2JveGVzGG0gASgL",
            "MjIuUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHREZXRlY3Rp",
            "b25Cb3hlcxJjCiJxdWVyeV9yZXN1bHRfZGV0ZWN0aW9uX2JveF9zdW1tYXJ5",
            "GG4gASgLMjcuUGIuQ21uU3lzLlF1ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHRE",
            "ZXRlY3Rpb25Cb3hTdW1tYXJ5EmMKInF1ZXJ5X3Jlc3VsdF9hcHBlYXJhbmNl",
            "X2luZm9faXRlbXMYbyABKAsyNy5QYi5DbW5TeXMuUXVlcmllc1Jlc3VsdC5R",
            "dWVyeVJlc3VsdEFwcGVhcmFuY2VJbmZvSXRlbXMSZwokcXVlcnlfcmVzdWx0",
            "X2FwcGVhcmFuY2Vfc2VhcmNoX2l0ZW1zGHAgASgLMjkuUGIuQ21uU3lzLlF1",
            "ZXJpZXNSZXN1bHQuUXVlcnlSZXN1bHRBcHBlYXJhbmNlU2VhcmNoSXRlbXMS",
            "cAopcXVlcnlfcmVzdWx0X2FwcGVhcmFuY2VfaW5mb3NfcmFuZ2VfaXRlbXMY",
            "cSABKAsyPS5QYi5DbW5TeXMuUXVlcmllc1Jlc3VsdC5RdWVyeVJlc3VsdEFw",
            "cGVhcmFuY2VJbmZvc1JhbmdlSXRlbXMScQopcXVlcnlfcmVzdWx0X3N1cHBv",
            "cnRlZF9mYWNldF9jYXBhYmlsaXRpZXMYciABKAsyPi5QYi5DbW5TeXMuUXVl",
            "cmllc1Jlc3VsdC5RdWVyeVJlc3VsdFN1cHBvcnRlZEZhY2V0Q2FwYWJpbGl0",
            "aWVzKrgFCg9RdWVyeVJlc3VsdFR5cGUSHQoZUVVFUllfUkVTVUxUX1RZUEVf",
            "VU5LTk9XThAAEh8KG1FVRVJZX1JFU1VMVF9UWVBFX0JPT0tNQVJLUxABEikK",
            "JVFVRVJZX1JFU1VMVF9UWVBFX0ZFQVRVUkVfVkVDVE9SX0pPSU4QAhIqCiZR",
            "VUVSWV9SRVNVTFRfVFlQRV9GRUFUVVJFX1ZFQ1RPUl9XSE9MRRADEiAKHFFV",
            "RVJZX1JFU1VMVF9UWVBFX1JFQ09SRElOR1MQBBIsCihRVUVSWV9SRVNVTFRf",
            "VFlQRV9SRUNPUkRJTkdTX0VWRU5UX0RFU0NTEAUSGwoXUVVFUllfUkVTVUxU",
            "X1RZUEVfUlVMRVMQBhIjCh9RVUVSWV9SRVNVTFRfVFlQRV9TWVNURU1fRVZF",
            "TlRTEAcSJQohUVVFUllfUkVTVUxUX1RZUEVfVFJBTlNBQ1RJT05fUE9TEAgS",
            "JgoiUVVFUllfUkVTVUxUX1RZUEVfUkVDT1JESU5HX0VWRU5UUxAJEiUKIVFV",
            "RVJZX1JFU1VMVF9UWVBFX0RFVEVDVElPTl9CT1hFUxAKEisKJ1FVRVJZX1JF",
            "U1VMVF9UWVBFX0RFVEVDVElPTl9CT1hfU1VNTUFSWRALEiUKIVFVRVJZX1JF",
            "U1VMVF9UWVBFX0FQUEVBUkFOQ0VfSU5GTxAMEicKI1FVRVJZX1JFU1VMVF9U",
            "WVBFX0FQUEVBUkFOQ0VfU0VBUkNIEA0SLAooUVVFUllfUkVTVUxUX1RZUEVf",
            "QVBQRUFSQU5DRV9JTkZPU19SQU5HRRAOEjIKLlFVRVJZX1JFU1VMVF9UWVBF",
            "X1NVUFBPUlRFRF9GQUNFVF9DQVBBQklMSVRJRVMQDxInCiNRVUVSWV9SRVNV",
            "TFRfVFlQRV9GQUNFVF9JTkZPU19SQU5HRRAQKqYBChxBcHBlYXJhbmNlU2Vh",
            "cmNoU25hcHNob3RUeXBlEisKJ0FQUEVBUkFOQ0VfU0VBUkNIX1NOQVBTSE9U",
            "X1RZUEVfVU5LTk9XThAAEi8KK0FQUEVBUkFOQ0VfU0VBUkNIX1NOQVBTSE9U",
            "X1RZUEVfRlVMTF9PQkpFQ1QQARIoCiRBUFBFQVJBTkNFX1NFQVJDSF9TTkFQ",
            "U0hPVF9UWVBFX0ZBQ0UQAkICSAE="));
      // FromGeneratedCode parses the bytes and resolves cross-file type references against the ten
      // dependency descriptors in the array. Reading each dependency's Descriptor property runs
      // that class's static constructor first, so the dependencies are built before this file. The
      // GeneratedClrTypeInfo entries are matched by position: the two enum types and the
      // twenty-five message infos must follow the declaration order inside the descriptor. Each
      // property-name array must follow its message's field order, for example nineteen names for
      // QueryResult. The null arguments mean no extensions, oneofs, nested enums or nested types
      // for these entries.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.CmnSys.CmnSysReflection.Descriptor, global::Pb.CmnSys.Queries.CmnSysQueryReflection.Descriptor, global::Pb.CmnSys.Bookmarks.CmnSysBookmarksReflection.Descriptor, global::Pb.CmnSys.Stor.CmnSysStorageReflection.Descriptor, global::Pb.CmnSys.Rules.CmnSysRulesReflection.Descriptor, global::Pb.CmnSys.Events.CmnSysEventsReflection.Descriptor, global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, global::Pb.Media.MediaReflection.Descriptor, global::Pb.Eagle.EagleReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new global::System.Type[]{typeof(global::Pb.CmnSys.QueriesResult.QueryResultType), typeof(global::Pb.CmnSys.QueriesResult.AppearanceSearchSnapshotType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultBookmarks), global::Pb.CmnSys.QueriesResult.QueryResultBookmarks.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultFeatureVectorItem), global::Pb.CmnSys.QueriesResult.QueryResultFeatureVectorItem.Parser, new[]{ "DeviceId", "Timestamp", "EndTimestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultFeatureVectorJoined), global::Pb.CmnSys.QueriesResult.QueryResultFeatureVectorJoined.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultFeatureVectorWhole), global::Pb.CmnSys.QueriesResult.QueryResultFeatureVectorWhole.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxItem), global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxItem.Parser, new[]{ "DeviceId", "Timestamp", "EndTimestamp", "ObjectId", "DetectionClass", "Confidence", "DetectionSubclass" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxes), global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxes.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxSummaryItem), global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxSummaryItem.Parser, new[]{ "DeviceId", "Timestamp", "EndTimestamp", "MinConfidence", "ObjectIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxSummary), global::Pb.CmnSys.QueriesResult.QueryResultDetectionBoxSummary.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfoItem), global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfoItem.Parser, new[]{ "DeviceId", "AppearanceInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfoItems), global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfoItems.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfosRangeItem), global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfosRangeItem.Parser, new[]{ "DeviceGid", "RoundedTimestamp", "ObjectIds", "AppearanceInfos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfosRangeItems), global::Pb.CmnSys.QueriesResult.QueryResultAppearanceInfosRangeItems.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultAppearanceSearchSnapshot), global::Pb.CmnSys.QueriesResult.QueryResultAppearanceSearchSnapshot.Parser, new[]{ "Type", "Timestamp", "Roi", "Description", "TrapezoidRoi" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultAppearanceSearchItem), global::Pb.CmnSys.QueriesResult.QueryResultAppearanceSearchItem.Parser, new[]{ "DeviceGid", "Timestamp", "EndTimestamp", "ObjectId", "Confidence", "ObjectRoi", "ObjectTimestamp", "Snapshots", "GeneratorId", "TrapezoidObjectRoi" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultAppearanceSearchItems), global::Pb.CmnSys.QueriesResult.QueryResultAppearanceSearchItems.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultRecordings), global::Pb.CmnSys.QueriesResult.QueryResultRecordings.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultRecordingsEventDescs), global::Pb.CmnSys.QueriesResult.QueryResultRecordingsEventDescs.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultRules), global::Pb.CmnSys.QueriesResult.QueryResultRules.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultSystemEvents), global::Pb.CmnSys.QueriesResult.QueryResultSystemEvents.Parser, new[]{ "Results", "ContinuableState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.PopResultItem), global::Pb.CmnSys.QueriesResult.PopResultItem.Parser, new[]{ "TransactionAndRaw", "ExceptionLineIndexes" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultTransactionPos), global::Pb.CmnSys.QueriesResult.QueryResultTransactionPos.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.RecordingEventReturn), global::Pb.CmnSys.QueriesResult.RecordingEventReturn.Parser, new[]{ "Event", "LinkedEvent", "EventDesc", "RecordingDevice" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultRecordingEvents), global::Pb.CmnSys.QueriesResult.QueryResultRecordingEvents.Parser, new[]{ "Results" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResultSupportedFacetCapabilities), global::Pb.CmnSys.QueriesResult.QueryResultSupportedFacetCapabilities.Parser, new[]{ "SupportTags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.QueriesResult.QueryResult), global::Pb.CmnSys.QueriesResult.QueryResult.Parser, new[]{ "MaxResultsPerReturn", "Type", "Gid", "Error", "QueryResultBookmarks", "QueryResultFeatureVectorJoined", "QueryResultFeatureVectorWhole", "QueryResultRecordings", "QueryResultRecordingsEventDescs", "QueryResultRules", "QueryResultSystemEvents", "QueryResultTransactionPos", "QueryResultRecordingEvents", "QueryResultDetectionBoxes", "QueryResultDetectionBoxSummary", "QueryResultAppearanceInfoItems", "QueryResultAppearanceSearchItems", "QueryResultAppearanceInfosRangeItems", "QueryResultSupportedFacetCapabilities" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
