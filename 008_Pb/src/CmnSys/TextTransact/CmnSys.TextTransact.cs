#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.TextTransact {
  /// <summary>Holder for reflection information generated from ProtoBuf/CmnSys/CmnSys.TextTransact.proto</summary>
  public static class CmnSysTextTransactReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoBuf/CmnSys/CmnSys.TextTransact.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor filled in. The runtime runs that constructor
      // before this getter can execute, so callers always see the fully linked descriptor. If
      // descriptor construction throws, every access fails with a TypeInitializationException
      // instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only code here that assigns this field, and it does so exactly
    /// once. Every message type bound below depends on this shared instance for its reflection
    /// data.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once per application domain, on first use of the
    /// class. That gives the descriptor build one-time, thread-safe initialization without any
    /// explicit locking. Reading the Descriptor properties of the two imported files inside this
    /// constructor triggers their own static constructors first, so dependencies are always built
    /// before this file.
    /// </summary>
    static CmnSysTextTransactReflection() {
      // The Base64 fragments are joined in order and decoded into the serialized file descriptor
      // that FromGeneratedCode parses. Fragment order and content must stay exactly as they are. A
      // changed character either makes Convert.FromBase64String throw a FormatException or yields
      // bytes that no longer match the type bindings below, and either failure surfaces as a
      // type-initialization error the first time the schema is used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CilQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLlRleHRUcmFuc2FjdC5wcm90bxIW",
            "UGIuQ21uU3lzLlRleHRUcmFuc2FjdBohUHJvdG9CdWYvRWFnbGUvTGVnYWN5",
            "LkVhZ2xlLnByb3RvGiBQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLkdpZC5wcm90",
            "byJ6CgxTZWFyY2hTdHJpbmcSFQoNc2VhcmNoX3N0cmluZxgBIAEoCRI9Cgtz",
            "ZWFyY2hfdHlwZRgCIAEoDjIoLlBiLkNtblN5cy5UZXh0VHJhbnNhY3QuU2Vh",
            "cmNoU3RyaW5nVHlwZRIUCgxzZWFyY2hfZmxhZ3MYAyABKAUiPQoIQ29kZVBh",
            "Z2USFwoPY29kZV9wYWdlX2FsaWFzGAEgASgJEhgKEGZyaWVuZGx5X2xvY19r",
            "ZXkYAiABKAkiEgoQRmlsdGVySWdub3JlVGV4dCIoChFGaWx0ZXJSZXBsYWNl",
            "VGV4dBITCgtvdXRwdXRfdGV4dBgBIAEoCSIRCg9GaWx0ZXJMaW5lQnJlYWsi",
            "GAoWRmlsdGVyUmVtb3ZlRW1wdHlMaW5lcyKhAwoGRmlsdGVyEjkKC3NlYXJj",
            "aF90ZXh0GAEgASgLMiQuUGIuQ21uU3lzLlRleHRUcmFuc2FjdC5TZWFyY2hT",
            "dHJpbmcSNwoLZmlsdGVyX3R5cGUYDyABKA4yIi5QYi5DbW5TeXMuVGV4dFRy",
            "YW5zYWN0LkZpbHRlclR5cGUSRAoSZmlsdGVyX2lnbm9yZV90ZXh0GGQgASgL",
            "MiguUGIuQ21uU3lzLlRleHRUcmFuc2FjdC5GaWx0ZXJJZ25vcmVUZXh0EkYK",
            "E2ZpbHRlcl9yZXBsYWNlX3RleHQYZSABKAsyKS5QYi5DbW5TeXMuVGV4dFRy",
            "YW5zYWN0LkZpbHRlclJlcGxhY2VUZXh0EkIKEWZpbHRlcl9saW5lX2JyZWFr",
            "GGYgASgLMicuUGIuQ21uU3lzLlRleHRUcmFuc2FjdC5GaWx0ZXJMaW5lQnJl",
            "YWsSUQoZZmlsdGVyX3JlbW92ZV9lbXB0eV9saW5lcxhnIAEoCzIuLlBiLkNt",
            "blN5cy5UZXh0VHJhbnNhY3QuRmlsdGVyUmVtb3ZlRW1wdHlMaW5lcyLrAQoN",
            "RGF0YUZvcm1hdFBvcxI4CgpzdGFydF9tYXNrGAEgASgLMiQuUGIuQ21uU3lz",
            "LlRleHRUcmFuc2FjdC5TZWFyY2hTdHJpbmcSNgoIZW5kX21hc2sYAiABKAsy",
            "JC5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0LlNlYXJjaFN0cmluZxIXCg9tYXhf",
            "bGluZV9sZW5ndGgYAyABKA0SGgoSaWdub3JlX2VtcHR5X2xpbmVzGAQgASgI",
            "EjMKCWNvZGVfcGFnZRgFIAEoCzIgLlBiLkNtblN5cy5UZXh0VHJhbnNhY3Qu",
            "Q29kZVBhZ2UiuQIKCkRhdGFGb3JtYXQSIwoEdXVpZBgBIAEoCzIVLlBiLkxl",
            "Z2FjeS5FYWdsZS5VdWlkEgwKBG5hbWUYAiABKAkSEwoLZGVzY3JpcHRpb24Y",
            "AyABKAkSEwoLbWF4X3R4X3NpemUYBCABKA0SLwoHZmlsdGVycxgFIAMoCzIe",
            "LlBiLkNtblN5cy5UZXh0VHJhbnNhY3QuRmlsdGVyEhsKA2dpZBgGIAEoCzIO",
            "LlBiLkNtblN5cy5HaWQSQAoQZGF0YV9mb3JtYXRfdHlwZRgPIAEoDjImLlBi",
            "LkNtblN5cy5UZXh0VHJhbnNhY3QuRGF0YUZvcm1hdFR5cGUSPgoPZGF0YV9m",
            "b3JtYXRfcG9zGGUgASgLMiUuUGIuQ21uU3lzLlRleHRUcmFuc2FjdC5EYXRh",
            "Rm9ybWF0UG9zIqACChNXYXRjaEl0ZW1QcmljZVJhbmdlEjUKCnJhbmdlX21v",
            "ZGUYASABKA4yIS5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0LlJhbmdlVHlwZRIT",
            "Cgtsb3dlcl9ib3VuZBgCIAEoARITCgt1cHBlcl9ib3VuZBgDIAEoARI0CgZw",
            "cmVmaXgYBCABKAsyJC5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0LlNlYXJjaFN0",
            "cmluZxI0CgZzdWZmaXgYBSABKAsyJC5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0",
            "LlNlYXJjaFN0cmluZxI8Cg5zdHJpbmdfb25fbGluZRgGIAEoCzIkLlBiLkNt",
            "blN5cy5UZXh0VHJhbnNhY3QuU2VhcmNoU3RyaW5nIlMKFFdhdGNoSXRlbVN0",
            "cmluZ01hdGNoEjsKDXNlYXJjaF9zdHJpbmcYASABKAsyJC5QYi5DbW5TeXMu",
            "VGV4dFRyYW5zYWN0LlNlYXJjaFN0cmluZyK3AgoJV2F0Y2hJdGVtEiMKBHV1",
            "aWQYASABKAsyFS5QYi5MZWdhY3kuRWFnbGUuVXVpZBIMCgRuYW1lGAIgASgJ",
            "EhsKA2dpZBgDIAEoCzIOLlBiLkNtblN5cy5HaWQSPgoPd2F0Y2hfaXRlbV90",
            "eXBlGA8gASgOMiUuUGIuQ21uU3lzLlRleHRUcmFuc2FjdC5XYXRjaEl0ZW1U",
            "eXBlEksKFndhdGNoX2l0ZW1fcHJpY2VfcmFuZ2UYZCABKAsyKy5QYi5DbW5T",
            "eXMuVGV4dFRyYW5zYWN0LldhdGNoSXRlbVByaWNlUmFuZ2USTQoXd2F0Y2hf",
            "aXRlbV9zdHJpbmdfbWF0Y2gYZSABKAsyLC5QYi5DbW5TeXMuVGV4dFRyYW5z",
            "YWN0LldhdGNoSXRlbVN0cmluZ01hdGNoIpQBCgpXYXRjaEdyb3VwEiMKBHV1",
            "aWQYASABKAsyFS5QYi5MZWdhY3kuRWFnbGUuVXVpZBIMCgRuYW1lGAIgASgJ",
            "EjYKC3dhdGNoX2l0ZW1zGAMgAygLMiEuUGIuQ21uU3lzLlRleHRUcmFuc2Fj",
            "dC5XYXRjaEl0ZW0SGwoDZ2lkGAQgASgLMg4uUGIuQ21uU3lzLkdpZCIpChRT",
            "b3VyY2VQcm92aWRlckRldmljZRIRCglkZXZpY2VfaWQYASABKAkivwEKFFNv",
            "dXJjZVByb3ZpZGVyU2VyaWFsEhEKCWJhdWRfcmF0ZRgBIAEoBRIRCglkYXRh",
            "X2JpdHMYAiABKA0SMgoGcGFyaXR5GAMgASgOMiIuUGIuQ21uU3lzLlRleHRU",
            "cmFuc2FjdC5QYXJpdHlUeXBlEjcKCXN0b3BfYml0cxgEIAEoDjIkLlBiLkNt",
            "blN5cy5UZXh0VHJhbnNhY3QuU3RvcEJpdHNUeXBlEhQKDGZsb3dfY29udHJv",
            "bBgFIAEoDSL2AQoOU291cmNlUHJvdmlkZXISSAoUc291cmNlX3Byb3ZpZGVy",
            "X3R5cGUYDyABKA4yKi5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0LlNvdXJjZVBy",
            "b3ZpZGVyVHlwZRJMChZzb3VyY2VfcHJvdmlkZXJfZGV2aWNlGGQgASgLMiwu",
            "UGIuQ21uU3lzLlRleHRUcmFuc2FjdC5Tb3VyY2VQcm92aWRlckRldmljZRJM",
            "ChZzb3VyY2VfcHJvdmlkZXJfc2VyaWFsGGUgASgLMiwuUGIuQ21uU3lzLlRl",
            "eHRUcmFuc2FjdC5Tb3VyY2VQcm92aWRlclNlcmlhbCIgCgxMaW5lSXRlbVdv",
            "cmQSEAoIaXRlbV92YWwYASABKAkiIQoNTGluZUl0ZW1QcmljZRIQCghpdGVt",
            "X3ZhbBgBIAEoAiIgCgxMaW5lSXRlbURhdGUSEAoIaXRlbV92YWwYASABKBAi",
            "IAoMTGluZUl0ZW1UaW1lEhAKCGl0ZW1fdmFsGAEgASgQIiAKDExpbmVJdGVt",
            "TmFtZRIQCghpdGVtX3ZhbBgBIAEoCSKAAwoITGluZUl0ZW0SPAoObGluZV9p",
            "dGVtX3R5cGUYDyABKA4yJC5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0LkxpbmVJ",
            "dGVtVHlwZRI8Cg5saW5lX2l0ZW1fd29yZBhkIAEoCzIkLlBiLkNtblN5cy5U",
            "ZXh0VHJhbnNhY3QuTGluZUl0ZW1Xb3JkEj4KD2xpbmVfaXRlbV9wcmljZRhl",
            "IAEoCzIlLlBiLkNtblN5cy5UZXh0VHJhbnNhY3QuTGluZUl0ZW1QcmljZRI8",
            "Cg5saW5lX2l0ZW1fZGF0ZRhmIAEoCzIkLlBiLkNtblN5cy5UZXh0VHJhbnNh",
            "Y3QuTGluZUl0ZW1EYXRlEjwKDmxpbmVfaXRlbV90aW1lGGcgASgLMiQuUGIu",
            "Q21uU3lzLlRleHRUcmFuc2FjdC5MaW5lSXRlbVRpbWUSPAoObGluZV9pdGVt",
            "X25hbWUYaCABKAsyJC5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0LkxpbmVJdGVt",
            "TmFtZSKHBAoKVGV4dFNvdXJjZRIjCgR1dWlkGAEgASgLMhUuUGIuTGVnYWN5",
            "LkVhZ2xlLlV1aWQSDAoEbmFtZRgCIAEoCRITCgtkZXNjcmlwdGlvbhgDIAEo",
            "CRIPCgdlbmFibGVkGAQgASgIEj8KD3NvdXJjZV9wcm92aWRlchgFIAEoCzIm",
            "LlBiLkNtblN5cy5UZXh0VHJhbnNhY3QuU291cmNlUHJvdmlkZXISLQoOZGF0",
            "YV9mb3JtYXRfaWQYBiABKAsyFS5QYi5MZWdhY3kuRWFnbGUuVXVpZBIuCg93",
            "YXRjaF9ncm91cF9pZHMYByADKAsyFS5QYi5MZWdhY3kuRWFnbGUuVXVpZBJd",
            "ChF0ZXh0X3NvdXJjZV9zdGF0ZRgIIAEoDjInLlBiLkNtblN5cy5UZXh0VHJh",
            "bnNhY3QuVGV4dFNvdXJjZVN0YXRlOhlURVhUX1NPVVJDRV9TVEFURV9FTkFC",
            "TEVEEhcKD3ByZV9yZWNvcmRfdGltZRgJIAEoEBIYChBwb3N0X3JlY29yZF90",
            "aW1lGAogASgQEhsKA2dpZBgLIAEoCzIOLlBiLkNtblN5cy5HaWQSJwoPZGF0",
            "YV9mb3JtYXRfZ2lkGAwgASgLMg4uUGIuQ21uU3lzLkdpZBIoChB3YXRjaF9n",
            "cm91cF9naWRzGA0gAygLMg4uUGIuQ21uU3lzLkdpZCJpCgxUcmFuc2FjdExp",
            "bmUSEQoJdGltZXN0YW1wGAEgASgQEhAKCHJhd19saW5lGAIgASgMEjQKCmxp",
            "bmVfaXRlbXMYAyADKAsyIC5QYi5DbW5TeXMuVGV4dFRyYW5zYWN0LkxpbmVJ",
            "dGVtIoUCCg5UcmFuc2FjdGlvblBvcxIKCgJpZBgBIAEoBBItCg50ZXh0X3Nv",
            "dXJjZV9pZBgCIAEoCzIVLlBiLkxlZ2FjeS5FYWdsZS5VdWlkEhEKCWRldmlj",
            "ZV9pZBgDIAEoCRISCgpzdGFydF90aW1lGAQgASgQEhAKCGVuZF90aW1lGAUg",
            "ASgQEjwKDnRyYW5zYWN0X2xpbmVzGAYgAygLMiQuUGIuQ21uU3lzLlRleHRU",
            "cmFuc2FjdC5UcmFuc2FjdExpbmUSGAoQdGV4dF9zb3VyY2VfbmFtZRgHIAEo",
            "CRInCg90ZXh0X3NvdXJjZV9naWQYCSABKAsyDi5QYi5DbW5TeXMuR2lkIoAB",
            "CghUZXh0RGF0YRIzCgl0ZXh0X3R5cGUYASABKA4yIC5QYi5DbW5TeXMuVGV4",
            "dFRyYW5zYWN0LlRleHRUeXBlEj8KD3RyYW5zYWN0aW9uX3BvcxhkIAEoCzIm",
            "LlBiLkNtblN5cy5UZXh0VHJhbnNhY3QuVHJhbnNhY3Rpb25Qb3MiewoUVHJh",
            "bnNhY3Rpb25Qb3NBbmRSYXcSOwoLdHJhbnNhY3Rpb24YASABKAsyJi5QYi5D",
            "bW5TeXMuVGV4dFRyYW5zYWN0LlRyYW5zYWN0aW9uUG9zEhQKDGJfcmF3X3pp",
            "cHBlZBgCIAEoCBIQCghyYXdfZGF0YRgDIAEoDCJ3Cg9DYXB0dXJlU2V0dGlu",
            "Z3MSCgoCaWQYASABKAwSPwoPc291cmNlX3Byb3ZpZGVyGAIgASgLMiYuUGIu",
            "Q21uU3lzLlRleHRUcmFuc2FjdC5Tb3VyY2VQcm92aWRlchIXCg9jb2RlX3Bh",
            "Z2VfYWxpYXMYAyABKAkqhwEKCkZpbHRlclR5cGUSEgoORklMVEVSX1VOS05P",
            "V04QABIWChJGSUxURVJfSUdOT1JFX1RFWFQQARIXChNGSUxURVJfUkVQTEFD",
            "RV9URVhUEAISFQoRRklMVEVSX0xJTkVfQlJFQUsQAxIdChlGSUxURVJfUkVN",
            "T1ZFX0VNUFRZX0xJTkVTEAQqWQoORGF0YUZvcm1hdFR5cGUSFwoTREFUQV9G",
            "T1JNQVRfVU5LTk9XThAAEhMKD0RBVEFfRk9STUFUX1BPUxABEhkKFURBVEFf",
            "Rk9STUFUX0FOQUxZVElDUxACKmAKDVdhdGNoSXRlbVR5cGUSFgoSV0FUQ0hf",
            "SVRFTV9VTktOT1dOEAASGgoWV0FUQ0hfSVRFTV9QUklDRV9SQU5HRRABEhsK",
            "F1dBVENIX0lURU1fU1RSSU5HX01BVENIEAIqwwEKD1RleHRTb3VyY2VTdGF0",
            "ZRIdChlURVhUX1NPVVJDRV9TVEFURV9VTktOT1dOEAASHQoZVEVYVF9TT1VS",
            "Q0VfU1RBVEVfRU5BQkxFRBABEh4KGlRFWFRfU09VUkNFX1NUQVRFX0RJU0FC",
            "TEVEEAISJwojVEVYVF9TT1VSQ0VfU1RBVEVfREVMRVRFRF9XSVRIX0RBVEEQ",
            "AxIpCiVURVhUX1NPVVJDRV9TVEFURV9EQVRBX1dJVEhPVVRfQ09ORklHEAQq",
            "aQoSU291cmNlUHJvdmlkZXJUeXBlEhsKF1NPVVJDRV9QUk9WSURFUl9VTktO",
            "T1dOEAASGgoWU09VUkNFX1BST1ZJREVSX0RFVklDRRABEhoKFlNPVVJDRV9Q",
            "Uk9WSURFUl9TRVJJQUwQAiqKAQoMTGluZUl0ZW1UeXBlEhUKEUxJTkVfSVRF",
            "TV9VTktOT1dOEAASEgoOTElORV9JVEVNX1dPUkQQARITCg9MSU5FX0lURU1f",
            "UFJJQ0UQAhISCg5MSU5FX0lURU1fREFURRADEhIKDkxJTkVfSVRFTV9USU1F",
            "EAQSEgoOTElORV9JVEVNX05BTUUQBSpuChBTZWFyY2hTdHJpbmdUeXBlEhsK",
            "F1NUUklOR19TVFJJTkdfVFlQRV9OT05FEAASHwobU1RSSU5HX1NUUklOR19U",
            "WVBFX1dJTERDQVJEEAESHAoYU1RSSU5HX1NUUklOR19UWVBFX1JFR0VYEAIq",
            "kwEKCVJhbmdlVHlwZRIWChJSQU5HRV9UWVBFX1VOS05PV04QABIUChBSQU5H",
            "RV9UWVBFX0VYQUNUEAESHAoYUkFOR0VfVFlQRV9MT1dFUl9CT1VOREVEEAIS",
            "HAoYUkFOR0VfVFlQRV9VUFBFUl9CT1VOREVEEAMSHAoYUkFHTkVfVFlQRV9S",
            "QU5HRV9CT1VOREVEEAQqkwEKClBhcml0eVR5cGUSFwoTUEFSSVRZX1RZUEVf",
            "VU5LTk9XThAAEhQKEFBBUklUWV9UWVBFX05PTkUQARIUChBQQVJJVFlfVFlQ",
            "RV9FVkVOEAISEwoPUEFSSVRZX1RZUEVfT0REEAMSFAoQUEFSSVRZX1RZUEVf",
            "TUFSSxAEEhUKEVBBUklUWV9UWVBFX1NQQUNFEAUqWwoMU3RvcEJpdHNUeXBl",
            "EhUKEVNUT1BfQklUU19VTktOT1dOEAASEAoMU1RPUF9CSVRTXzEwEAESEAoM",
            "U1RPUF9CSVRTXzE1EAISEAoMU1RPUF9CSVRTXzIwEAMqmAEKDkRiVHJhbnNh",
            "Y3RUeXBlEh0KGERCX1RSQU5TQUNUX1RZUEVfVU5LTk9XThDnBxIhChxEQl9U",
            "UkFOU0FDVF9UWVBFX1RFWFRfU09VUkNFEOgHEiEKHERCX1RSQU5TQUNUX1RZ",
            "UEVfREFUQV9GT1JNQVQQ6QcSIQocREJfVFJBTlNBQ1RfVFlQRV9XQVRDSF9H",
            "Uk9VUBDqBypACghUZXh0VHlwZRIVChFURVhUX1RZUEVfVU5LTk9XThAAEh0K",
            "GVRFWFRfVFlQRV9UUkFOU0FDVElPTl9QT1MQAUICSAE="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Legacy.Eagle.LegacyEagleReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Pb.CmnSys.TextTransact.FilterType), typeof(global::Pb.CmnSys.TextTransact.DataFormatType), typeof(global::Pb.CmnSys.TextTransact.WatchItemType), typeof(global::Pb.CmnSys.TextTransact.TextSourceState), typeof(global::Pb.CmnSys.TextTransact.SourceProviderType), typeof(global::Pb.CmnSys.TextTransact.LineItemType), typeof(global::Pb.CmnSys.TextTransact.SearchStringType), typeof(global::Pb.CmnSys.TextTransact.RangeType), typeof(global::Pb.CmnSys.TextTransact.ParityType), typeof(global::Pb.CmnSys.TextTransact.StopBitsType), typeof(global::Pb.CmnSys.TextTransact.DbTransactType), typeof(global::Pb.CmnSys.TextTransact.TextType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.SearchString), global::Pb.CmnSys.TextTransact.SearchString.Parser, new[]{ "SearchString_", "SearchType", "SearchFlags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.CodePage), global::Pb.CmnSys.TextTransact.CodePage.Parser, new[]{ "CodePageAlias", "FriendlyLocKey" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.FilterIgnoreText), global::Pb.CmnSys.TextTransact.FilterIgnoreText.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.FilterReplaceText), global::Pb.CmnSys.TextTransact.FilterReplaceText.Parser, new[]{ "OutputText" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.FilterLineBreak), global::Pb.CmnSys.TextTransact.FilterLineBreak.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.FilterRemoveEmptyLines), global::Pb.CmnSys.TextTransact.FilterRemoveEmptyLines.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.Filter), global::Pb.CmnSys.TextTransact.Filter.Parser, new[]{ "SearchText", "FilterType", "FilterIgnoreText", "FilterReplaceText", "FilterLineBreak", "FilterRemoveEmptyLines" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.DataFormatPos), global::Pb.CmnSys.TextTransact.DataFormatPos.Parser, new[]{ "StartMask", "EndMask", "MaxLineLength", "IgnoreEmptyLines", "CodePage" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.DataFormat), global::Pb.CmnSys.TextTransact.DataFormat.Parser, new[]{ "Uuid", "Name", "Description", "MaxTxSize", "Filters", "Gid", "DataFormatType", "DataFormatPos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.WatchItemPriceRange), global::Pb.CmnSys.TextTransact.WatchItemPriceRange.Parser, new[]{ "RangeMode", "LowerBound", "UpperBound", "Prefix", "Suffix", "StringOnLine" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.WatchItemStringMatch), global::Pb.CmnSys.TextTransact.WatchItemStringMatch.Parser, new[]{ "SearchString" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.WatchItem), global::Pb.CmnSys.TextTransact.WatchItem.Parser, new[]{ "Uuid", "Name", "Gid", "WatchItemType", "WatchItemPriceRange", "WatchItemStringMatch" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.WatchGroup), global::Pb.CmnSys.TextTransact.WatchGroup.Parser, new[]{ "Uuid", "Name", "WatchItems", "Gid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.SourceProviderDevice), global::Pb.CmnSys.TextTransact.SourceProviderDevice.Parser, new[]{ "DeviceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.SourceProviderSerial), global::Pb.CmnSys.TextTransact.SourceProviderSerial.Parser, new[]{ "BaudRate", "DataBits", "Parity", "StopBits", "FlowControl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.SourceProvider), global::Pb.CmnSys.TextTransact.SourceProvider.Parser, new[]{ "SourceProviderType", "SourceProviderDevice", "SourceProviderSerial" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.LineItemWord), global::Pb.CmnSys.TextTransact.LineItemWord.Parser, new[]{ "ItemVal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.LineItemPrice), global::Pb.CmnSys.TextTransact.LineItemPrice.Parser, new[]{ "ItemVal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.LineItemDate), global::Pb.CmnSys.TextTransact.LineItemDate.Parser, new[]{ "ItemVal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.LineItemTime), global::Pb.CmnSys.TextTransact.LineItemTime.Parser, new[]{ "ItemVal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.LineItemName), global::Pb.CmnSys.TextTransact.LineItemName.Parser, new[]{ "ItemVal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.LineItem), global::Pb.CmnSys.TextTransact.LineItem.Parser, new[]{ "LineItemType", "LineItemWord", "LineItemPrice", "LineItemDate", "LineItemTime", "LineItemName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.TextSource), global::Pb.CmnSys.TextTransact.TextSource.Parser, new[]{ "Uuid", "Name", "Description", "Enabled", "SourceProvider", "DataFormatId", "WatchGroupIds", "TextSourceState", "PreRecordTime", "PostRecordTime", "Gid", "DataFormatGid", "WatchGroupGids" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.TransactLine), global::Pb.CmnSys.TextTransact.TransactLine.Parser, new[]{ "Timestamp", "RawLine", "LineItems" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.TransactionPos), global::Pb.CmnSys.TextTransact.TransactionPos.Parser, new[]{ "Id", "TextSourceId", "DeviceId", "StartTime", "EndTime", "TransactLines", "TextSourceName", "TextSourceGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.TextData), global::Pb.CmnSys.TextTransact.TextData.Parser, new[]{ "TextType", "TransactionPos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.TransactionPosAndRaw), global::Pb.CmnSys.TextTransact.TransactionPosAndRaw.Parser, new[]{ "Transaction", "BRawZipped", "RawData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.TextTransact.CaptureSettings), global::Pb.CmnSys.TextTransact.CaptureSettings.Parser, new[]{ "Id", "SourceProvider", "CodePageAlias" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
