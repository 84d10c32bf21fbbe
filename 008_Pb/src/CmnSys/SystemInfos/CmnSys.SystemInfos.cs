#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SystemInfos {

  /// <summary>Holder for reflection information generated from the system infos definitions</summary>
  public static class CmnSysSystemInfosReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor below. The instance is built once and
    /// shared, and it covers the 13 enums and 52 messages registered there.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor. The runtime runs that constructor before the getter
    /// executes, so callers never see the field unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process, on first use of this class. If anything inside throws, every later
    /// access to this class throws TypeInitializationException. That covers a bad descriptor, a
    /// dependency mismatch or a type list that does not fit, and it leaves reflection and
    /// descriptor lookups for every message in this file unusable.
    /// </summary>
    static CmnSysSystemInfosReflection() {
      // The serialised file descriptor, kept as Base64 text split across many literals. The pieces
      // are joined before decoding, so only the whole text has meaning. It must be regenerated
      // together with the type lists below, never edited by hand, or the two disagree.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CihQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLlN5c3RlbUluZm9zLnByb3RvEhVQ",
            "Yi5DbW5TeXMuU3lzdGVtSW5mb3MaGlByb3RvQnVmL0VhZ2xlL0VhZ2xlLnBy",
            "b3RvGhxQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLnByb3RvGiJQcm90b0J1Zi9D",
            "bW5TeXMvQ21uU3lzLkxvZ2luLnByb3RvGiBQcm90b0J1Zi9DbW5TeXMvQ21u",
            "U3lzLkdpZC5wcm90bxomUHJvdG9CdWYvQ21uU3lzL0NtblN5cy5QdHpTcGFj",
            "ZXMucHJvdG8aKVByb3RvQnVmL0NtblN5cy9DbW5TeXMuVGV4dFRyYW5zYWN0",
            "LnByb3RvGiVQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLlBhY2thZ2VzLnByb3Rv",
            "IjQKB0dpZEluZm8SGwoDZ2lkGAEgASgLMg4uUGIuQ21uU3lzLkdpZBIMCgRu",
            "YW1lGAIgASgJIvcBChBMb2dpblNlc3Npb25JbmZvEiMKC3Nlc3Npb25fZ2lk",
            "GAEgASgLMg4uUGIuQ21uU3lzLkdpZBIVCg1sb2dpbl90aW1lX21zGAIgASgE",
            "EjAKC2NsaWVudF9pbmZvGAMgASgLMhsuUGIuQ21uU3lzLkxvZ2luLkNsaWVu",
            "dEluZm8SMAoLc2VydmVyX2luZm8YBCABKAsyGy5QYi5DbW5TeXMuTG9naW4u",
            "U2VydmVySW5mbxIsCgl1c2VyX2luZm8YBSABKAsyGS5QYi5DbW5TeXMuTG9n",
            "aW4uVXNlckluZm8SFQoNbG9jYWxfc2Vzc2lvbhgGIAEoCCK2AgoLQ2x1c3Rl",
            "ckluZm8SIwoLY2x1c3Rlcl9naWQYASABKAsyDi5QYi5DbW5TeXMuR2lkEgwK",
            "BG5hbWUYAiABKAkSFQoNYXV0aGVudGljYXRlZBgDIAEoCBIrChNhbGFybV9j",
            "Zmdfc2VydmVyX2lkGAQgASgLMg4uUGIuQ21uU3lzLkdpZBIzCgtwYXJlbnRf",
            "c2l0ZRgFIAEoCzIeLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5HaWRJbmZvEjMK",
            "C2NoaWxkX3NpdGVzGAYgAygLMh4uUGIuQ21uU3lzLlN5c3RlbUluZm9zLkdp",
            "ZEluZm8SKgoSZGF0YV9jb2xsZWN0aW9uX2lkGAcgASgLMg4uUGIuQ21uU3lz",
            "LkdpZBIaChJpc19jbG91ZF9jb25uZWN0ZWQYCCABKAgiJQoKU2VydmVyQ2Fw",
            "cxIXCg92bXNfc2VydmVyX2NhcHMYASABKAwiywEKDURldmljZUFwaUluZm8S",
            "PQoPZGV2aWNlX2FwaV90eXBlGAEgASgOMiQuUGIuQ21uU3lzLlN5c3RlbUlu",
            "Zm9zLkRldmljZUFwaVR5cGUSMgoJcm9vdF90eXBlGAIgASgOMh8uUGIuQ21u",
            "U3lzLlN5c3RlbUluZm9zLlJvb3RUeXBlEhAKCG5hbWVfa2V5GAMgASgJEgwK",
            "BG5hbWUYBCABKAkSFAoMZGVmYXVsdF9wb3J0GAUgASgNEhEKCWNhcF9mbGFn",
            "cxgGIAEoDSJwCgxIZWxwRmlsZUluZm8SDwoHbG9jYWxlcxgBIAMoCRIiCgd2",
            "ZXJzaW9uGAIgASgLMhEuUGIuRWFnbGUuVmVyc2lvbhIrCghhcHBfdHlwZRgD",
            "IAEoDjIZLlBiLkVhZ2xlLkFwcGxpY2F0aW9uVHlwZSKIDAoKU2VydmVySW5m",
            "bxIiCgpzZXJ2ZXJfZ2lkGAEgASgLMg4uUGIuQ21uU3lzLkdpZBITCgtzZXJ2",
            "ZXJfbmFtZRgCIAEoCRIUCgxtYWNoaW5lX25hbWUYAyABKAkSEgoKZ2VuZXJh",
            "dGlvbhgEIAEoBBIiCgd2ZXJzaW9uGAUgASgLMhEuUGIuRWFnbGUuVmVyc2lv",
            "bhIuCg1zZXJ2ZXJfY29tcGF0GAYgASgLMhcuUGIuQ21uU3lzLlNlcnZlckNv",
            "bXBhdBI5CgtkZXZpY2VfYXBpcxgHIAMoCzIkLlBiLkNtblN5cy5TeXN0ZW1J",
            "bmZvcy5EZXZpY2VBcGlJbmZvEjYKC3NlcnZlcl9jYXBzGAggASgLMiEuUGIu",
            "Q21uU3lzLlN5c3RlbUluZm9zLlNlcnZlckNhcHMSDgoGdHJhaXRzGAkgASgM",
            "EhYKDmJhY2t1cF9lbmFibGVkGAogASgIEhIKCnJ1bGVzX2NhcHMYCyABKA0S",
            "NwoKaGVscF9pbmZvcxgMIAMoCzIjLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5I",
            "ZWxwRmlsZUluZm8SOgoPaW5zdGFsbGVyX2luZm9zGA0gAygLMiEuUGIuQ21u",
            "U3lzLlBhY2thZ2VzLkluc3RhbGxlckluZm8SGAoQbG9naW5fcHJlZmVyZW5j",
            "ZRgOIAEoDRIiChpleHRlcm5hbF9ub3RpZmljYXRpb25fY2FwcxgPIAEoDRIv",
            "Cg5pbnN0YWxsZXJfdHlwZRgQIAEoDjIXLlBiLkVhZ2xlLkluc3RhbGxlclR5",
            "cGUSEwoLcGxhdGZvcm1faWQYESABKAkSKwoQcGxhdGZvcm1fdmVyc2lvbhgS",
            "IAEoCzIRLlBiLkVhZ2xlLlZlcnNpb24SGAoQY2x1c3Rlcl9tYXhfc2l6ZRgT",
            "IAEoBRIgChhjbHVzdGVyX21heF9kZXZpY2VfY291bnQYFCABKAUSFQoNYW5h",
            "bHl0aWNfY2FwcxgVIAEoBBIbChNhY2Nlc3NfY29udHJvbF9jYXBzGBYgASgN",
            "EhQKDGFyY2hpdmVfY2FwcxgXIAEoDRIbChNkZXZpY2VfY29tbWFuZF9jYXBz",
            "GBggASgNEhkKEXNlYXJjaF9kYXRhX2ZsYWdzGBkgASgNEiAKGGxpdmVfbWF0",
            "Y2hpbmdfZGF0YV9mbGFncxgaIAEoDRIfChdtZXRhZGF0YV9yZXRlbnRpb25f",
            "Y2FwcxgbIAEoDRIcChRmYWNlX3dhdGNoX2xpc3RfY2FwcxgcIAEoDRItCiVm",
            "YWNlX3dhdGNoX2xpc3RfbWF0Y2hpbmdfcXVhbGl0eV9jYXBzGB0gASgNEh8K",
            "F2V4dGVybmFsX2FuYWx5dGljc19jYXBzGB4gASgNEkoKGmFuYWx5dGljX3J1",
            "bGVfZGVzY3JpcHRpb25zGB8gAygLMiYuUGIuQ21uU3lzLlN5c3RlbUluZm9z",
            "LlJ1bGVEZXNjcmlwdGlvbhJuCiBjdXJyZW50X2RldmljZV9maXJtd2FyZV92",
            "ZXJzaW9ucxggIAMoCzJELlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5TZXJ2ZXJJ",
            "bmZvLkN1cnJlbnREZXZpY2VGaXJtd2FyZVZlcnNpb25zRW50cnkSLgoOZGF0",
            "ZV90aW1lX3pvbmUYISABKAsyFi5QYi5FYWdsZS5EYXRlVGltZVpvbmUSEAoI",
            "aG9zdG5hbWUYIiABKAkSNwoHb3NfdHlwZRgjIAEoDjIdLlBiLkNtblN5cy5T",
            "eXN0ZW1JbmZvcy5Pc1R5cGU6B1VOS05PV04SEAoIZ3B1X3R5cGUYJCABKAUS",
            "HAoUcG9zX3NlcnZlcl9iYXNlX3BvcnQYJSABKAUSHAoUcG9zX3NlcnZlcl9u",
            "dW1fcG9ydHMYJiABKAUSIQoZdW5rbm93bl9mYWNlX3F1YWxpdHlfY2Fwcxgn",
            "IAEoDRpXCiJDdXJyZW50RGV2aWNlRmlybXdhcmVWZXJzaW9uc0VudHJ5EgsK",
            "A2tleRgBIAEoDRIgCgV2YWx1ZRgCIAEoCzIRLlBiLkVhZ2xlLlZlcnNpb246",
            "AjgBIlkKC0xpY2Vuc2VJbmZvEhoKAmlkGAEgASgLMg4uUGIuQ21uU3lzLkdp",
            "ZBIuCglhYmlsaXRpZXMYAiABKAsyGy5QYi5DbW5TeXMuTGljZW5zZUFiaWxp",
            "dGllcyLABAoKQmFja3VwSW5mbxIbCgNnaWQYASABKAsyDi5QYi5DbW5TeXMu",
            "R2lkEhIKCmJTY2hlZHVsZWQYAiABKAgSDwoHYkFjdGl2ZRgDIAEoCBIXCg9w",
            "ZXJjZW50Q29tcGxldGUYBCABKAISRAoJc3RhdGVGbGFnGAUgASgOMjEuUGIu",
            "Q21uU3lzLlN5c3RlbUluZm9zLkJhY2t1cEluZm8uYmFja3VwU3RhdGVGbGFn",
            "EhIKCnJldHJ5Q291bnQYBiABKA0SGAoQZm9vdGFnZVN0YXJ0VGltZRgHIAEo",
            "AxIWCg5mb290YWdlRW5kVGltZRgIIAEoAxIgChhhY3R1YWxFeGVjdXRpb25T",
            "dGFydFRpbWUYCSABKAMiqAIKD2JhY2t1cFN0YXRlRmxhZxIdChlCQUNLVVBf",
            "U1RBVEVfRkxBR19TVUNDRVNTEAASIgoeQkFDS1VQX1NUQVRFX0ZMQUdfVVNF",
            "Ul9BQk9SVEVEEAESHQoZQkFDS1VQX1NUQVRFX0ZMQUdfTk9fREFUQRACEiMK",
            "H0JBQ0tVUF9TVEFURV9GTEFHX05PX0RJU0tfU1BBQ0UQAxIjCh9CQUNLVVBf",
            "U1RBVEVfRkxBR19VTktOT1dOX0VSUk9SEAQSHwobQkFDS1VQX1NUQVRFX0ZM",
            "QUdfVElNRURfT1VUEAUSJQohQkFDS1VQX1NUQVRFX0ZMQUdfTUlTU0lOR19W",
            "T0xVTUVTEAYSIQodQkFDS1VQX1NUQVRFX0ZMQUdfV1JJVEVfRVJST1IQByIy",
            "Cg5QdHpOYW1lZFByZXNldBIMCgRuYW1lGAEgASgJEhIKCmxvZ2ljYWxfaWQY",
            "AiABKA0iMwoPUHR6TmFtZWRQYXR0ZXJuEgwKBG5hbWUYASABKAkSEgoKbG9n",
            "aWNhbF9pZBgCIAEoDSKqAQoYUHR6UHJlc2V0VG91ckNvbnN0cmFpbnRzEhEK",
            "CW1pbl9pbmRleBgBIAEoDRIRCgltYXhfSW5kZXgYAiABKA0SFgoOZHdlbGxf",
            "dGltZV9taW4YAyABKBASFgoOZHdlbGxfdGltZV9tYXgYBCABKBASGwoTaWRs",
            "ZV9zdGFydF90aW1lX21pbhgFIAEoEBIbChNpZGxlX3N0YXJ0X3RpbWVfbWF4",
            "GAYgASgQIlEKEVB0elByZXNldFRvdXJTcG90EhkKEXByZXNldF9sb2dpY2Fs",
            "X2lkGAEgASgNEg0KBXNwZWVkGAIgASgCEhIKCmR3ZWxsX3RpbWUYAyABKBAi",
            "hQIKDVB0elByZXNldFRvdXISDAoEbmFtZRgBIAEoCRJBCg90b3VyX3Nwb3Rz",
            "X3ZlY3QYAiADKAsyKC5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuUHR6UHJlc2V0",
            "VG91clNwb3QSFgoOcGF1c2VfZHVyYXRpb24YAyABKBASEgoKbG9naWNhbF9p",
            "ZBgEIAEoDRI3CgRtb2RlGAUgASgOMikuUGIuQ21uU3lzLlN5c3RlbUluZm9z",
            "LlB0elByZXNldFRvdXIuTW9kZSI+CgRNb2RlEhAKDE1PREVfSU5WQUxJRBAA",
            "EhMKD01PREVfU0VRVUVOVElBTBABEg8KC01PREVfUkFORE9NEAIiSAoRRGV2",
            "aWNlVXNlclN0cmluZ3MSDAoEbmFtZRgBIAEoCRITCgtkZXNjcmlwdGlvbhgC",
            "IAEoCRIQCghsb2NhdGlvbhgDIAEoCSIfCgpMZW5zUGFyYW1zEhEKCWxlbnNf",
            "dHlwZRgBIAEoDSJWChFEZXdhcnBpbmdTZXR0aW5ncxIQCghjZW50ZXJfeBgB",
            "IAEoAhIQCghjZW50ZXJfeRgCIAEoAhIOCgZoZWlnaHQYAyABKAISDQoFd2lk",
            "dGgYBCABKAIi9QQKEEVudGl0eUluZm9DYW1lcmESFQoNZGVmYXVsdF93aWR0",
            "aBgBIAEoDRIWCg5kZWZhdWx0X2hlaWdodBgCIAEoDRITCgtjYW1lcmFfY2Fw",
            "cxgDIAEoDRIeChZjb250YWluc19yZWNvcmRlZF9kYXRhGAQgASgIEjYKC2xl",
            "bnNfcGFyYW1zGAUgASgLMiEuUGIuQ21uU3lzLlN5c3RlbUluZm9zLkxlbnNQ",
            "YXJhbXMSEwoLcGVyc3BlY3RpdmUYBiABKA0SEwoLbW90aW9uX2NhcHMYByAB",
            "KA0SOgoKc2V0dXBfaW5mbxgIIAEoCzImLlBiLkNtblN5cy5TeXN0ZW1JbmZv",
            "cy5EZXZpY2VTZXR1cEluZm8SGQoRc2VhcmNoX2RhdGFfZmxhZ3MYCSABKA0S",
            "FQoNYW5hbHl0aWNfY2FwcxgKIAEoBBIgChhsaXZlX21hdGNoaW5nX2RhdGFf",
            "ZmxhZ3MYCyABKA0SGAoQcmVwbGF5X2VudGl0eV9pZBgMIAEoCRIYChBkZXdh",
            "cnBpbmdfZW5hYmxlGA0gASgIEkQKEmRld2FycGluZ19zZXR0aW5ncxgOIAEo",
            "CzIoLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5EZXdhcnBpbmdTZXR0aW5ncxIU",
            "Cgxmb3ZfZGlzdGFuY2UYDyABKAESEQoJZm92X3dpZHRoGBAgASgBEhIKCmZv",
            "dl9oZWlnaHQYESABKAESFAoMZm92X3JvdGF0aW9uGBIgASgBEj4KDmltYWdl",
            "X2VuY29kaW5nGJ+NBiABKA4yJC5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuSW1h",
            "Z2VFbmNvZGluZyIYChZFbnRpdHlJbmZvRGlnaXRhbElucHV0IjUKF0VudGl0",
            "eUluZm9EaWdpdGFsT3V0cHV0EhoKEmlzX21vbm9zdGFibGVfbW9kZRgBIAEo",
            "CCIWChRFbnRpdHlJbmZvTWljcm9waG9uZSITChFFbnRpdHlJbmZvU3BlYWtl",
            "ciLpDQoPUHR6Q2FwYWJpbGl0aWVzEhEKCWNhcF9mbGFncxgBIAEoDRJbCiBw",
            "YW5fdGlsdF9hYnNvbHV0ZV9wb3NpdGlvbl9zcGFjZRgCIAMoDjIxLlBiLkNt",
            "blN5cy5QdHpTcGFjZXMuUGFuVGlsdEFic29sdXRlUG9zaXRpb25TcGFjZRJV",
            "Ch1wYW5fdGlsdF9hYnNvbHV0ZV9zcGVlZF9zcGFjZRgDIAMoDjIuLlBiLkNt",
            "blN5cy5QdHpTcGFjZXMuUGFuVGlsdEFic29sdXRlU3BlZWRTcGFjZRJfCiJw",
            "YW5fdGlsdF9jb250aW51b3VzX3ZlbG9jaXR5X3NwYWNlGAQgAygOMjMuUGIu",
            "Q21uU3lzLlB0elNwYWNlcy5QYW5UaWx0Q29udGludW91c1ZlbG9jaXR5U3Bh",
            "Y2USWwogcGFuX3RpbHRfcmVsYXRpdmVfcG9zaXRpb25fc3BhY2UYBSADKA4y",
            "MS5QYi5DbW5TeXMuUHR6U3BhY2VzLlBhblRpbHRSZWxhdGl2ZVBvc2l0aW9u",
            "U3BhY2USVQodcGFuX3RpbHRfcmVsYXRpdmVfc3BlZWRfc3BhY2UYBiADKA4y",
            "Li5QYi5DbW5TeXMuUHR6U3BhY2VzLlBhblRpbHRSZWxhdGl2ZVNwZWVkU3Bh",
            "Y2USVAocem9vbV9hYnNvbHV0ZV9wb3NpdGlvbl9zcGFjZRgHIAMoDjIuLlBi",
            "LkNtblN5cy5QdHpTcGFjZXMuWm9vbUFic29sdXRlUG9zaXRpb25TcGFjZRJO",
            "Chl6b29tX2Fic29sdXRlX3NwZWVkX3NwYWNlGAggAygOMisuUGIuQ21uU3lz",
            "LlB0elNwYWNlcy5ab29tQWJzb2x1dGVTcGVlZFNwYWNlElgKHnpvb21fY29u",
            "dGludW91c192ZWxvY2l0eV9zcGFjZRgJIAMoDjIwLlBiLkNtblN5cy5QdHpT",
            "cGFjZXMuWm9vbUNvbnRpbnVvdXNWZWxvY2l0eVNwYWNlElQKHHpvb21fcmVs",
            "YXRpdmVfcG9zaXRpb25fc3BhY2UYCiADKA4yLi5QYi5DbW5TeXMuUHR6U3Bh",
            "Y2VzLlpvb21SZWxhdGl2ZVBvc2l0aW9uU3BhY2USTgoZem9vbV9yZWxhdGl2",
            "ZV9zcGVlZF9zcGFjZRgLIAMoDjIrLlBiLkNtblN5cy5QdHpTcGFjZXMuWm9v",
            "bVJlbGF0aXZlU3BlZWRTcGFjZRJWCh1mb2N1c19hYnNvbHV0ZV9wb3NpdGlv",
            "bl9zcGFjZRgMIAMoDjIvLlBiLkNtblN5cy5QdHpTcGFjZXMuRm9jdXNBYnNv",
            "bHV0ZVBvc2l0aW9uU3BhY2USUAoaZm9jdXNfYWJzb2x1dGVfc3BlZWRfc3Bh",
            "Y2UYDSADKA4yLC5QYi5DbW5TeXMuUHR6U3BhY2VzLkZvY3VzQWJzb2x1dGVT",
            "cGVlZFNwYWNlEloKH2ZvY3VzX2NvbnRpbnVvdXNfdmVsb2NpdHlfc3BhY2UY",
            "DiADKA4yMS5QYi5DbW5TeXMuUHR6U3BhY2VzLkZvY3VzQ29udGludW91c1Zl",
            "bG9jaXR5U3BhY2USVgodZm9jdXNfcmVsYXRpdmVfcG9zaXRpb25fc3BhY2UY",
            "DyADKA4yLy5QYi5DbW5TeXMuUHR6U3BhY2VzLkZvY3VzUmVsYXRpdmVQb3Np",
            "dGlvblNwYWNlElAKGmZvY3VzX3JlbGF0aXZlX3NwZWVkX3NwYWNlGBAgAygO",
            "MiwuUGIuQ21uU3lzLlB0elNwYWNlcy5Gb2N1c1JlbGF0aXZlU3BlZWRTcGFj",
            "ZRJUChxpcmlzX2Fic29sdXRlX3Bvc2l0aW9uX3NwYWNlGBEgAygOMi4uUGIu",
            "Q21uU3lzLlB0elNwYWNlcy5JcmlzQWJzb2x1dGVQb3NpdGlvblNwYWNlEk4K",
            "GWlyaXNfYWJzb2x1dGVfc3BlZWRfc3BhY2UYEiADKA4yKy5QYi5DbW5TeXMu",
            "UHR6U3BhY2VzLklyaXNBYnNvbHV0ZVNwZWVkU3BhY2USWAoeaXJpc19jb250",
            "aW51b3VzX3ZlbG9jaXR5X3NwYWNlGBMgAygOMjAuUGIuQ21uU3lzLlB0elNw",
            "YWNlcy5JcmlzQ29udGludW91c1ZlbG9jaXR5U3BhY2USVAocaXJpc19yZWxh",
            "dGl2ZV9wb3NpdGlvbl9zcGFjZRgUIAMoDjIuLlBiLkNtblN5cy5QdHpTcGFj",
            "ZXMuSXJpc1JlbGF0aXZlUG9zaXRpb25TcGFjZRJOChlpcmlzX3JlbGF0aXZl",
            "X3NwZWVkX3NwYWNlGBUgAygOMisuUGIuQ21uU3lzLlB0elNwYWNlcy5Jcmlz",
            "UmVsYXRpdmVTcGVlZFNwYWNlIt4FCg1FbnRpdHlJbmZvUHR6EhoKEmNvbnRy",
            "b2xsaW5nX2NhbWVyYRgBIAEoCRIWCg5zZXJpYWxfcG9ydF9pZBgCIAEoCRI4",
            "CghwdHpfY2FwcxgDIAEoCzImLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5QdHpD",
            "YXBhYmlsaXRpZXMSEgoKcHJlc2V0X21pbhgEIAEoDRISCgpwcmVzZXRfbWF4",
            "GAUgASgNEhMKC3BhdHRlcm5fbWluGAYgASgNEhMKC3BhdHRlcm5fbWF4GAcg",
            "ASgNEg8KB2F1eF9taW4YCCABKA0SDwoHYXV4X21heBgJIAEoDRI8Cg1uYW1l",
            "ZF9wcmVzZXRzGAogAygLMiUuUGIuQ21uU3lzLlN5c3RlbUluZm9zLlB0ek5h",
            "bWVkUHJlc2V0EhwKFHByZXNldF92ZWN0X2NvbXBsZXRlGAsgASgIEj4KDm5h",
            "bWVkX3BhdHRlcm5zGAwgAygLMiYuUGIuQ21uU3lzLlN5c3RlbUluZm9zLlB0",
            "ek5hbWVkUGF0dGVybhIdChVwYXR0ZXJuX3ZlY3RfY29tcGxldGUYDSABKAgS",
            "PgoQcHJlc2V0X3RvdXJfdmVjdBgOIAMoCzIkLlBiLkNtblN5cy5TeXN0ZW1J",
            "bmZvcy5QdHpQcmVzZXRUb3VyEiYKHnByZXNldF90b3VyX2RlZmF1bHRfbG9n",
            "aWNhbF9pZBgPIAEoDRIoCiBwcmVzZXRfdG91cl9kZWZhdWx0X2lkbGVfdGlt",
            "ZW91dBgQIAEoEBJQChdwcmVzZXRfdG91cl9jb25zdHJhaW50cxgRIAEoCzIv",
            "LlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5QdHpQcmVzZXRUb3VyQ29uc3RyYWlu",
            "dHMSGQoRZGlzYWJsZWRfY29udHJvbHMYEiABKA0SMQoZbG9ja2luZ19sb2dp",
            "bl9zZXNzaW9uX2dpZBgTIAEoCzIOLlBiLkNtblN5cy5HaWQiFgoURW50aXR5",
            "SW5mb1NlcmlhbFBvcnQiGwoZRW50aXR5SW5mb0FuYWx5dGljQ2hhbm5lbCJY",
            "ChpFbnRpdHlJbmZvUHJlc2VuY2VEZXRlY3RvchI6CgpzZXR1cF9pbmZvGAEg",
            "ASgLMiYuUGIuQ21uU3lzLlN5c3RlbUluZm9zLkRldmljZVNldHVwSW5mbyJg",
            "CgxMb2NhdGlvbkluZm8SGQoRbG9jYXRpb25fbGF0aXR1ZGUYASABKAESGgoS",
            "bG9jYXRpb25fbG9uZ2l0dWRlGAIgASgBEhkKEWxvY2F0aW9uX2FsdGl0dWRl",
            "GAMgASgBIv0HCgpFbnRpdHlJbmZvEhwKFGRlcHJlY2F0ZWRfZGV2aWNlX2lk",
            "GAEgASgJEhIKCmxvZ2ljYWxfaWQYAiABKA0SPgoMdXNlcl9zdHJpbmdzGAMg",
            "ASgLMiguUGIuQ21uU3lzLlN5c3RlbUluZm9zLkRldmljZVVzZXJTdHJpbmdz",
            "Eg8KB2VuYWJsZWQYBCABKAgSGwoDZ2lkGAUgASgLMg4uUGIuQ21uU3lzLkdp",
            "ZBINCgVpbmRleBgGIAEoDRIOCgZwYXVzZWQYByABKAgSNgoLZW50aXR5X3R5",
            "cGUYDyABKA4yIS5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuRW50aXR5VHlwZRI6",
            "Cg1sb2NhdGlvbl9pbmZvGBAgASgLMiMuUGIuQ21uU3lzLlN5c3RlbUluZm9z",
            "LkxvY2F0aW9uSW5mbxJDChJlbnRpdHlfaW5mb19jYW1lcmEYZCABKAsyJy5Q",
            "Yi5DbW5TeXMuU3lzdGVtSW5mb3MuRW50aXR5SW5mb0NhbWVyYRJQChllbnRp",
            "dHlfaW5mb19kaWdpdGFsX2lucHV0GGUgASgLMi0uUGIuQ21uU3lzLlN5c3Rl",
            "bUluZm9zLkVudGl0eUluZm9EaWdpdGFsSW5wdXQSUgoaZW50aXR5X2luZm9f",
            "ZGlnaXRhbF9vdXRwdXQYZiABKAsyLi5QYi5DbW5TeXMuU3lzdGVtSW5mb3Mu",
            "RW50aXR5SW5mb0RpZ2l0YWxPdXRwdXQSSwoWZW50aXR5X2luZm9fbWljcm9w",
            "aG9uZRhnIAEoCzIrLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5FbnRpdHlJbmZv",
            "TWljcm9waG9uZRI9Cg9lbnRpdHlfaW5mb19wdHoYaCABKAsyJC5QYi5DbW5T",
            "eXMuU3lzdGVtSW5mb3MuRW50aXR5SW5mb1B0ehJMChdlbnRpdHlfaW5mb19z",
            "ZXJpYWxfcG9ydBhpIAEoCzIrLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5FbnRp",
            "dHlJbmZvU2VyaWFsUG9ydBJFChNlbnRpdHlfaW5mb19zcGVha2VyGGogASgL",
            "MiguUGIuQ21uU3lzLlN5c3RlbUluZm9zLkVudGl0eUluZm9TcGVha2VyElYK",
            "HGVudGl0eV9pbmZvX2FuYWx5dGljX2NoYW5uZWwYayABKAsyMC5QYi5DbW5T",
            "eXMuU3lzdGVtSW5mb3MuRW50aXR5SW5mb0FuYWx5dGljQ2hhbm5lbBJYCh1l",
            "bnRpdHlfaW5mb19wcmVzZW5jZV9kZXRlY3RvchhsIAEoCzIxLlBiLkNtblN5",
            "cy5TeXN0ZW1JbmZvcy5FbnRpdHlJbmZvUHJlc2VuY2VEZXRlY3RvciJjCg5T",
            "aXRlSGVhbHRoSW5mbxIZChFzaXRlX2hlYWx0aF9zdGF0ZRgBIAEoDRIRCglz",
            "aXRlX25hbWUYAiABKAkSIwoLY2x1c3Rlcl9naWQYAyABKAsyDi5QYi5DbW5T",
            "eXMuR2lkIokBCg9EZXZpY2VCdWlsZEluZm8SOgoKYnVpbGRfbW9kZRgBIAEo",
            "DjImLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5EZXZpY2VCdWlsZE1vZGUSOgoK",
            "YnVpbGRfdHlwZRgCIAEoDjImLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5EZXZp",
            "Y2VCdWlsZFR5cGUiIgoORGV2aWNlUGxhdGZvcm0SEAoIcGxhdGZvcm0YASAB",
            "KA0iEwoRRGV2aWNlVmVyc2lvbkluZm8itAEKFkRldmljZUNvbm5lY3Rpb25T",
            "dGF0dXMSRgoQY29ubmVjdGlvbl9zdGF0ZRgBIAEoDjIsLlBiLkNtblN5cy5T",
            "eXN0ZW1JbmZvcy5EZXZpY2VDb25uZWN0aW9uU3RhdGUSEwoLZXJyb3JfZmxh",
            "Z3MYAiABKA0SFAoMYXBwX2VuZHBvaW50GAMgASgJEhIKCnN0YXJ0X3RpbWUY",
            "BCABKAMSEwoLY29ubmVjdGFibGUYBSABKAgiuwEKGkRldmljZUNvbm5lY3Rp",
            "b25Qcm9wZXJ0aWVzEhYKDmZhaWxvdmVyX2xldmVsGAEgASgNEhAKCHByaW9y",
            "aXR5GAIgASgNEhEKCWlzX2FjdGl2ZRgDIAEoCBIaChJyZWxpYWJsZV90cmFu",
            "c3BvcnQYBCABKAgSRAoPZW5jcnlwdGlvbl9tb2RlGAUgASgOMisuUGIuQ21u",
            "U3lzLlN5c3RlbUluZm9zLkRldmljZUVuY3J5cHRpb25Nb2RlIhcKFUZpcm13",
            "YXJlVXBncmFkZVN0YXR1cyIPCg1SdWxlUGFyYW1ldGVyIhEKD1J1bGVEZXNj",
            "cmlwdGlvbiIRCg9EZXZpY2VTZXR1cEluZm8iEAoOUm9vdE1mclN0cmluZ3Mi",
            "FgoURmlybXdhcmVWZXJzaW9uc0luZm8iCgoIUm9vdEluZm8iFQoTRGV2aWNl",
            "RGlzY292ZXJ5SW5mbyIJCgdBcGlJbmZvIhAKDlNoYXJlZFZpZXdJbmZvIgkK",
            "B0ludFJlY3QiDQoLUHR6UG9zaXRpb24iDQoLUHJpdmFjeVpvbmUiDQoLVUlu",
            "dDMyUmFuZ2UiEgoQUHJpdmFjeVpvbmVzSW5mbyIOCgxQcml2YWN5Wm9uZXMi",
            "EAoOVGV4dFNvdXJjZUluZm8q0wIKBk9zVHlwZRISCgVFUlJPUhD/////////",
            "//8BEgsKB1VOS05PV04QABIJCgVMSU5VWBABEg4KCldJTkRPV1NfMTAQAhIX",
            "ChNXSU5ET1dTX1NFUlZFUl8yMDE5EAMSFQoRV0lORE9XU184X1BPSU5UXzEQ",
            "BBIaChZXSU5ET1dTX1NFUlZFUl8yMDEyX1IyEAUSDQoJV0lORE9XU184EAYS",
            "FwoTV0lORE9XU19TRVJWRVJfMjAxMhAHEg0KCVdJTkRPV1NfNxAIEhoKFldJ",
            "TkRPV1NfU0VSVkVSXzIwMDhfUjIQCRIQCgxCRUZPUkVfV0lOXzcQChIaChZX",
            "SU5ET1dTX1NFUlZFUl9VTktOT1dOEAsSFwoTV0lORE9XU19TRVJWRVJfMjAx",
            "NhAMEhcKE1dJTkRPV1NfU0VSVkVSXzIwMjIQDRIOCgpXSU5ET1dTXzExEA4q",
            "rQEKDUltYWdlRW5jb2RpbmcSHAoWSU1BR0VfRU5DT0RJTkdfVU5LTk9XThCf",
            "jQYSGQoVSU1BR0VfRU5DT0RJTkdfSlBFRzJLEAASFwoTSU1BR0VfRU5DT0RJ",
            "TkdfSlBFRxABEhgKFElNQUdFX0VOQ09ESU5HX01QRUc0EAISFwoTSU1BR0Vf",
            "RU5DT0RJTkdfSDI2NBADEhcKE0lNQUdFX0VOQ09ESU5HX0gyNjUQBCr6AgoK",
            "RW50aXR5VHlwZRIXChNFTlRJVFlfVFlQRV9VTktOT1dOEAASFgoSRU5USVRZ",
            "X1RZUEVfQ0FNRVJBEAESFwoTRU5USVRZX1RZUEVfTU9OSVRPUhACEhoKFkVO",
            "VElUWV9UWVBFX01JQ1JPUEhPTkUQAxIXChNFTlRJVFlfVFlQRV9TUEVBS0VS",
            "EAQSHQoZRU5USVRZX1RZUEVfRElHSVRBTF9JTlBVVBAFEh4KGkVOVElUWV9U",
            "WVBFX0RJR0lUQUxfT1VUUFVUEAYSGwoXRU5USVRZX1RZUEVfU0VSSUFMX1BP",
            "UlQQBxITCg9FTlRJVFlfVFlQRV9QVFoQCBIgChxFTlRJVFlfVFlQRV9BTkFM",
            "WVRJQ19DSEFOTkVMEAkSGAoURU5USVRZX1RZUEVfSU5URVJOQUwQChIhCh1F",
            "TlRJVFlfVFlQRV9QUkVTRU5DRV9ERVRFQ1RPUhALEh0KGUVOVElUWV9UWVBF",
            "X1JFUExBWV9DQU1FUkEQDCqFAQoPRGV2aWNlQnVpbGRUeXBlEh0KGURFVklD",
            "RV9CVUlMRF9UWVBFX1VOS05PV04QABIaChZERVZJQ0VfQlVJTERfVFlQRV9C",
            "QVNFEAESHAoYREVWSUNFX0JVSUxEX1RZUEVfQlVSTklOEAISGQoVREVWSUNF",
            "X0JVSUxEX1RZUEVfQVBQEAMqkgEKD0RldmljZUJ1aWxkTW9kZRIdChlERVZJ",
            "Q0VfQlVJTERfTU9ERV9VTktOT1dOEAASHQoZREVWSUNFX0JVSUxEX01PREVf",
            "UkVMRUFTRRABEhsKF0RFVklDRV9CVUlMRF9NT0RFX0RFQlVHEAISJAogREVW",
            "SUNFX0JVSUxEX01PREVfUkVMRUFTRV9TWU1CT0wQAyqmBAoJRGV2aWNlTWZn",
            "EhYKEkRFVklDRV9NRkdfVU5LTk9XThAAEhcKE0RFVklDRV9NRkdfR0FMUkFS",
            "RUwQARITCg9ERVZJQ0VfTUZHX0FYSVMQAhITCg9ERVZJQ0VfTUZHX1NPTlkQ",
            "AxIYChRERVZJQ0VfTUZHX1BBTkFTT05JQxAEEhQKEERFVklDRV9NRkdfUEVM",
            "Q08QBRIUChBERVZJQ0VfTUZHX0JPU0NIEAYSFgoSREVWSUNFX01GR19BUkVD",
            "T05UEAcSGAoUREVWSUNFX01GR19MQU5UUk9OSVgQCBIWChJERVZJQ0VfTUZH",
            "X1NBTVNVTkcQCRIUChBERVZJQ0VfTUZHX1NBTllPEAoSFgoSREVWSUNFX01G",
            "R19NT0JPVElYEAsSFgoSREVWSUNFX01GR19WSURFT0lREAwSEwoPREVWSUNF",
            "X01GR19BQ1RJEA0SGAoUREVWSUNFX01GR19EQUxMTUVJRVIQDhIUChBERVZJ",
            "Q0VfTUZHX0lRRVlFEA8SEwoPREVWSUNFX01GR19NT1hBEBASHAoYREVWSUNF",
            "X01GR19WSURFT0lRUklBTFRPEBESFQoRREVWSUNFX01GR19FREVTSVgQEhIg",
            "ChxERVZJQ0VfTUZHX1BSSVRBVFJPU09MVVRJT05TEBMSHQoZREVWSUNFX01G",
            "R19UT0FDT1JQT1JBVElPThAUEhgKFERFVklDRV9NRkdfSE9ORVlXRUxMEBUq",
            "6AkKDURldmljZUFwaVR5cGUSFgoSREVWSUNFX0FQSV9VTktOT1dOEAASHAoY",
            "REVWSUNFX0FQSV9HQUxSQVJFTF9TT0FQEAESGQoVREVWSUNFX0FQSV9BWElT",
            "X1ZBUElYEAISHQoZREVWSUNFX0FQSV9QQU5BU09OSUNfSFRUUBADEhsKF0RF",
            "VklDRV9BUElfQVJFQ09OVF9IVFRQEAQSHAoYREVWSUNFX0FQSV9MQU5UUk9O",
            "SVhfVENQEAUSGAoUREVWSUNFX0FQSV9TT05ZX0hUVFAQBhIbChdERVZJQ0Vf",
            "QVBJX1NBTVNVTkdfSFRUUBAHEhkKFURFVklDRV9BUElfU0FOWU9fSFRUUBAI",
            "EhkKFURFVklDRV9BUElfT05WSUZfU09BUBAJEhsKF0RFVklDRV9BUElfTU9C",
            "T1RJWF9IVFRQEAoSGwoXREVWSUNFX0FQSV9WSURFT0lRX0hUVFAQCxIYChRE",
            "RVZJQ0VfQVBJX0FDVElfSFRUUBAMEhkKFURFVklDRV9BUElfUEVMQ09fU09B",
            "UBANEhkKFURFVklDRV9BUElfSVFFWUVfSFRUUBAOEhoKFkRFVklDRV9BUElf",
            "TU9YQV9NT0RCVVMQDxIbChdERVZJQ0VfQVBJX0dFTkVSSUNfUlRTUBAQEhkK",
            "FURFVklDRV9BUElfQk9TQ0hfSFRUUBAREhsKF0RFVklDRV9BUElfR0FMUkFS",
            "RUxfUFJPEBISIQodREVWSUNFX0FQSV9WSURFT0lRUklBTFRPX0hUVFAQExIf",
            "ChtERVZJQ0VfQVBJX0xPQ0FMX0RJR0lUQUxfSU8QFBIZChVERVZJQ0VfQVBJ",
            "X1RDUF9TRVJWRVIQFRIjCh9ERVZJQ0VfQVBJX0dBTFJBUkVMX0xFR0FDWV9T",
            "T0FQEBYSHQoZREVWSUNFX0FQSV9UWVBFX0FOQUxZVElDUxAXEhcKE0RFVklD",
            "RV9BUElfVFlQRV9QVFoQGBIaChZERVZJQ0VfQVBJX1RZUEVfQ0FNRVJBEBkS",
            "FgoSREVWSUNFX0FQSV9UWVBFX0lPEBoSGAoUREVWSUNFX0FQSV9UWVBFX0pQ",
            "RUcQGxIgChxERVZJQ0VfQVBJX1RZUEVfTE9DQUxTVE9SQUdFEBwSGAoUREVW",
            "SUNFX0FQSV9UWVBFX01QRUcQHRIeChpERVZJQ0VfQVBJX1RZUEVfSU5TVFJV",
            "TUVOVBAeEh0KGURFVklDRV9BUElfVFlQRV9QQU5PUkFNSUMQHxIdChlERVZJ",
            "Q0VfQVBJX1RZUEVfUkVDT1JESU5HECASIAocREVWSUNFX0FQSV9UWVBFX1VO",
            "UkVDT0dOSVpFRBAhEhsKF0RFVklDRV9BUElfVFlQRV9ORVRXT1JLECISGgoW",
            "REVWSUNFX0FQSV9UWVBFX0FOQUxPRxAjEhcKE0RFVklDRV9BUElfVFlQRV9B",
            "Uk0QJBIXChNERVZJQ0VfQVBJX1RZUEVfQk1FECUSHgoaREVWSUNFX0FQSV9U",
            "WVBFX1NUQU5EQUxPTkUQJhIbChdERVZJQ0VfQVBJX1RZUEVfUEFSVE5FUhAn",
            "Eh0KGURFVklDRV9BUElfVFlQRV9QQVJUTkVSRVYQKBIcChhERVZJQ0VfQVBJ",
            "X1RZUEVfTVBFR0FOVEUQKRIZChVERVZJQ0VfQVBJX1RZUEVfQ01OQVYQKiqq",
            "AQoQRGV2aWNlRm9ybUZhY3RvchIeChpERVZJQ0VfRk9STV9GQUNUT1JfVU5L",
            "Tk9XThAAEh0KGURFVklDRV9GT1JNX0ZBQ1RPUl9DQU1FUkEQARIeChpERVZJ",
            "Q0VfRk9STV9GQUNUT1JfRU5DT0RFUhACEhsKF0RFVklDRV9GT1JNX0ZBQ1RP",
            "Ul9ET01FEAMSGgoWREVWSUNFX0ZPUk1fRkFDVE9SX0FQRBAEKtUCChhEZXBy",
            "ZWNhdGVkRGV2aWNlUGxhdGZvcm0SGwoXREVWSUNFX1BMQVRGT1JNX1VOS05P",
            "V04QABIYChRERVZJQ0VfUExBVEZPUk1fVDAwMRABEhgKFERFVklDRV9QTEFU",
            "Rk9STV9UMDAyEAISGAoUREVWSUNFX1BMQVRGT1JNX1QwMDMQAxIYChRERVZJ",
            "Q0VfUExBVEZPUk1fVDAwNBAEEhgKFERFVklDRV9QTEFURk9STV9UMDA1EAUS",
            "GAoUREVWSUNFX1BMQVRGT1JNX1QwMDYQBhIYChRERVZJQ0VfUExBVEZPUk1f",
            "VDAwNxAHEhgKFERFVklDRV9QTEFURk9STV9UMDA4EAgSGAoUREVWSUNFX1BM",
            "QVRGT1JNX1QxMDAQZBIYChRERVZJQ0VfUExBVEZPUk1fVDEwMRBlEhgKFERF",
            "VklDRV9QTEFURk9STV9UMTAyEGYq/gIKFURldmljZUNvbm5lY3Rpb25TdGF0",
            "ZRIjCh9ERVZJQ0VfQ09OTkVDVElPTl9TVEFURV9VTktOT1dOEAASKAokREVW",
            "SUNFX0NPTk5FQ1RJT05fU1RBVEVfRElTQ09OTkVDVEVEEAESKAokREVWSUNF",
            "X0NPTk5FQ1RJT05fU1RBVEVfSU5JVElBTElaSU5HEAISJQohREVWSUNFX0NP",
            "Tk5FQ1RJT05fU1RBVEVfQ09OTkVDVEVEEAMSJwojREVWSUNFX0NPTk5FQ1RJ",
            "T05fU1RBVEVfTE9OR19GQUlMRUQQBBIrCidERVZJQ0VfQ09OTkVDVElPTl9T",
            "VEFURV9GQUNUT1JZX0RFRkFVTFQQBRIgChxERVZJQ0VfQ09OTkVDVElPTl9T",
            "VEFURV9JRExFEAYSJgoiREVWSUNFX0NPTk5FQ1RJT05fU1RBVEVfUVVBTElG",
            "WUlORxAHEiUKIURFVklDRV9DT05ORUNUSU9OX1NUQVRFX0FHSU5HX09VVBAI",
            "KtkBChREZXZpY2VFbmNyeXB0aW9uTW9kZRIrCh5ERVZJQ0VfRU5DUllQVElP",
            "Tl9NT0RFX1VOS05PV04Q////////////ARIiCh5ERVZJQ0VfRU5DUllQVElP",
            "Tl9NT0RFX09QRU5TU0wQABIjCh9ERVZJQ0VfRU5DUllQVElPTl9NT0RFX0ZJ",
            "UFMxNDAyEAESJwojREVWSUNFX0VOQ1JZUFRJT05fTU9ERV9DUllQVFJfTUlD",
            "Uk8QAhIiCh5ERVZJQ0VfRU5DUllQVElPTl9NT0RFX05YUF9UUE0QAyrpAQoU",
            "RmlybXdhcmVVcGdyYWRlU3RhdGUSIgoeRklSTVdBUkVfVVBHUkFERV9TVEFU",
            "RV9VTktOT1dOEAASHwobRklSTVdBUkVfVVBHUkFERV9TVEFURV9JRExFEAES",
            "IgoeRklSTVdBUkVfVVBHUkFERV9TVEFURV9QRU5ESU5HEAISIQodRklSTVdB",
            "UkVfVVBHUkFERV9TVEFURV9BQ1RJVkUQAxIkCiBGSVJNV0FSRV9VUEdSQURF",
            "X1NUQVRFX1ZFUklGWUlORxAEEh8KG0ZJUk1XQVJFX1VQR1JBREVfU1RBVEVf",
            "RE9ORRAFKrsBCghSb290VHlwZRIVChFST09UX1RZUEVfVU5LTk9XThAAEhQK",
            "EFJPT1RfVFlQRV9DQU1FUkEQARIVChFST09UX1RZUEVfRU5DT0RFUhACEhsK",
            "F1JPT1RfVFlQRV9TRVJJQUxfU0VSVkVSEAMSFgoSUk9PVF9UWVBFX0lPX0JP",
            "QVJEEAQSFQoRUk9PVF9UWVBFX1NQRUFLRVIQBRIfChtST09UX1RZUEVfUFJF",
            "U0VOQ0VfREVURUNUT1IQBg=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pb.Eagle.EagleReflection.Descriptor, global::Pb.CmnSys.CmnSysReflection.Descriptor, global::Pb.CmnSys.Login.CmnSysLoginReflection.Descriptor, global::Pb.CmnSys.CmnSysGidReflection.Descriptor, global::Pb.CmnSys.PtzSpaces.CmnSysPtzSpacesReflection.Descriptor, global::Pb.CmnSys.TextTransact.CmnSysTextTransactReflection.Descriptor, global::Pb.CmnSys.Packages.CmnSysPackagesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(OsType), typeof(ImageEncoding), typeof(EntityType), typeof(DeviceBuildType), typeof(DeviceBuildMode), typeof(DeviceMfg), typeof(DeviceApiType), typeof(DeviceFormFactor), typeof(DeprecatedDevicePlatform), typeof(DeviceConnectionState), typeof(DeviceEncryptionMode), typeof(FirmwareUpgradeState), typeof(RootType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.GidInfo), global::Pb.CmnSys.SystemInfos.GidInfo.Parser, new[]{ "Gid", "Name" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.LoginSessionInfo), global::Pb.CmnSys.SystemInfos.LoginSessionInfo.Parser, new[]{ "SessionGid", "LoginTimeMs", "ClientInfo", "ServerInfo", "UserInfo", "LocalSession" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.ClusterInfo), global::Pb.CmnSys.SystemInfos.ClusterInfo.Parser, new[]{ "ClusterGid", "Name", "Authenticated", "AlarmCfgServerId", "ParentSite", "ChildSites", "DataCollectionId", "IsCloudConnected" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.ServerCaps), global::Pb.CmnSys.SystemInfos.ServerCaps.Parser, new[]{ "VmsServerCaps" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceApiInfo), global::Pb.CmnSys.SystemInfos.DeviceApiInfo.Parser, new[]{ "DeviceApiType", "RootType", "NameKey", "Name", "DefaultPort", "CapFlags" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.HelpFileInfo), global::Pb.CmnSys.SystemInfos.HelpFileInfo.Parser, new[]{ "Locales", "Version", "AppType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.ServerInfo), global::Pb.CmnSys.SystemInfos.ServerInfo.Parser, new[]{ "ServerGid", "ServerName", "MachineName", "Generation", "Version", "ServerCompat", "DeviceApis", "ServerCaps", "Traits", "BackupEnabled", "RulesCaps", "HelpInfos", "InstallerInfos", "LoginPreference", "ExternalNotificationCaps", "InstallerType", "PlatformId", "PlatformVersion", "ClusterMaxSize", "ClusterMaxDeviceCount", "AnalyticCaps", "AccessControlCaps", "ArchiveCaps", "DeviceCommandCaps", "SearchDataFlags", "LiveMatchingDataFlags", "MetadataRetentionCaps", "FaceWatchListCaps", "FaceWatchListMatchingQualityCaps", "ExternalAnalyticsCaps", "AnalyticRuleDescriptions", "CurrentDeviceFirmwareVersions", "DateTimeZone", "Hostname", "OsType", "GpuType", "PosServerBasePort", "PosServerNumPorts", "UnknownFaceQualityCaps" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.LicenseInfo), global::Pb.CmnSys.SystemInfos.LicenseInfo.Parser, new[]{ "Id", "Abilities" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.BackupInfo), global::Pb.CmnSys.SystemInfos.BackupInfo.Parser, new[]{ "Gid", "BScheduled", "BActive", "PercentComplete", "StateFlag", "RetryCount", "FootageStartTime", "FootageEndTime", "ActualExecutionStartTime" }, null, new[]{ typeof(global::Pb.CmnSys.SystemInfos.BackupInfo.Types.backupStateFlag) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PtzNamedPreset), global::Pb.CmnSys.SystemInfos.PtzNamedPreset.Parser, new[]{ "Name", "LogicalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PtzNamedPattern), global::Pb.CmnSys.SystemInfos.PtzNamedPattern.Parser, new[]{ "Name", "LogicalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PtzPresetTourConstraints), global::Pb.CmnSys.SystemInfos.PtzPresetTourConstraints.Parser, new[]{ "MinIndex", "MaxIndex", "DwellTimeMin", "DwellTimeMax", "IdleStartTimeMin", "IdleStartTimeMax" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PtzPresetTourSpot), global::Pb.CmnSys.SystemInfos.PtzPresetTourSpot.Parser, new[]{ "PresetLogicalId", "Speed", "DwellTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PtzPresetTour), global::Pb.CmnSys.SystemInfos.PtzPresetTour.Parser, new[]{ "Name", "TourSpotsVect", "PauseDuration", "LogicalId", "Mode" }, null, new[]{ typeof(global::Pb.CmnSys.SystemInfos.PtzPresetTour.Types.Mode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceUserStrings), global::Pb.CmnSys.SystemInfos.DeviceUserStrings.Parser, new[]{ "Name", "Description", "Location" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.LensParams), global::Pb.CmnSys.SystemInfos.LensParams.Parser, new[]{ "LensType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DewarpingSettings), global::Pb.CmnSys.SystemInfos.DewarpingSettings.Parser, new[]{ "CenterX", "CenterY", "Height", "Width" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoCamera), global::Pb.CmnSys.SystemInfos.EntityInfoCamera.Parser, new[]{ "DefaultWidth", "DefaultHeight", "CameraCaps", "ContainsRecordedData", "LensParams", "Perspective", "MotionCaps", "SetupInfo", "SearchDataFlags", "AnalyticCaps", "LiveMatchingDataFlags", "ReplayEntityId", "DewarpingEnable", "DewarpingSettings", "FovDistance", "FovWidth", "FovHeight", "FovRotation", "ImageEncoding" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoDigitalInput), global::Pb.CmnSys.SystemInfos.EntityInfoDigitalInput.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoDigitalOutput), global::Pb.CmnSys.SystemInfos.EntityInfoDigitalOutput.Parser, new[]{ "IsMonostableMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoMicrophone), global::Pb.CmnSys.SystemInfos.EntityInfoMicrophone.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoSpeaker), global::Pb.CmnSys.SystemInfos.EntityInfoSpeaker.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PtzCapabilities), global::Pb.CmnSys.SystemInfos.PtzCapabilities.Parser, new[]{ "CapFlags", "PanTiltAbsolutePositionSpace", "PanTiltAbsoluteSpeedSpace", "PanTiltContinuousVelocitySpace", "PanTiltRelativePositionSpace", "PanTiltRelativeSpeedSpace", "ZoomAbsolutePositionSpace", "ZoomAbsoluteSpeedSpace", "ZoomContinuousVelocitySpace", "ZoomRelativePositionSpace", "ZoomRelativeSpeedSpace", "FocusAbsolutePositionSpace", "FocusAbsoluteSpeedSpace", "FocusContinuousVelocitySpace", "FocusRelativePositionSpace", "FocusRelativeSpeedSpace", "IrisAbsolutePositionSpace", "IrisAbsoluteSpeedSpace", "IrisContinuousVelocitySpace", "IrisRelativePositionSpace", "IrisRelativeSpeedSpace" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoPtz), global::Pb.CmnSys.SystemInfos.EntityInfoPtz.Parser, new[]{ "ControllingCamera", "SerialPortId", "PtzCaps", "PresetMin", "PresetMax", "PatternMin", "PatternMax", "AuxMin", "AuxMax", "NamedPresets", "PresetVectComplete", "NamedPatterns", "PatternVectComplete", "PresetTourVect", "PresetTourDefaultLogicalId", "PresetTourDefaultIdleTimeout", "PresetTourConstraints", "DisabledControls", "LockingLoginSessionGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoSerialPort), global::Pb.CmnSys.SystemInfos.EntityInfoSerialPort.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoAnalyticChannel), global::Pb.CmnSys.SystemInfos.EntityInfoAnalyticChannel.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfoPresenceDetector), global::Pb.CmnSys.SystemInfos.EntityInfoPresenceDetector.Parser, new[]{ "SetupInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.LocationInfo), global::Pb.CmnSys.SystemInfos.LocationInfo.Parser, new[]{ "LocationLatitude", "LocationLongitude", "LocationAltitude" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.EntityInfo), global::Pb.CmnSys.SystemInfos.EntityInfo.Parser, new[]{ "DeprecatedDeviceId", "LogicalId", "UserStrings", "Enabled", "Gid", "Index", "Paused", "EntityType", "LocationInfo", "EntityInfoCamera", "EntityInfoDigitalInput", "EntityInfoDigitalOutput", "EntityInfoMicrophone", "EntityInfoPtz", "EntityInfoSerialPort", "EntityInfoSpeaker", "EntityInfoAnalyticChannel", "EntityInfoPresenceDetector" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.SiteHealthInfo), global::Pb.CmnSys.SystemInfos.SiteHealthInfo.Parser, new[]{ "SiteHealthState", "SiteName", "ClusterGid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceBuildInfo), global::Pb.CmnSys.SystemInfos.DeviceBuildInfo.Parser, new[]{ "BuildMode", "BuildType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DevicePlatform), global::Pb.CmnSys.SystemInfos.DevicePlatform.Parser, new[]{ "Platform" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceVersionInfo), global::Pb.CmnSys.SystemInfos.DeviceVersionInfo.Parser, new[]{ "DeprecatedDevicePlatform", "DeprecatedBuildType", "DeprecatedBaseFirmVer", "DeprecatedBaseFirmSubVer", "DeprecatedFirmVer", "DeprecatedFirmSubVer", "DeprecatedFirmCompatVer", "DeprecatedMicroVer", "DeprecatedMicroBuildNum", "DeprecatedMicroLocalMods", "DeprecatedMicroMixedRev", "DeprecatedLogicVer", "DeprecatedLogicBuildNum", "DeprecatedLogicLocalMods", "DeprecatedLogicMixedRev", "DeprecatedBootVer", "DeprecatedBootBuildNum", "DeprecatedBootLocalMods", "DeprecatedBootMixedRev", "DeprecatedInitVer", "DeprecatedInitBuildNum", "DeprecatedInitLocalMods", "DeprecatedInitMixedRev", "DeprecatedApiProtoVer", "DeprecatedApiProtoCompatVer", "Version", "DevicePlatform" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceConnectionStatus), global::Pb.CmnSys.SystemInfos.DeviceConnectionStatus.Parser, new[]{ "ConnectionState", "ErrorFlags", "AppEndpoint", "StartTime", "Connectable" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceConnectionProperties), global::Pb.CmnSys.SystemInfos.DeviceConnectionProperties.Parser, new[]{ "FailoverLevel", "Priority", "IsActive", "ReliableTransport", "EncryptionMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.FirmwareUpgradeStatus), global::Pb.CmnSys.SystemInfos.FirmwareUpgradeStatus.Parser, new[]{ "FirmwareUpgradeState", "Version", "SubVersion", "Timestamp", "Progress", "Error" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.RuleParameter), global::Pb.CmnSys.SystemInfos.RuleParameter.Parser, new[]{ "Name", "Type", "MinValue", "MaxValue", "DefaultValue", "ValidValues" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.RuleDescription), global::Pb.CmnSys.SystemInfos.RuleDescription.Parser, new[]{ "Name", "Parameters" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceSetupInfo), global::Pb.CmnSys.SystemInfos.DeviceSetupInfo.Parser, new[]{ "GeneralCaps", "PtzCaps", "NetworkCaps", "CompressionCaps", "Jpeg2KCaps", "MjpegCaps", "Mpeg4Caps", "H264Caps", "AcquisitionCaps", "ExposureCaps", "MotionCaps", "DigitalIoCaps", "AudioCaps", "SpeakerCaps", "AnalyticCaps", "AcquisitionNightCaps", "ExposureNightCaps", "StreamRecordingCaps", "ProfileRecordingCaps", "H265Caps", "AnalyticRuleDescriptions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.RootMfrStrings), global::Pb.CmnSys.SystemInfos.RootMfrStrings.Parser, new[]{ "PartNum", "SerialNum", "Mfr", "Model" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.FirmwareVersionsInfo), global::Pb.CmnSys.SystemInfos.FirmwareVersionsInfo.Parser, new[]{ "MinimumVersion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.RootInfo), global::Pb.CmnSys.SystemInfos.RootInfo.Parser, new[]{ "DeprecatedDeviceId", "Mfg", "RootType", "FormFactor", "VersionInfo", "BuildInfo", "RootMfrStrings", "UserString", "PhysicalAddress", "EntityInfos", "ApiType", "ConnectionProperties", "DateTimeZone", "ConnectionStatus", "OriginatingIdDeprecated", "DataStoreIdDeprecated", "ManuallyAdded", "FirmwareUpgradeStatus", "SetupInfo", "Gid", "UserName", "ReplacementDeviceId", "EndpointReferenceDeviceId", "LocationInfo", "FirmwareVersionsInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.DeviceDiscoveryInfo), global::Pb.CmnSys.SystemInfos.DeviceDiscoveryInfo.Parser, new[]{ "DeviceGid", "DeviceId", "RootType", "PhysicalAddress", "DisplayName", "ApiInfos", "RootMfrStrings", "UserStrings", "FormFactor", "FirmwareVersion", "Mfg", "EndpointReferenceDeviceGid", "FactoryDefault" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.ApiInfo), global::Pb.CmnSys.SystemInfos.ApiInfo.Parser, new[]{ "DeviceApiType", "AppEndpoints" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.SharedViewInfo), global::Pb.CmnSys.SystemInfos.SharedViewInfo.Parser, new[]{ "SharedViewGid", "SavedViewGid", "CollaboratingSessions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.IntRect), global::Pb.CmnSys.SystemInfos.IntRect.Parser, new[]{ "Left", "Top", "Right", "Bottom" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PtzPosition), global::Pb.CmnSys.SystemInfos.PtzPosition.Parser, new[]{ "P", "T", "Z" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PrivacyZone), global::Pb.CmnSys.SystemInfos.PrivacyZone.Parser, new[]{ "Rect", "PtzPosition" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.UInt32Range), global::Pb.CmnSys.SystemInfos.UInt32Range.Parser, new[]{ "Min", "Max" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PrivacyZonesInfo), global::Pb.CmnSys.SystemInfos.PrivacyZonesInfo.Parser, new[]{ "MaxNumberOfZones", "DefaultZones", "WidthRange", "HeightRange", "AreaRange" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.PrivacyZones), global::Pb.CmnSys.SystemInfos.PrivacyZones.Parser, new[]{ "PrivacyZone" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pb.CmnSys.SystemInfos.TextSourceInfo), global::Pb.CmnSys.SystemInfos.TextSourceInfo.Parser, new[]{ "Gid", "DeviceId", "Name", "LinkedCameras", "State", "DataFormatGid", "WatchGroupGids" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class GidInfo : pb::IMessage<GidInfo>
      , pb::IBufferMessage
 {
    /// <summary>
    /// Keeps fields this build does not recognise, so a message from a newer peer can be read and
    /// written back without loss. The same field does this in every message below.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<GidInfo> _parser = new pb::MessageParser<GidInfo>(() => new GidInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GidInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GidInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GidInfo(GidInfo other) : this() {
      gid_ = other.gid_ != null ? other.gid_.Clone() : null;
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GidInfo Clone() {
      return new GidInfo(this);
    }

    /// <summary>Field number for the "gid" field.</summary>
    public const int GidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid Gid {
      get { return gid_; }
      set {
        gid_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private readonly static string NameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GidInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GidInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Gid, other.Gid)) return false;
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (gid_ != null) hash ^= Gid.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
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
      if (gid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Gid);
      }
      if (HasName) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (gid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GidInfo other) {
      if (other == null) {
        return;
      }
      if (other.gid_ != null) {
        if (gid_ == null) {
          Gid = new global::Pb.CmnSys.Gid();
        }
        Gid.MergeFrom(other.Gid);
      }
      if (other.HasName) {
        Name = other.Name;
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
            if (gid_ == null) {
              Gid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(Gid);
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();
    private global::Pb.CmnSys.Gid gid_;

    private string name_;
  
  }

  public sealed partial class LoginSessionInfo : pb::IMessage<LoginSessionInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Its six property names end with LocalSession. A field added to the definition must get its
    /// name inserted at the matching declaration position in the list above.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<LoginSessionInfo> _parser = new pb::MessageParser<LoginSessionInfo>(() => new LoginSessionInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LoginSessionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LoginSessionInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LoginSessionInfo(LoginSessionInfo other) : this() {
      _hasBits0 = other._hasBits0;
      sessionGid_ = other.sessionGid_ != null ? other.sessionGid_.Clone() : null;
      loginTimeMs_ = other.loginTimeMs_;
      clientInfo_ = other.clientInfo_ != null ? other.clientInfo_.Clone() : null;
      serverInfo_ = other.serverInfo_ != null ? other.serverInfo_.Clone() : null;
      userInfo_ = other.userInfo_ != null ? other.userInfo_.Clone() : null;
      localSession_ = other.localSession_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LoginSessionInfo Clone() {
      return new LoginSessionInfo(this);
    }

    /// <summary>Field number for the "session_gid" field.</summary>
    public const int SessionGidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid SessionGid {
      get { return sessionGid_; }
      set {
        sessionGid_ = value;
      }
    }

    /// <summary>Field number for the "login_time_ms" field.</summary>
    public const int LoginTimeMsFieldNumber = 2;
    private readonly static ulong LoginTimeMsDefaultValue = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong LoginTimeMs {
      get { if ((_hasBits0 & 1) != 0) { return loginTimeMs_; } else { return LoginTimeMsDefaultValue; } }
      set {
        _hasBits0 |= 1;
        loginTimeMs_ = value;
      }
    }
    /// <summary>Gets whether the "login_time_ms" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLoginTimeMs {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "login_time_ms" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLoginTimeMs() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "client_info" field.</summary>
    public const int ClientInfoFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Login.ClientInfo ClientInfo {
      get { return clientInfo_; }
      set {
        clientInfo_ = value;
      }
    }

    /// <summary>Field number for the "server_info" field.</summary>
    public const int ServerInfoFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Login.ServerInfo ServerInfo {
      get { return serverInfo_; }
      set {
        serverInfo_ = value;
      }
    }

    /// <summary>Field number for the "user_info" field.</summary>
    public const int UserInfoFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Login.UserInfo UserInfo {
      get { return userInfo_; }
      set {
        userInfo_ = value;
      }
    }

    /// <summary>Field number for the "local_session" field.</summary>
    public const int LocalSessionFieldNumber = 6;
    private readonly static bool LocalSessionDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool LocalSession {
      get { if ((_hasBits0 & 2) != 0) { return localSession_; } else { return LocalSessionDefaultValue; } }
      set {
        _hasBits0 |= 2;
        localSession_ = value;
      }
    }
    /// <summary>Gets whether the "local_session" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLocalSession {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "local_session" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLocalSession() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as LoginSessionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LoginSessionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SessionGid, other.SessionGid)) return false;
      if (LoginTimeMs != other.LoginTimeMs) return false;
      if (!object.Equals(ClientInfo, other.ClientInfo)) return false;
      if (!object.Equals(ServerInfo, other.ServerInfo)) return false;
      if (!object.Equals(UserInfo, other.UserInfo)) return false;
      if (LocalSession != other.LocalSession) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (sessionGid_ != null) hash ^= SessionGid.GetHashCode();
      if (HasLoginTimeMs) hash ^= LoginTimeMs.GetHashCode();
      if (clientInfo_ != null) hash ^= ClientInfo.GetHashCode();
      if (serverInfo_ != null) hash ^= ServerInfo.GetHashCode();
      if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
      if (HasLocalSession) hash ^= LocalSession.GetHashCode();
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
      if (sessionGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SessionGid);
      }
      if (HasLoginTimeMs) {
        output.WriteRawTag(16);
        output.WriteUInt64(LoginTimeMs);
      }
      if (clientInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ClientInfo);
      }
      if (serverInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ServerInfo);
      }
      if (userInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(UserInfo);
      }
      if (HasLocalSession) {
        output.WriteRawTag(48);
        output.WriteBool(LocalSession);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (sessionGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionGid);
      }
      if (HasLoginTimeMs) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LoginTimeMs);
      }
      if (clientInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientInfo);
      }
      if (serverInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerInfo);
      }
      if (userInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      if (HasLocalSession) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LoginSessionInfo other) {
      if (other == null) {
        return;
      }
      if (other.sessionGid_ != null) {
        if (sessionGid_ == null) {
          SessionGid = new global::Pb.CmnSys.Gid();
        }
        SessionGid.MergeFrom(other.SessionGid);
      }
      if (other.HasLoginTimeMs) {
        LoginTimeMs = other.LoginTimeMs;
      }
      if (other.clientInfo_ != null) {
        if (clientInfo_ == null) {
          ClientInfo = new global::Pb.CmnSys.Login.ClientInfo();
        }
        ClientInfo.MergeFrom(other.ClientInfo);
      }
      if (other.serverInfo_ != null) {
        if (serverInfo_ == null) {
          ServerInfo = new global::Pb.CmnSys.Login.ServerInfo();
        }
        ServerInfo.MergeFrom(other.ServerInfo);
      }
      if (other.userInfo_ != null) {
        if (userInfo_ == null) {
          UserInfo = new global::Pb.CmnSys.Login.UserInfo();
        }
        UserInfo.MergeFrom(other.UserInfo);
      }
      if (other.HasLocalSession) {
        LocalSession = other.LocalSession;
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
            if (sessionGid_ == null) {
              SessionGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(SessionGid);
            break;
          }
          case 16: {
            LoginTimeMs = input.ReadUInt64();
            break;
          }
          case 26: {
            if (clientInfo_ == null) {
              ClientInfo = new global::Pb.CmnSys.Login.ClientInfo();
            }
            input.ReadMessage(ClientInfo);
            break;
          }
          case 34: {
            if (serverInfo_ == null) {
              ServerInfo = new global::Pb.CmnSys.Login.ServerInfo();
            }
            input.ReadMessage(ServerInfo);
            break;
          }
          case 42: {
            if (userInfo_ == null) {
              UserInfo = new global::Pb.CmnSys.Login.UserInfo();
            }
            input.ReadMessage(UserInfo);
            break;
          }
          case 48: {
            LocalSession = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();
    private global::Pb.CmnSys.Gid sessionGid_;

    private ulong loginTimeMs_;
    private global::Pb.CmnSys.Login.ClientInfo clientInfo_;
    private global::Pb.CmnSys.Login.ServerInfo serverInfo_;
    private global::Pb.CmnSys.Login.UserInfo userInfo_;

    private bool localSession_;
  
  }

  public sealed partial class ClusterInfo : pb::IMessage<ClusterInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// With no oneof, Authenticated and IsCloudConnected are independent values, and the message
    /// does not relate one to the other.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<ClusterInfo> _parser = new pb::MessageParser<ClusterInfo>(() => new ClusterInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ClusterInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClusterInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClusterInfo(ClusterInfo other) : this() {
      _hasBits0 = other._hasBits0;
      clusterGid_ = other.clusterGid_ != null ? other.clusterGid_.Clone() : null;
      name_ = other.name_;
      authenticated_ = other.authenticated_;
      alarmCfgServerId_ = other.alarmCfgServerId_ != null ? other.alarmCfgServerId_.Clone() : null;
      parentSite_ = other.parentSite_ != null ? other.parentSite_.Clone() : null;
      childSites_ = other.childSites_.Clone();
      dataCollectionId_ = other.dataCollectionId_ != null ? other.dataCollectionId_.Clone() : null;
      isCloudConnected_ = other.isCloudConnected_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClusterInfo Clone() {
      return new ClusterInfo(this);
    }

    /// <summary>Field number for the "cluster_gid" field.</summary>
    public const int ClusterGidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ClusterGid {
      get { return clusterGid_; }
      set {
        clusterGid_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private readonly static string NameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "authenticated" field.</summary>
    public const int AuthenticatedFieldNumber = 3;
    private readonly static bool AuthenticatedDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Authenticated {
      get { if ((_hasBits0 & 1) != 0) { return authenticated_; } else { return AuthenticatedDefaultValue; } }
      set {
        _hasBits0 |= 1;
        authenticated_ = value;
      }
    }
    /// <summary>Gets whether the "authenticated" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAuthenticated {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "authenticated" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAuthenticated() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "alarm_cfg_server_id" field.</summary>
    public const int AlarmCfgServerIdFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid AlarmCfgServerId {
      get { return alarmCfgServerId_; }
      set {
        alarmCfgServerId_ = value;
      }
    }

    /// <summary>Field number for the "parent_site" field.</summary>
    public const int ParentSiteFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.GidInfo ParentSite {
      get { return parentSite_; }
      set {
        parentSite_ = value;
      }
    }

    /// <summary>Field number for the "child_sites" field.</summary>
    public const int ChildSitesFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.GidInfo> _repeated_childSites_codec
        = pb::FieldCodec.ForMessage(50, global::Pb.CmnSys.SystemInfos.GidInfo.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.GidInfo> childSites_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.GidInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.GidInfo> ChildSites {
      get { return childSites_; }
    }

    /// <summary>Field number for the "data_collection_id" field.</summary>
    public const int DataCollectionIdFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid DataCollectionId {
      get { return dataCollectionId_; }
      set {
        dataCollectionId_ = value;
      }
    }

    /// <summary>Field number for the "is_cloud_connected" field.</summary>
    public const int IsCloudConnectedFieldNumber = 8;
    private readonly static bool IsCloudConnectedDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsCloudConnected {
      get { if ((_hasBits0 & 2) != 0) { return isCloudConnected_; } else { return IsCloudConnectedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        isCloudConnected_ = value;
      }
    }
    /// <summary>Gets whether the "is_cloud_connected" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsCloudConnected {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "is_cloud_connected" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsCloudConnected() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ClusterInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ClusterInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ClusterGid, other.ClusterGid)) return false;
      if (Name != other.Name) return false;
      if (Authenticated != other.Authenticated) return false;
      if (!object.Equals(AlarmCfgServerId, other.AlarmCfgServerId)) return false;
      if (!object.Equals(ParentSite, other.ParentSite)) return false;
      if(!childSites_.Equals(other.childSites_)) return false;
      if (!object.Equals(DataCollectionId, other.DataCollectionId)) return false;
      if (IsCloudConnected != other.IsCloudConnected) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (clusterGid_ != null) hash ^= ClusterGid.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasAuthenticated) hash ^= Authenticated.GetHashCode();
      if (alarmCfgServerId_ != null) hash ^= AlarmCfgServerId.GetHashCode();
      if (parentSite_ != null) hash ^= ParentSite.GetHashCode();
      hash ^= childSites_.GetHashCode();
      if (dataCollectionId_ != null) hash ^= DataCollectionId.GetHashCode();
      if (HasIsCloudConnected) hash ^= IsCloudConnected.GetHashCode();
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
      if (clusterGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ClusterGid);
      }
      if (HasName) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (HasAuthenticated) {
        output.WriteRawTag(24);
        output.WriteBool(Authenticated);
      }
      if (alarmCfgServerId_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AlarmCfgServerId);
      }
      if (parentSite_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ParentSite);
      }
      childSites_.WriteTo(ref output, _repeated_childSites_codec);
      if (dataCollectionId_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(DataCollectionId);
      }
      if (HasIsCloudConnected) {
        output.WriteRawTag(64);
        output.WriteBool(IsCloudConnected);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (clusterGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClusterGid);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasAuthenticated) {
        size += 1 + 1;
      }
      if (alarmCfgServerId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AlarmCfgServerId);
      }
      if (parentSite_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ParentSite);
      }
      size += childSites_.CalculateSize(_repeated_childSites_codec);
      if (dataCollectionId_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DataCollectionId);
      }
      if (HasIsCloudConnected) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ClusterInfo other) {
      if (other == null) {
        return;
      }
      if (other.clusterGid_ != null) {
        if (clusterGid_ == null) {
          ClusterGid = new global::Pb.CmnSys.Gid();
        }
        ClusterGid.MergeFrom(other.ClusterGid);
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasAuthenticated) {
        Authenticated = other.Authenticated;
      }
      if (other.alarmCfgServerId_ != null) {
        if (alarmCfgServerId_ == null) {
          AlarmCfgServerId = new global::Pb.CmnSys.Gid();
        }
        AlarmCfgServerId.MergeFrom(other.AlarmCfgServerId);
      }
      if (other.parentSite_ != null) {
        if (parentSite_ == null) {
          ParentSite = new global::Pb.CmnSys.SystemInfos.GidInfo();
        }
        ParentSite.MergeFrom(other.ParentSite);
      }
      childSites_.Add(other.childSites_);
      if (other.dataCollectionId_ != null) {
        if (dataCollectionId_ == null) {
          DataCollectionId = new global::Pb.CmnSys.Gid();
        }
        DataCollectionId.MergeFrom(other.DataCollectionId);
      }
      if (other.HasIsCloudConnected) {
        IsCloudConnected = other.IsCloudConnected;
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
            if (clusterGid_ == null) {
              ClusterGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(ClusterGid);
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Authenticated = input.ReadBool();
            break;
          }
          case 34: {
            if (alarmCfgServerId_ == null) {
              AlarmCfgServerId = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(AlarmCfgServerId);
            break;
          }
          case 42: {
            if (parentSite_ == null) {
              ParentSite = new global::Pb.CmnSys.SystemInfos.GidInfo();
            }
            input.ReadMessage(ParentSite);
            break;
          }
          case 50: {
            childSites_.AddEntriesFrom(ref input, _repeated_childSites_codec);
            break;
          }
          case 58: {
            if (dataCollectionId_ == null) {
              DataCollectionId = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(DataCollectionId);
            break;
          }
          case 64: {
            IsCloudConnected = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();
    private global::Pb.CmnSys.Gid clusterGid_;

    private string name_;

    private bool authenticated_;
    private global::Pb.CmnSys.Gid alarmCfgServerId_;
    private global::Pb.CmnSys.SystemInfos.GidInfo parentSite_;
    private global::Pb.CmnSys.Gid dataCollectionId_;

    private bool isCloudConnected_;
  
  }

  public sealed partial class ServerCaps : pb::IMessage<ServerCaps>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<ServerCaps> _parser = new pb::MessageParser<ServerCaps>(() => new ServerCaps());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ServerCaps> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerCaps() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerCaps(ServerCaps other) : this() {
      vmsServerCaps_ = other.vmsServerCaps_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerCaps Clone() {
      return new ServerCaps(this);
    }

    /// <summary>Field number for the "vms_server_caps" field.</summary>
    public const int VmsServerCapsFieldNumber = 1;
    private readonly static pb::ByteString VmsServerCapsDefaultValue = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString VmsServerCaps {
      get { return vmsServerCaps_ ?? VmsServerCapsDefaultValue; }
      set {
        vmsServerCaps_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "vms_server_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasVmsServerCaps {
      get { return vmsServerCaps_ != null; }
    }
    /// <summary>Clears the value of the "vms_server_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearVmsServerCaps() {
      vmsServerCaps_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ServerCaps);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ServerCaps other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VmsServerCaps != other.VmsServerCaps) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasVmsServerCaps) hash ^= VmsServerCaps.GetHashCode();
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
      if (HasVmsServerCaps) {
        output.WriteRawTag(10);
        output.WriteBytes(VmsServerCaps);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasVmsServerCaps) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(VmsServerCaps);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ServerCaps other) {
      if (other == null) {
        return;
      }
      if (other.HasVmsServerCaps) {
        VmsServerCaps = other.VmsServerCaps;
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
            VmsServerCaps = input.ReadBytes();
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();

    private pb::ByteString vmsServerCaps_;
  
  }

  public sealed partial class DeviceApiInfo : pb::IMessage<DeviceApiInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DeviceApiInfo> _parser = new pb::MessageParser<DeviceApiInfo>(() => new DeviceApiInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DeviceApiInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceApiInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceApiInfo(DeviceApiInfo other) : this() {
      _hasBits0 = other._hasBits0;
      deviceApiType_ = other.deviceApiType_;
      rootType_ = other.rootType_;
      nameKey_ = other.nameKey_;
      name_ = other.name_;
      defaultPort_ = other.defaultPort_;
      capFlags_ = other.capFlags_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceApiInfo Clone() {
      return new DeviceApiInfo(this);
    }

    /// <summary>Field number for the "device_api_type" field.</summary>
    public const int DeviceApiTypeFieldNumber = 1;
    private readonly static global::Pb.CmnSys.SystemInfos.DeviceApiType DeviceApiTypeDefaultValue = global::Pb.CmnSys.SystemInfos.DeviceApiType.DeviceApiUnknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DeviceApiType DeviceApiType {
      get { if ((_hasBits0 & 1) != 0) { return deviceApiType_; } else { return DeviceApiTypeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        deviceApiType_ = value;
      }
    }
    /// <summary>Gets whether the "device_api_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceApiType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "device_api_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceApiType() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "root_type" field.</summary>
    public const int RootTypeFieldNumber = 2;
    private readonly static global::Pb.CmnSys.SystemInfos.RootType RootTypeDefaultValue = global::Pb.CmnSys.SystemInfos.RootType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.RootType RootType {
      get { if ((_hasBits0 & 2) != 0) { return rootType_; } else { return RootTypeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        rootType_ = value;
      }
    }
    /// <summary>Gets whether the "root_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRootType {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "root_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRootType() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "name_key" field.</summary>
    public const int NameKeyFieldNumber = 3;
    private readonly static string NameKeyDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string NameKey {
      get { return nameKey_ ?? NameKeyDefaultValue; }
      set {
        nameKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name_key" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasNameKey {
      get { return nameKey_ != null; }
    }
    /// <summary>Clears the value of the "name_key" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearNameKey() {
      nameKey_ = null;
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private readonly static string NameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "default_port" field.</summary>
    public const int DefaultPortFieldNumber = 5;
    private readonly static uint DefaultPortDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DefaultPort {
      get { if ((_hasBits0 & 4) != 0) { return defaultPort_; } else { return DefaultPortDefaultValue; } }
      set {
        _hasBits0 |= 4;
        defaultPort_ = value;
      }
    }
    /// <summary>Gets whether the "default_port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDefaultPort {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "default_port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDefaultPort() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "cap_flags" field.</summary>
    public const int CapFlagsFieldNumber = 6;
    private readonly static uint CapFlagsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CapFlags {
      get { if ((_hasBits0 & 8) != 0) { return capFlags_; } else { return CapFlagsDefaultValue; } }
      set {
        _hasBits0 |= 8;
        capFlags_ = value;
      }
    }
    /// <summary>Gets whether the "cap_flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCapFlags {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "cap_flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCapFlags() {
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DeviceApiInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceApiInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceApiType != other.DeviceApiType) return false;
      if (RootType != other.RootType) return false;
      if (NameKey != other.NameKey) return false;
      if (Name != other.Name) return false;
      if (DefaultPort != other.DefaultPort) return false;
      if (CapFlags != other.CapFlags) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasDeviceApiType) hash ^= DeviceApiType.GetHashCode();
      if (HasRootType) hash ^= RootType.GetHashCode();
      if (HasNameKey) hash ^= NameKey.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasDefaultPort) hash ^= DefaultPort.GetHashCode();
      if (HasCapFlags) hash ^= CapFlags.GetHashCode();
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
      if (HasDeviceApiType) {
        output.WriteRawTag(8);
        output.WriteEnum((int) DeviceApiType);
      }
      if (HasRootType) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RootType);
      }
      if (HasNameKey) {
        output.WriteRawTag(26);
        output.WriteString(NameKey);
      }
      if (HasName) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (HasDefaultPort) {
        output.WriteRawTag(40);
        output.WriteUInt32(DefaultPort);
      }
      if (HasCapFlags) {
        output.WriteRawTag(48);
        output.WriteUInt32(CapFlags);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDeviceApiType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceApiType);
      }
      if (HasRootType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RootType);
      }
      if (HasNameKey) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameKey);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasDefaultPort) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DefaultPort);
      }
      if (HasCapFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CapFlags);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceApiInfo other) {
      if (other == null) {
        return;
      }
      if (other.HasDeviceApiType) {
        DeviceApiType = other.DeviceApiType;
      }
      if (other.HasRootType) {
        RootType = other.RootType;
      }
      if (other.HasNameKey) {
        NameKey = other.NameKey;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasDefaultPort) {
        DefaultPort = other.DefaultPort;
      }
      if (other.HasCapFlags) {
        CapFlags = other.CapFlags;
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
          case 8: {
            DeviceApiType = (global::Pb.CmnSys.SystemInfos.DeviceApiType) input.ReadEnum();
            break;
          }
          case 16: {
            RootType = (global::Pb.CmnSys.SystemInfos.RootType) input.ReadEnum();
            break;
          }
          case 26: {
            NameKey = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 40: {
            DefaultPort = input.ReadUInt32();
            break;
          }
          case 48: {
            CapFlags = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private global::Pb.CmnSys.SystemInfos.DeviceApiType deviceApiType_;

    private global::Pb.CmnSys.SystemInfos.RootType rootType_;

    private string nameKey_;

    private string name_;

    private uint defaultPort_;

    private uint capFlags_;
  
  }

  public sealed partial class HelpFileInfo : pb::IMessage<HelpFileInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<HelpFileInfo> _parser = new pb::MessageParser<HelpFileInfo>(() => new HelpFileInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HelpFileInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HelpFileInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HelpFileInfo(HelpFileInfo other) : this() {
      _hasBits0 = other._hasBits0;
      locales_ = other.locales_.Clone();
      version_ = other.version_ != null ? other.version_.Clone() : null;
      appType_ = other.appType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HelpFileInfo Clone() {
      return new HelpFileInfo(this);
    }

    /// <summary>Field number for the "locales" field.</summary>
    public const int LocalesFieldNumber = 1;
    private static readonly pb::FieldCodec<string> _repeated_locales_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> locales_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Locales {
      get { return locales_; }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Eagle.Version Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "app_type" field.</summary>
    public const int AppTypeFieldNumber = 3;
    private readonly static global::Pb.Eagle.ApplicationType AppTypeDefaultValue = global::Pb.Eagle.ApplicationType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Eagle.ApplicationType AppType {
      get { if ((_hasBits0 & 1) != 0) { return appType_; } else { return AppTypeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        appType_ = value;
      }
    }
    /// <summary>Gets whether the "app_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAppType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "app_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAppType() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HelpFileInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HelpFileInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!locales_.Equals(other.locales_)) return false;
      if (!object.Equals(Version, other.Version)) return false;
      if (AppType != other.AppType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= locales_.GetHashCode();
      if (version_ != null) hash ^= Version.GetHashCode();
      if (HasAppType) hash ^= AppType.GetHashCode();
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
      locales_.WriteTo(ref output, _repeated_locales_codec);
      if (version_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Version);
      }
      if (HasAppType) {
        output.WriteRawTag(24);
        output.WriteEnum((int) AppType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      size += locales_.CalculateSize(_repeated_locales_codec);
      if (version_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
      }
      if (HasAppType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AppType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HelpFileInfo other) {
      if (other == null) {
        return;
      }
      locales_.Add(other.locales_);
      if (other.version_ != null) {
        if (version_ == null) {
          Version = new global::Pb.Eagle.Version();
        }
        Version.MergeFrom(other.Version);
      }
      if (other.HasAppType) {
        AppType = other.AppType;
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
            locales_.AddEntriesFrom(ref input, _repeated_locales_codec);
            break;
          }
          case 18: {
            if (version_ == null) {
              Version = new global::Pb.Eagle.Version();
            }
            input.ReadMessage(Version);
            break;
          }
          case 24: {
            AppType = (global::Pb.Eagle.ApplicationType) input.ReadEnum();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();
    private global::Pb.Eagle.Version version_;

    private global::Pb.Eagle.ApplicationType appType_;
  
  }

  public sealed partial class ServerInfo : pb::IMessage<ServerInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// This is the largest entry in the type list: 39 property names, matched by index. Its
    /// nested-type array holds a single null. That slot stands for a nested message type with no
    /// generated class of its own. It must stay in place, or any later nested entry would shift by
    /// one.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    
    private static readonly pb::MessageParser<ServerInfo> _parser = new pb::MessageParser<ServerInfo>(() => new ServerInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ServerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerInfo(ServerInfo other) : this() {
      _hasBits0 = other._hasBits0;
      serverGid_ = other.serverGid_ != null ? other.serverGid_.Clone() : null;
      serverName_ = other.serverName_;
      machineName_ = other.machineName_;
      generation_ = other.generation_;
      version_ = other.version_ != null ? other.version_.Clone() : null;
      serverCompat_ = other.serverCompat_ != null ? other.serverCompat_.Clone() : null;
      deviceApis_ = other.deviceApis_.Clone();
      serverCaps_ = other.serverCaps_ != null ? other.serverCaps_.Clone() : null;
      traits_ = other.traits_;
      backupEnabled_ = other.backupEnabled_;
      rulesCaps_ = other.rulesCaps_;
      helpInfos_ = other.helpInfos_.Clone();
      installerInfos_ = other.installerInfos_.Clone();
      loginPreference_ = other.loginPreference_;
      externalNotificationCaps_ = other.externalNotificationCaps_;
      installerType_ = other.installerType_;
      platformId_ = other.platformId_;
      platformVersion_ = other.platformVersion_ != null ? other.platformVersion_.Clone() : null;
      clusterMaxSize_ = other.clusterMaxSize_;
      clusterMaxDeviceCount_ = other.clusterMaxDeviceCount_;
      analyticCaps_ = other.analyticCaps_;
      accessControlCaps_ = other.accessControlCaps_;
      archiveCaps_ = other.archiveCaps_;
      deviceCommandCaps_ = other.deviceCommandCaps_;
      searchDataFlags_ = other.searchDataFlags_;
      liveMatchingDataFlags_ = other.liveMatchingDataFlags_;
      metadataRetentionCaps_ = other.metadataRetentionCaps_;
      faceWatchListCaps_ = other.faceWatchListCaps_;
      faceWatchListMatchingQualityCaps_ = other.faceWatchListMatchingQualityCaps_;
      externalAnalyticsCaps_ = other.externalAnalyticsCaps_;
      analyticRuleDescriptions_ = other.analyticRuleDescriptions_.Clone();
      currentDeviceFirmwareVersions_ = other.currentDeviceFirmwareVersions_.Clone();
      dateTimeZone_ = other.dateTimeZone_ != null ? other.dateTimeZone_.Clone() : null;
      hostname_ = other.hostname_;
      osType_ = other.osType_;
      gpuType_ = other.gpuType_;
      posServerBasePort_ = other.posServerBasePort_;
      posServerNumPorts_ = other.posServerNumPorts_;
      unknownFaceQualityCaps_ = other.unknownFaceQualityCaps_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ServerInfo Clone() {
      return new ServerInfo(this);
    }

    /// <summary>Field number for the "server_gid" field.</summary>
    public const int ServerGidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ServerGid {
      get { return serverGid_; }
      set {
        serverGid_ = value;
      }
    }

    /// <summary>Field number for the "server_name" field.</summary>
    public const int ServerNameFieldNumber = 2;
    private readonly static string ServerNameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ServerName {
      get { return serverName_ ?? ServerNameDefaultValue; }
      set {
        serverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "server_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasServerName {
      get { return serverName_ != null; }
    }
    /// <summary>Clears the value of the "server_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearServerName() {
      serverName_ = null;
    }

    /// <summary>Field number for the "machine_name" field.</summary>
    public const int MachineNameFieldNumber = 3;
    private readonly static string MachineNameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MachineName {
      get { return machineName_ ?? MachineNameDefaultValue; }
      set {
        machineName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "machine_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMachineName {
      get { return machineName_ != null; }
    }
    /// <summary>Clears the value of the "machine_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMachineName() {
      machineName_ = null;
    }

    /// <summary>Field number for the "generation" field.</summary>
    public const int GenerationFieldNumber = 4;
    private readonly static ulong GenerationDefaultValue = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong Generation {
      get { if ((_hasBits0 & 1) != 0) { return generation_; } else { return GenerationDefaultValue; } }
      set {
        _hasBits0 |= 1;
        generation_ = value;
      }
    }
    /// <summary>Gets whether the "generation" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasGeneration {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "generation" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearGeneration() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Eagle.Version Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "server_compat" field.</summary>
    public const int ServerCompatFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.ServerCompat ServerCompat {
      get { return serverCompat_; }
      set {
        serverCompat_ = value;
      }
    }

    /// <summary>Field number for the "device_apis" field.</summary>
    public const int DeviceApisFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.DeviceApiInfo> _repeated_deviceApis_codec
        = pb::FieldCodec.ForMessage(58, global::Pb.CmnSys.SystemInfos.DeviceApiInfo.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.DeviceApiInfo> deviceApis_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.DeviceApiInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.DeviceApiInfo> DeviceApis {
      get { return deviceApis_; }
    }

    /// <summary>Field number for the "server_caps" field.</summary>
    public const int ServerCapsFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.ServerCaps ServerCaps {
      get { return serverCaps_; }
      set {
        serverCaps_ = value;
      }
    }

    /// <summary>Field number for the "traits" field.</summary>
    public const int TraitsFieldNumber = 9;
    private readonly static pb::ByteString TraitsDefaultValue = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Traits {
      get { return traits_ ?? TraitsDefaultValue; }
      set {
        traits_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "traits" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasTraits {
      get { return traits_ != null; }
    }
    /// <summary>Clears the value of the "traits" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearTraits() {
      traits_ = null;
    }

    /// <summary>Field number for the "backup_enabled" field.</summary>
    public const int BackupEnabledFieldNumber = 10;
    private readonly static bool BackupEnabledDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BackupEnabled {
      get { if ((_hasBits0 & 2) != 0) { return backupEnabled_; } else { return BackupEnabledDefaultValue; } }
      set {
        _hasBits0 |= 2;
        backupEnabled_ = value;
      }
    }
    /// <summary>Gets whether the "backup_enabled" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBackupEnabled {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "backup_enabled" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBackupEnabled() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "rules_caps" field.</summary>
    public const int RulesCapsFieldNumber = 11;
    private readonly static uint RulesCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint RulesCaps {
      get { if ((_hasBits0 & 4) != 0) { return rulesCaps_; } else { return RulesCapsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        rulesCaps_ = value;
      }
    }
    /// <summary>Gets whether the "rules_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRulesCaps {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "rules_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRulesCaps() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "help_infos" field.</summary>
    public const int HelpInfosFieldNumber = 12;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.HelpFileInfo> _repeated_helpInfos_codec
        = pb::FieldCodec.ForMessage(98, global::Pb.CmnSys.SystemInfos.HelpFileInfo.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.HelpFileInfo> helpInfos_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.HelpFileInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.HelpFileInfo> HelpInfos {
      get { return helpInfos_; }
    }

    /// <summary>Field number for the "installer_infos" field.</summary>
    public const int InstallerInfosFieldNumber = 13;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.Packages.InstallerInfo> _repeated_installerInfos_codec
        = pb::FieldCodec.ForMessage(106, global::Pb.CmnSys.Packages.InstallerInfo.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.Packages.InstallerInfo> installerInfos_ = new pbc::RepeatedField<global::Pb.CmnSys.Packages.InstallerInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.Packages.InstallerInfo> InstallerInfos {
      get { return installerInfos_; }
    }

    /// <summary>Field number for the "login_preference" field.</summary>
    public const int LoginPreferenceFieldNumber = 14;
    private readonly static uint LoginPreferenceDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LoginPreference {
      get { if ((_hasBits0 & 8) != 0) { return loginPreference_; } else { return LoginPreferenceDefaultValue; } }
      set {
        _hasBits0 |= 8;
        loginPreference_ = value;
      }
    }
    /// <summary>Gets whether the "login_preference" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLoginPreference {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "login_preference" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLoginPreference() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "external_notification_caps" field.</summary>
    public const int ExternalNotificationCapsFieldNumber = 15;
    private readonly static uint ExternalNotificationCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ExternalNotificationCaps {
      get { if ((_hasBits0 & 16) != 0) { return externalNotificationCaps_; } else { return ExternalNotificationCapsDefaultValue; } }
      set {
        _hasBits0 |= 16;
        externalNotificationCaps_ = value;
      }
    }
    /// <summary>Gets whether the "external_notification_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasExternalNotificationCaps {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "external_notification_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExternalNotificationCaps() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "installer_type" field.</summary>
    public const int InstallerTypeFieldNumber = 16;
    private readonly static global::Pb.Eagle.InstallerType InstallerTypeDefaultValue = global::Pb.Eagle.InstallerType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Eagle.InstallerType InstallerType {
      get { if ((_hasBits0 & 32) != 0) { return installerType_; } else { return InstallerTypeDefaultValue; } }
      set {
        _hasBits0 |= 32;
        installerType_ = value;
      }
    }
    /// <summary>Gets whether the "installer_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasInstallerType {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "installer_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearInstallerType() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "platform_id" field.</summary>
    public const int PlatformIdFieldNumber = 17;
    private readonly static string PlatformIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PlatformId {
      get { return platformId_ ?? PlatformIdDefaultValue; }
      set {
        platformId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "platform_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPlatformId {
      get { return platformId_ != null; }
    }
    /// <summary>Clears the value of the "platform_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPlatformId() {
      platformId_ = null;
    }

    /// <summary>Field number for the "platform_version" field.</summary>
    public const int PlatformVersionFieldNumber = 18;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Eagle.Version PlatformVersion {
      get { return platformVersion_; }
      set {
        platformVersion_ = value;
      }
    }

    /// <summary>Field number for the "cluster_max_size" field.</summary>
    public const int ClusterMaxSizeFieldNumber = 19;
    private readonly static int ClusterMaxSizeDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ClusterMaxSize {
      get { if ((_hasBits0 & 64) != 0) { return clusterMaxSize_; } else { return ClusterMaxSizeDefaultValue; } }
      set {
        _hasBits0 |= 64;
        clusterMaxSize_ = value;
      }
    }
    /// <summary>Gets whether the "cluster_max_size" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClusterMaxSize {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "cluster_max_size" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClusterMaxSize() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "cluster_max_device_count" field.</summary>
    public const int ClusterMaxDeviceCountFieldNumber = 20;
    private readonly static int ClusterMaxDeviceCountDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int ClusterMaxDeviceCount {
      get { if ((_hasBits0 & 128) != 0) { return clusterMaxDeviceCount_; } else { return ClusterMaxDeviceCountDefaultValue; } }
      set {
        _hasBits0 |= 128;
        clusterMaxDeviceCount_ = value;
      }
    }
    /// <summary>Gets whether the "cluster_max_device_count" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasClusterMaxDeviceCount {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "cluster_max_device_count" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearClusterMaxDeviceCount() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "analytic_caps" field.</summary>
    public const int AnalyticCapsFieldNumber = 21;
    private readonly static ulong AnalyticCapsDefaultValue = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong AnalyticCaps {
      get { if ((_hasBits0 & 256) != 0) { return analyticCaps_; } else { return AnalyticCapsDefaultValue; } }
      set {
        _hasBits0 |= 256;
        analyticCaps_ = value;
      }
    }
    /// <summary>Gets whether the "analytic_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAnalyticCaps {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "analytic_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAnalyticCaps() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "access_control_caps" field.</summary>
    public const int AccessControlCapsFieldNumber = 22;
    private readonly static uint AccessControlCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AccessControlCaps {
      get { if ((_hasBits0 & 512) != 0) { return accessControlCaps_; } else { return AccessControlCapsDefaultValue; } }
      set {
        _hasBits0 |= 512;
        accessControlCaps_ = value;
      }
    }
    /// <summary>Gets whether the "access_control_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAccessControlCaps {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "access_control_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAccessControlCaps() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "archive_caps" field.</summary>
    public const int ArchiveCapsFieldNumber = 23;
    private readonly static uint ArchiveCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ArchiveCaps {
      get { if ((_hasBits0 & 1024) != 0) { return archiveCaps_; } else { return ArchiveCapsDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        archiveCaps_ = value;
      }
    }
    /// <summary>Gets whether the "archive_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasArchiveCaps {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "archive_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearArchiveCaps() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "device_command_caps" field.</summary>
    public const int DeviceCommandCapsFieldNumber = 24;
    private readonly static uint DeviceCommandCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DeviceCommandCaps {
      get { if ((_hasBits0 & 2048) != 0) { return deviceCommandCaps_; } else { return DeviceCommandCapsDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        deviceCommandCaps_ = value;
      }
    }
    /// <summary>Gets whether the "device_command_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeviceCommandCaps {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "device_command_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeviceCommandCaps() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "search_data_flags" field.</summary>
    public const int SearchDataFlagsFieldNumber = 25;
    private readonly static uint SearchDataFlagsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SearchDataFlags {
      get { if ((_hasBits0 & 4096) != 0) { return searchDataFlags_; } else { return SearchDataFlagsDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        searchDataFlags_ = value;
      }
    }
    /// <summary>Gets whether the "search_data_flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSearchDataFlags {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "search_data_flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSearchDataFlags() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "live_matching_data_flags" field.</summary>
    public const int LiveMatchingDataFlagsFieldNumber = 26;
    private readonly static uint LiveMatchingDataFlagsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LiveMatchingDataFlags {
      get { if ((_hasBits0 & 8192) != 0) { return liveMatchingDataFlags_; } else { return LiveMatchingDataFlagsDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        liveMatchingDataFlags_ = value;
      }
    }
    /// <summary>Gets whether the "live_matching_data_flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLiveMatchingDataFlags {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "live_matching_data_flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLiveMatchingDataFlags() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "metadata_retention_caps" field.</summary>
    public const int MetadataRetentionCapsFieldNumber = 27;
    private readonly static uint MetadataRetentionCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MetadataRetentionCaps {
      get { if ((_hasBits0 & 16384) != 0) { return metadataRetentionCaps_; } else { return MetadataRetentionCapsDefaultValue; } }
      set {
        _hasBits0 |= 16384;
        metadataRetentionCaps_ = value;
      }
    }
    /// <summary>Gets whether the "metadata_retention_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMetadataRetentionCaps {
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "metadata_retention_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMetadataRetentionCaps() {
      _hasBits0 &= ~16384;
    }

    /// <summary>Field number for the "face_watch_list_caps" field.</summary>
    public const int FaceWatchListCapsFieldNumber = 28;
    private readonly static uint FaceWatchListCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FaceWatchListCaps {
      get { if ((_hasBits0 & 32768) != 0) { return faceWatchListCaps_; } else { return FaceWatchListCapsDefaultValue; } }
      set {
        _hasBits0 |= 32768;
        faceWatchListCaps_ = value;
      }
    }
    /// <summary>Gets whether the "face_watch_list_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFaceWatchListCaps {
      get { return (_hasBits0 & 32768) != 0; }
    }
    /// <summary>Clears the value of the "face_watch_list_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFaceWatchListCaps() {
      _hasBits0 &= ~32768;
    }

    /// <summary>Field number for the "face_watch_list_matching_quality_caps" field.</summary>
    public const int FaceWatchListMatchingQualityCapsFieldNumber = 29;
    private readonly static uint FaceWatchListMatchingQualityCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FaceWatchListMatchingQualityCaps {
      get { if ((_hasBits0 & 65536) != 0) { return faceWatchListMatchingQualityCaps_; } else { return FaceWatchListMatchingQualityCapsDefaultValue; } }
      set {
        _hasBits0 |= 65536;
        faceWatchListMatchingQualityCaps_ = value;
      }
    }
    /// <summary>Gets whether the "face_watch_list_matching_quality_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFaceWatchListMatchingQualityCaps {
      get { return (_hasBits0 & 65536) != 0; }
    }
    /// <summary>Clears the value of the "face_watch_list_matching_quality_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFaceWatchListMatchingQualityCaps() {
      _hasBits0 &= ~65536;
    }

    /// <summary>Field number for the "external_analytics_caps" field.</summary>
    public const int ExternalAnalyticsCapsFieldNumber = 30;
    private readonly static uint ExternalAnalyticsCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ExternalAnalyticsCaps {
      get { if ((_hasBits0 & 131072) != 0) { return externalAnalyticsCaps_; } else { return ExternalAnalyticsCapsDefaultValue; } }
      set {
        _hasBits0 |= 131072;
        externalAnalyticsCaps_ = value;
      }
    }
    /// <summary>Gets whether the "external_analytics_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasExternalAnalyticsCaps {
      get { return (_hasBits0 & 131072) != 0; }
    }
    /// <summary>Clears the value of the "external_analytics_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearExternalAnalyticsCaps() {
      _hasBits0 &= ~131072;
    }

    /// <summary>Field number for the "analytic_rule_descriptions" field.</summary>
    public const int AnalyticRuleDescriptionsFieldNumber = 31;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.RuleDescription> _repeated_analyticRuleDescriptions_codec
        = pb::FieldCodec.ForMessage(250, global::Pb.CmnSys.SystemInfos.RuleDescription.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.RuleDescription> analyticRuleDescriptions_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.RuleDescription>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.RuleDescription> AnalyticRuleDescriptions {
      get { return analyticRuleDescriptions_; }
    }

    /// <summary>Field number for the "current_device_firmware_versions" field.</summary>
    public const int CurrentDeviceFirmwareVersionsFieldNumber = 32;
    private static readonly pbc::MapField<uint, global::Pb.Eagle.Version>.Codec _map_currentDeviceFirmwareVersions_codec
        = new pbc::MapField<uint, global::Pb.Eagle.Version>.Codec(pb::FieldCodec.ForUInt32(8, 0), pb::FieldCodec.ForMessage(18, global::Pb.Eagle.Version.Parser), 258);
    private readonly pbc::MapField<uint, global::Pb.Eagle.Version> currentDeviceFirmwareVersions_ = new pbc::MapField<uint, global::Pb.Eagle.Version>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::MapField<uint, global::Pb.Eagle.Version> CurrentDeviceFirmwareVersions {
      get { return currentDeviceFirmwareVersions_; }
    }

    /// <summary>Field number for the "date_time_zone" field.</summary>
    public const int DateTimeZoneFieldNumber = 33;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.Eagle.DateTimeZone DateTimeZone {
      get { return dateTimeZone_; }
      set {
        dateTimeZone_ = value;
      }
    }

    /// <summary>Field number for the "hostname" field.</summary>
    public const int HostnameFieldNumber = 34;
    private readonly static string HostnameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Hostname {
      get { return hostname_ ?? HostnameDefaultValue; }
      set {
        hostname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "hostname" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHostname {
      get { return hostname_ != null; }
    }
    /// <summary>Clears the value of the "hostname" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHostname() {
      hostname_ = null;
    }

    /// <summary>Field number for the "os_type" field.</summary>
    public const int OsTypeFieldNumber = 35;
    private readonly static global::Pb.CmnSys.SystemInfos.OsType OsTypeDefaultValue = global::Pb.CmnSys.SystemInfos.OsType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.OsType OsType {
      get { if ((_hasBits0 & 262144) != 0) { return osType_; } else { return OsTypeDefaultValue; } }
      set {
        _hasBits0 |= 262144;
        osType_ = value;
      }
    }
    /// <summary>Gets whether the "os_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasOsType {
      get { return (_hasBits0 & 262144) != 0; }
    }
    /// <summary>Clears the value of the "os_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearOsType() {
      _hasBits0 &= ~262144;
    }

    /// <summary>Field number for the "gpu_type" field.</summary>
    public const int GpuTypeFieldNumber = 36;
    private readonly static int GpuTypeDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GpuType {
      get { if ((_hasBits0 & 524288) != 0) { return gpuType_; } else { return GpuTypeDefaultValue; } }
      set {
        _hasBits0 |= 524288;
        gpuType_ = value;
      }
    }
    /// <summary>Gets whether the "gpu_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasGpuType {
      get { return (_hasBits0 & 524288) != 0; }
    }
    /// <summary>Clears the value of the "gpu_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearGpuType() {
      _hasBits0 &= ~524288;
    }

    /// <summary>Field number for the "pos_server_base_port" field.</summary>
    public const int PosServerBasePortFieldNumber = 37;
    private readonly static int PosServerBasePortDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PosServerBasePort {
      get { if ((_hasBits0 & 1048576) != 0) { return posServerBasePort_; } else { return PosServerBasePortDefaultValue; } }
      set {
        _hasBits0 |= 1048576;
        posServerBasePort_ = value;
      }
    }
    /// <summary>Gets whether the "pos_server_base_port" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPosServerBasePort {
      get { return (_hasBits0 & 1048576) != 0; }
    }
    /// <summary>Clears the value of the "pos_server_base_port" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPosServerBasePort() {
      _hasBits0 &= ~1048576;
    }

    /// <summary>Field number for the "pos_server_num_ports" field.</summary>
    public const int PosServerNumPortsFieldNumber = 38;
    private readonly static int PosServerNumPortsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PosServerNumPorts {
      get { if ((_hasBits0 & 2097152) != 0) { return posServerNumPorts_; } else { return PosServerNumPortsDefaultValue; } }
      set {
        _hasBits0 |= 2097152;
        posServerNumPorts_ = value;
      }
    }
    /// <summary>Gets whether the "pos_server_num_ports" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPosServerNumPorts {
      get { return (_hasBits0 & 2097152) != 0; }
    }
    /// <summary>Clears the value of the "pos_server_num_ports" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPosServerNumPorts() {
      _hasBits0 &= ~2097152;
    }

    /// <summary>Field number for the "unknown_face_quality_caps" field.</summary>
    public const int UnknownFaceQualityCapsFieldNumber = 39;
    private readonly static uint UnknownFaceQualityCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint UnknownFaceQualityCaps {
      get { if ((_hasBits0 & 4194304) != 0) { return unknownFaceQualityCaps_; } else { return UnknownFaceQualityCapsDefaultValue; } }
      set {
        _hasBits0 |= 4194304;
        unknownFaceQualityCaps_ = value;
      }
    }
    /// <summary>Gets whether the "unknown_face_quality_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUnknownFaceQualityCaps {
      get { return (_hasBits0 & 4194304) != 0; }
    }
    /// <summary>Clears the value of the "unknown_face_quality_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUnknownFaceQualityCaps() {
      _hasBits0 &= ~4194304;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ServerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ServerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ServerGid, other.ServerGid)) return false;
      if (ServerName != other.ServerName) return false;
      if (MachineName != other.MachineName) return false;
      if (Generation != other.Generation) return false;
      if (!object.Equals(Version, other.Version)) return false;
      if (!object.Equals(ServerCompat, other.ServerCompat)) return false;
      if(!deviceApis_.Equals(other.deviceApis_)) return false;
      if (!object.Equals(ServerCaps, other.ServerCaps)) return false;
      if (Traits != other.Traits) return false;
      if (BackupEnabled != other.BackupEnabled) return false;
      if (RulesCaps != other.RulesCaps) return false;
      if(!helpInfos_.Equals(other.helpInfos_)) return false;
      if(!installerInfos_.Equals(other.installerInfos_)) return false;
      if (LoginPreference != other.LoginPreference) return false;
      if (ExternalNotificationCaps != other.ExternalNotificationCaps) return false;
      if (InstallerType != other.InstallerType) return false;
      if (PlatformId != other.PlatformId) return false;
      if (!object.Equals(PlatformVersion, other.PlatformVersion)) return false;
      if (ClusterMaxSize != other.ClusterMaxSize) return false;
      if (ClusterMaxDeviceCount != other.ClusterMaxDeviceCount) return false;
      if (AnalyticCaps != other.AnalyticCaps) return false;
      if (AccessControlCaps != other.AccessControlCaps) return false;
      if (ArchiveCaps != other.ArchiveCaps) return false;
      if (DeviceCommandCaps != other.DeviceCommandCaps) return false;
      if (SearchDataFlags != other.SearchDataFlags) return false;
      if (LiveMatchingDataFlags != other.LiveMatchingDataFlags) return false;
      if (MetadataRetentionCaps != other.MetadataRetentionCaps) return false;
      if (FaceWatchListCaps != other.FaceWatchListCaps) return false;
      if (FaceWatchListMatchingQualityCaps != other.FaceWatchListMatchingQualityCaps) return false;
      if (ExternalAnalyticsCaps != other.ExternalAnalyticsCaps) return false;
      if(!analyticRuleDescriptions_.Equals(other.analyticRuleDescriptions_)) return false;
      if (!CurrentDeviceFirmwareVersions.Equals(other.CurrentDeviceFirmwareVersions)) return false;
      if (!object.Equals(DateTimeZone, other.DateTimeZone)) return false;
      if (Hostname != other.Hostname) return false;
      if (OsType != other.OsType) return false;
      if (GpuType != other.GpuType) return false;
      if (PosServerBasePort != other.PosServerBasePort) return false;
      if (PosServerNumPorts != other.PosServerNumPorts) return false;
      if (UnknownFaceQualityCaps != other.UnknownFaceQualityCaps) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (serverGid_ != null) hash ^= ServerGid.GetHashCode();
      if (HasServerName) hash ^= ServerName.GetHashCode();
      if (HasMachineName) hash ^= MachineName.GetHashCode();
      if (HasGeneration) hash ^= Generation.GetHashCode();
      if (version_ != null) hash ^= Version.GetHashCode();
      if (serverCompat_ != null) hash ^= ServerCompat.GetHashCode();
      hash ^= deviceApis_.GetHashCode();
      if (serverCaps_ != null) hash ^= ServerCaps.GetHashCode();
      if (HasTraits) hash ^= Traits.GetHashCode();
      if (HasBackupEnabled) hash ^= BackupEnabled.GetHashCode();
      if (HasRulesCaps) hash ^= RulesCaps.GetHashCode();
      hash ^= helpInfos_.GetHashCode();
      hash ^= installerInfos_.GetHashCode();
      if (HasLoginPreference) hash ^= LoginPreference.GetHashCode();
      if (HasExternalNotificationCaps) hash ^= ExternalNotificationCaps.GetHashCode();
      if (HasInstallerType) hash ^= InstallerType.GetHashCode();
      if (HasPlatformId) hash ^= PlatformId.GetHashCode();
      if (platformVersion_ != null) hash ^= PlatformVersion.GetHashCode();
      if (HasClusterMaxSize) hash ^= ClusterMaxSize.GetHashCode();
      if (HasClusterMaxDeviceCount) hash ^= ClusterMaxDeviceCount.GetHashCode();
      if (HasAnalyticCaps) hash ^= AnalyticCaps.GetHashCode();
      if (HasAccessControlCaps) hash ^= AccessControlCaps.GetHashCode();
      if (HasArchiveCaps) hash ^= ArchiveCaps.GetHashCode();
      if (HasDeviceCommandCaps) hash ^= DeviceCommandCaps.GetHashCode();
      if (HasSearchDataFlags) hash ^= SearchDataFlags.GetHashCode();
      if (HasLiveMatchingDataFlags) hash ^= LiveMatchingDataFlags.GetHashCode();
      if (HasMetadataRetentionCaps) hash ^= MetadataRetentionCaps.GetHashCode();
      if (HasFaceWatchListCaps) hash ^= FaceWatchListCaps.GetHashCode();
      if (HasFaceWatchListMatchingQualityCaps) hash ^= FaceWatchListMatchingQualityCaps.GetHashCode();
      if (HasExternalAnalyticsCaps) hash ^= ExternalAnalyticsCaps.GetHashCode();
      hash ^= analyticRuleDescriptions_.GetHashCode();
      hash ^= CurrentDeviceFirmwareVersions.GetHashCode();
      if (dateTimeZone_ != null) hash ^= DateTimeZone.GetHashCode();
      if (HasHostname) hash ^= Hostname.GetHashCode();
      if (HasOsType) hash ^= OsType.GetHashCode();
      if (HasGpuType) hash ^= GpuType.GetHashCode();
      if (HasPosServerBasePort) hash ^= PosServerBasePort.GetHashCode();
      if (HasPosServerNumPorts) hash ^= PosServerNumPorts.GetHashCode();
      if (HasUnknownFaceQualityCaps) hash ^= UnknownFaceQualityCaps.GetHashCode();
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
      if (serverGid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ServerGid);
      }
      if (HasServerName) {
        output.WriteRawTag(18);
        output.WriteString(ServerName);
      }
      if (HasMachineName) {
        output.WriteRawTag(26);
        output.WriteString(MachineName);
      }
      if (HasGeneration) {
        output.WriteRawTag(32);
        output.WriteUInt64(Generation);
      }
      if (version_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Version);
      }
      if (serverCompat_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ServerCompat);
      }
      deviceApis_.WriteTo(ref output, _repeated_deviceApis_codec);
      if (serverCaps_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ServerCaps);
      }
      if (HasTraits) {
        output.WriteRawTag(74);
        output.WriteBytes(Traits);
      }
      if (HasBackupEnabled) {
        output.WriteRawTag(80);
        output.WriteBool(BackupEnabled);
      }
      if (HasRulesCaps) {
        output.WriteRawTag(88);
        output.WriteUInt32(RulesCaps);
      }
      helpInfos_.WriteTo(ref output, _repeated_helpInfos_codec);
      installerInfos_.WriteTo(ref output, _repeated_installerInfos_codec);
      if (HasLoginPreference) {
        output.WriteRawTag(112);
        output.WriteUInt32(LoginPreference);
      }
      if (HasExternalNotificationCaps) {
        output.WriteRawTag(120);
        output.WriteUInt32(ExternalNotificationCaps);
      }
      if (HasInstallerType) {
        output.WriteRawTag(128, 1);
        output.WriteEnum((int) InstallerType);
      }
      if (HasPlatformId) {
        output.WriteRawTag(138, 1);
        output.WriteString(PlatformId);
      }
      if (platformVersion_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(PlatformVersion);
      }
      if (HasClusterMaxSize) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ClusterMaxSize);
      }
      if (HasClusterMaxDeviceCount) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(ClusterMaxDeviceCount);
      }
      if (HasAnalyticCaps) {
        output.WriteRawTag(168, 1);
        output.WriteUInt64(AnalyticCaps);
      }
      if (HasAccessControlCaps) {
        output.WriteRawTag(176, 1);
        output.WriteUInt32(AccessControlCaps);
      }
      if (HasArchiveCaps) {
        output.WriteRawTag(184, 1);
        output.WriteUInt32(ArchiveCaps);
      }
      if (HasDeviceCommandCaps) {
        output.WriteRawTag(192, 1);
        output.WriteUInt32(DeviceCommandCaps);
      }
      if (HasSearchDataFlags) {
        output.WriteRawTag(200, 1);
        output.WriteUInt32(SearchDataFlags);
      }
      if (HasLiveMatchingDataFlags) {
        output.WriteRawTag(208, 1);
        output.WriteUInt32(LiveMatchingDataFlags);
      }
      if (HasMetadataRetentionCaps) {
        output.WriteRawTag(216, 1);
        output.WriteUInt32(MetadataRetentionCaps);
      }
      if (HasFaceWatchListCaps) {
        output.WriteRawTag(224, 1);
        output.WriteUInt32(FaceWatchListCaps);
      }
      if (HasFaceWatchListMatchingQualityCaps) {
        output.WriteRawTag(232, 1);
        output.WriteUInt32(FaceWatchListMatchingQualityCaps);
      }
      if (HasExternalAnalyticsCaps) {
        output.WriteRawTag(240, 1);
        output.WriteUInt32(ExternalAnalyticsCaps);
      }
      analyticRuleDescriptions_.WriteTo(ref output, _repeated_analyticRuleDescriptions_codec);
      currentDeviceFirmwareVersions_.WriteTo(ref output, _map_currentDeviceFirmwareVersions_codec);
      if (dateTimeZone_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(DateTimeZone);
      }
      if (HasHostname) {
        output.WriteRawTag(146, 2);
        output.WriteString(Hostname);
      }
      if (HasOsType) {
        output.WriteRawTag(152, 2);
        output.WriteEnum((int) OsType);
      }
      if (HasGpuType) {
        output.WriteRawTag(160, 2);
        output.WriteInt32(GpuType);
      }
      if (HasPosServerBasePort) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(PosServerBasePort);
      }
      if (HasPosServerNumPorts) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(PosServerNumPorts);
      }
      if (HasUnknownFaceQualityCaps) {
        output.WriteRawTag(184, 2);
        output.WriteUInt32(UnknownFaceQualityCaps);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (serverGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerGid);
      }
      if (HasServerName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerName);
      }
      if (HasMachineName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MachineName);
      }
      if (HasGeneration) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Generation);
      }
      if (version_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
      }
      if (serverCompat_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerCompat);
      }
      size += deviceApis_.CalculateSize(_repeated_deviceApis_codec);
      if (serverCaps_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerCaps);
      }
      if (HasTraits) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Traits);
      }
      if (HasBackupEnabled) {
        size += 1 + 1;
      }
      if (HasRulesCaps) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RulesCaps);
      }
      size += helpInfos_.CalculateSize(_repeated_helpInfos_codec);
      size += installerInfos_.CalculateSize(_repeated_installerInfos_codec);
      if (HasLoginPreference) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LoginPreference);
      }
      if (HasExternalNotificationCaps) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExternalNotificationCaps);
      }
      if (HasInstallerType) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) InstallerType);
      }
      if (HasPlatformId) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PlatformId);
      }
      if (platformVersion_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlatformVersion);
      }
      if (HasClusterMaxSize) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ClusterMaxSize);
      }
      if (HasClusterMaxDeviceCount) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ClusterMaxDeviceCount);
      }
      if (HasAnalyticCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(AnalyticCaps);
      }
      if (HasAccessControlCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AccessControlCaps);
      }
      if (HasArchiveCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ArchiveCaps);
      }
      if (HasDeviceCommandCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(DeviceCommandCaps);
      }
      if (HasSearchDataFlags) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SearchDataFlags);
      }
      if (HasLiveMatchingDataFlags) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(LiveMatchingDataFlags);
      }
      if (HasMetadataRetentionCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(MetadataRetentionCaps);
      }
      if (HasFaceWatchListCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(FaceWatchListCaps);
      }
      if (HasFaceWatchListMatchingQualityCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(FaceWatchListMatchingQualityCaps);
      }
      if (HasExternalAnalyticsCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(ExternalAnalyticsCaps);
      }
      size += analyticRuleDescriptions_.CalculateSize(_repeated_analyticRuleDescriptions_codec);
      size += currentDeviceFirmwareVersions_.CalculateSize(_map_currentDeviceFirmwareVersions_codec);
      if (dateTimeZone_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DateTimeZone);
      }
      if (HasHostname) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Hostname);
      }
      if (HasOsType) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OsType);
      }
      if (HasGpuType) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GpuType);
      }
      if (HasPosServerBasePort) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PosServerBasePort);
      }
      if (HasPosServerNumPorts) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PosServerNumPorts);
      }
      if (HasUnknownFaceQualityCaps) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(UnknownFaceQualityCaps);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ServerInfo other) {
      if (other == null) {
        return;
      }
      if (other.serverGid_ != null) {
        if (serverGid_ == null) {
          ServerGid = new global::Pb.CmnSys.Gid();
        }
        ServerGid.MergeFrom(other.ServerGid);
      }
      if (other.HasServerName) {
        ServerName = other.ServerName;
      }
      if (other.HasMachineName) {
        MachineName = other.MachineName;
      }
      if (other.HasGeneration) {
        Generation = other.Generation;
      }
      if (other.version_ != null) {
        if (version_ == null) {
          Version = new global::Pb.Eagle.Version();
        }
        Version.MergeFrom(other.Version);
      }
      if (other.serverCompat_ != null) {
        if (serverCompat_ == null) {
          ServerCompat = new global::Pb.CmnSys.ServerCompat();
        }
        ServerCompat.MergeFrom(other.ServerCompat);
      }
      deviceApis_.Add(other.deviceApis_);
      if (other.serverCaps_ != null) {
        if (serverCaps_ == null) {
          ServerCaps = new global::Pb.CmnSys.SystemInfos.ServerCaps();
        }
        ServerCaps.MergeFrom(other.ServerCaps);
      }
      if (other.HasTraits) {
        Traits = other.Traits;
      }
      if (other.HasBackupEnabled) {
        BackupEnabled = other.BackupEnabled;
      }
      if (other.HasRulesCaps) {
        RulesCaps = other.RulesCaps;
      }
      helpInfos_.Add(other.helpInfos_);
      installerInfos_.Add(other.installerInfos_);
      if (other.HasLoginPreference) {
        LoginPreference = other.LoginPreference;
      }
      if (other.HasExternalNotificationCaps) {
        ExternalNotificationCaps = other.ExternalNotificationCaps;
      }
      if (other.HasInstallerType) {
        InstallerType = other.InstallerType;
      }
      if (other.HasPlatformId) {
        PlatformId = other.PlatformId;
      }
      if (other.platformVersion_ != null) {
        if (platformVersion_ == null) {
          PlatformVersion = new global::Pb.Eagle.Version();
        }
        PlatformVersion.MergeFrom(other.PlatformVersion);
      }
      if (other.HasClusterMaxSize) {
        ClusterMaxSize = other.ClusterMaxSize;
      }
      if (other.HasClusterMaxDeviceCount) {
        ClusterMaxDeviceCount = other.ClusterMaxDeviceCount;
      }
      if (other.HasAnalyticCaps) {
        AnalyticCaps = other.AnalyticCaps;
      }
      if (other.HasAccessControlCaps) {
        AccessControlCaps = other.AccessControlCaps;
      }
      if (other.HasArchiveCaps) {
        ArchiveCaps = other.ArchiveCaps;
      }
      if (other.HasDeviceCommandCaps) {
        DeviceCommandCaps = other.DeviceCommandCaps;
      }
      if (other.HasSearchDataFlags) {
        SearchDataFlags = other.SearchDataFlags;
      }
      if (other.HasLiveMatchingDataFlags) {
        LiveMatchingDataFlags = other.LiveMatchingDataFlags;
      }
      if (other.HasMetadataRetentionCaps) {
        MetadataRetentionCaps = other.MetadataRetentionCaps;
      }
      if (other.HasFaceWatchListCaps) {
        FaceWatchListCaps = other.FaceWatchListCaps;
      }
      if (other.HasFaceWatchListMatchingQualityCaps) {
        FaceWatchListMatchingQualityCaps = other.FaceWatchListMatchingQualityCaps;
      }
      if (other.HasExternalAnalyticsCaps) {
        ExternalAnalyticsCaps = other.ExternalAnalyticsCaps;
      }
      analyticRuleDescriptions_.Add(other.analyticRuleDescriptions_);
      currentDeviceFirmwareVersions_.MergeFrom(other.currentDeviceFirmwareVersions_);
      if (other.dateTimeZone_ != null) {
        if (dateTimeZone_ == null) {
          DateTimeZone = new global::Pb.Eagle.DateTimeZone();
        }
        DateTimeZone.MergeFrom(other.DateTimeZone);
      }
      if (other.HasHostname) {
        Hostname = other.Hostname;
      }
      if (other.HasOsType) {
        OsType = other.OsType;
      }
      if (other.HasGpuType) {
        GpuType = other.GpuType;
      }
      if (other.HasPosServerBasePort) {
        PosServerBasePort = other.PosServerBasePort;
      }
      if (other.HasPosServerNumPorts) {
        PosServerNumPorts = other.PosServerNumPorts;
      }
      if (other.HasUnknownFaceQualityCaps) {
        UnknownFaceQualityCaps = other.UnknownFaceQualityCaps;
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
            if (serverGid_ == null) {
              ServerGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(ServerGid);
            break;
          }
          case 18: {
            ServerName = input.ReadString();
            break;
          }
          case 26: {
            MachineName = input.ReadString();
            break;
          }
          case 32: {
            Generation = input.ReadUInt64();
            break;
          }
          case 42: {
            if (version_ == null) {
              Version = new global::Pb.Eagle.Version();
            }
            input.ReadMessage(Version);
            break;
          }
          case 50: {
            if (serverCompat_ == null) {
              ServerCompat = new global::Pb.CmnSys.ServerCompat();
            }
            input.ReadMessage(ServerCompat);
            break;
          }
          case 58: {
            deviceApis_.AddEntriesFrom(ref input, _repeated_deviceApis_codec);
            break;
          }
          case 66: {
            if (serverCaps_ == null) {
              ServerCaps = new global::Pb.CmnSys.SystemInfos.ServerCaps();
            }
            input.ReadMessage(ServerCaps);
            break;
          }
          case 74: {
            Traits = input.ReadBytes();
            break;
          }
          case 80: {
            BackupEnabled = input.ReadBool();
            break;
          }
          case 88: {
            RulesCaps = input.ReadUInt32();
            break;
          }
          case 98: {
            helpInfos_.AddEntriesFrom(ref input, _repeated_helpInfos_codec);
            break;
          }
          case 106: {
            installerInfos_.AddEntriesFrom(ref input, _repeated_installerInfos_codec);
            break;
          }
          case 112: {
            LoginPreference = input.ReadUInt32();
            break;
          }
          case 120: {
            ExternalNotificationCaps = input.ReadUInt32();
            break;
          }
          case 128: {
            InstallerType = (global::Pb.Eagle.InstallerType) input.ReadEnum();
            break;
          }
          case 138: {
            PlatformId = input.ReadString();
            break;
          }
          case 146: {
            if (platformVersion_ == null) {
              PlatformVersion = new global::Pb.Eagle.Version();
            }
            input.ReadMessage(PlatformVersion);
            break;
          }
          case 152: {
            ClusterMaxSize = input.ReadInt32();
            break;
          }
          case 160: {
            ClusterMaxDeviceCount = input.ReadInt32();
            break;
          }
          case 168: {
            AnalyticCaps = input.ReadUInt64();
            break;
          }
          case 176: {
            AccessControlCaps = input.ReadUInt32();
            break;
          }
          case 184: {
            ArchiveCaps = input.ReadUInt32();
            break;
          }
          case 192: {
            DeviceCommandCaps = input.ReadUInt32();
            break;
          }
          case 200: {
            SearchDataFlags = input.ReadUInt32();
            break;
          }
          case 208: {
            LiveMatchingDataFlags = input.ReadUInt32();
            break;
          }
          case 216: {
            MetadataRetentionCaps = input.ReadUInt32();
            break;
          }
          case 224: {
            FaceWatchListCaps = input.ReadUInt32();
            break;
          }
          case 232: {
            FaceWatchListMatchingQualityCaps = input.ReadUInt32();
            break;
          }
          case 240: {
            ExternalAnalyticsCaps = input.ReadUInt32();
            break;
          }
          case 250: {
            analyticRuleDescriptions_.AddEntriesFrom(ref input, _repeated_analyticRuleDescriptions_codec);
            break;
          }
          case 258: {
            currentDeviceFirmwareVersions_.AddEntriesFrom(ref input, _map_currentDeviceFirmwareVersions_codec);
            break;
          }
          case 266: {
            if (dateTimeZone_ == null) {
              DateTimeZone = new global::Pb.Eagle.DateTimeZone();
            }
            input.ReadMessage(DateTimeZone);
            break;
          }
          case 274: {
            Hostname = input.ReadString();
            break;
          }
          case 280: {
            OsType = (global::Pb.CmnSys.SystemInfos.OsType) input.ReadEnum();
            break;
          }
          case 288: {
            GpuType = input.ReadInt32();
            break;
          }
          case 296: {
            PosServerBasePort = input.ReadInt32();
            break;
          }
          case 304: {
            PosServerNumPorts = input.ReadInt32();
            break;
          }
          case 312: {
            UnknownFaceQualityCaps = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();
    private global::Pb.CmnSys.Gid serverGid_;

    private string serverName_;

    private string machineName_;

    private ulong generation_;
    private global::Pb.Eagle.Version version_;
    private global::Pb.CmnSys.ServerCompat serverCompat_;
    private global::Pb.CmnSys.SystemInfos.ServerCaps serverCaps_;

    private pb::ByteString traits_;

    private bool backupEnabled_;

    private uint rulesCaps_;

    private uint loginPreference_;

    private uint externalNotificationCaps_;

    private global::Pb.Eagle.InstallerType installerType_;

    private string platformId_;
    private global::Pb.Eagle.Version platformVersion_;

    private int clusterMaxSize_;

    private int clusterMaxDeviceCount_;

    private ulong analyticCaps_;

    private uint accessControlCaps_;

    private uint archiveCaps_;

    private uint deviceCommandCaps_;

    private uint searchDataFlags_;

    private uint liveMatchingDataFlags_;

    private uint metadataRetentionCaps_;

    private uint faceWatchListCaps_;

    private uint faceWatchListMatchingQualityCaps_;

    private uint externalAnalyticsCaps_;
    private global::Pb.Eagle.DateTimeZone dateTimeZone_;

    private string hostname_;

    private global::Pb.CmnSys.SystemInfos.OsType osType_;

    private int gpuType_;

    private int posServerBasePort_;

    private int posServerNumPorts_;

    private uint unknownFaceQualityCaps_;
  
  }

  public sealed partial class LicenseInfo : pb::IMessage<LicenseInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<LicenseInfo> _parser = new pb::MessageParser<LicenseInfo>(() => new LicenseInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LicenseInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LicenseInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LicenseInfo(LicenseInfo other) : this() {
      id_ = other.id_ != null ? other.id_.Clone() : null;
      abilities_ = other.abilities_ != null ? other.abilities_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LicenseInfo Clone() {
      return new LicenseInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "abilities" field.</summary>
    public const int AbilitiesFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.LicenseAbilities Abilities {
      get { return abilities_; }
      set {
        abilities_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as LicenseInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LicenseInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Id, other.Id)) return false;
      if (!object.Equals(Abilities, other.Abilities)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (id_ != null) hash ^= Id.GetHashCode();
      if (abilities_ != null) hash ^= Abilities.GetHashCode();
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
      if (id_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Id);
      }
      if (abilities_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Abilities);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (id_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id);
      }
      if (abilities_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Abilities);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LicenseInfo other) {
      if (other == null) {
        return;
      }
      if (other.id_ != null) {
        if (id_ == null) {
          Id = new global::Pb.CmnSys.Gid();
        }
        Id.MergeFrom(other.Id);
      }
      if (other.abilities_ != null) {
        if (abilities_ == null) {
          Abilities = new global::Pb.CmnSys.LicenseAbilities();
        }
        Abilities.MergeFrom(other.Abilities);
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
            if (id_ == null) {
              Id = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(Id);
            break;
          }
          case 18: {
            if (abilities_ == null) {
              Abilities = new global::Pb.CmnSys.LicenseAbilities();
            }
            input.ReadMessage(Abilities);
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();
    private global::Pb.CmnSys.Gid id_;
    private global::Pb.CmnSys.LicenseAbilities abilities_;
  
  }

  public sealed partial class BackupInfo : pb::IMessage<BackupInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Its descriptor entry registers Types.backupStateFlag as the only nested enum, by typeof, in
    /// the fifth argument.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    #region Nested types
    public static partial class Types {
      /// <summary>
      /// Zero is Success, so a record whose state flag was never set reads as a successful backup.
      /// Each of the values 1 to 7 names a different outcome.
      /// </summary>
      public enum backupStateFlag {
        /// <summary>
        /// The number is what the binary encoding sends, and the OriginalName text is what JSON
        /// formatting writes and parses. Changing either breaks peers. The C# member name can
        /// change without touching either.
        /// </summary>
        [pbr::OriginalName("BACKUP_STATE_FLAG_SUCCESS")] Success = 0,
        [pbr::OriginalName("BACKUP_STATE_FLAG_USER_ABORTED")] UserAborted = 1,
        [pbr::OriginalName("BACKUP_STATE_FLAG_NO_DATA")] NoData = 2,
        [pbr::OriginalName("BACKUP_STATE_FLAG_NO_DISK_SPACE")] NoDiskSpace = 3,
        [pbr::OriginalName("BACKUP_STATE_FLAG_UNKNOWN_ERROR")] UnknownError = 4,
        [pbr::OriginalName("BACKUP_STATE_FLAG_TIMED_OUT")] TimedOut = 5,
        [pbr::OriginalName("BACKUP_STATE_FLAG_MISSING_VOLUMES")] MissingVolumes = 6,
        [pbr::OriginalName("BACKUP_STATE_FLAG_WRITE_ERROR")] WriteError = 7,
      }

    }
    #endregion
  
    private static readonly pb::MessageParser<BackupInfo> _parser = new pb::MessageParser<BackupInfo>(() => new BackupInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BackupInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BackupInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BackupInfo(BackupInfo other) : this() {
      _hasBits0 = other._hasBits0;
      gid_ = other.gid_ != null ? other.gid_.Clone() : null;
      bScheduled_ = other.bScheduled_;
      bActive_ = other.bActive_;
      percentComplete_ = other.percentComplete_;
      stateFlag_ = other.stateFlag_;
      retryCount_ = other.retryCount_;
      footageStartTime_ = other.footageStartTime_;
      footageEndTime_ = other.footageEndTime_;
      actualExecutionStartTime_ = other.actualExecutionStartTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BackupInfo Clone() {
      return new BackupInfo(this);
    }

    /// <summary>Field number for the "gid" field.</summary>
    public const int GidFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid Gid {
      get { return gid_; }
      set {
        gid_ = value;
      }
    }

    /// <summary>Field number for the "bScheduled" field.</summary>
    public const int BScheduledFieldNumber = 2;
    private readonly static bool BScheduledDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BScheduled {
      get { if ((_hasBits0 & 1) != 0) { return bScheduled_; } else { return BScheduledDefaultValue; } }
      set {
        _hasBits0 |= 1;
        bScheduled_ = value;
      }
    }
    /// <summary>Gets whether the "bScheduled" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBScheduled {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "bScheduled" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBScheduled() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "bActive" field.</summary>
    public const int BActiveFieldNumber = 3;
    private readonly static bool BActiveDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BActive {
      get { if ((_hasBits0 & 2) != 0) { return bActive_; } else { return BActiveDefaultValue; } }
      set {
        _hasBits0 |= 2;
        bActive_ = value;
      }
    }
    /// <summary>Gets whether the "bActive" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBActive {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "bActive" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBActive() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "percentComplete" field.</summary>
    public const int PercentCompleteFieldNumber = 4;
    private readonly static float PercentCompleteDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float PercentComplete {
      get { if ((_hasBits0 & 4) != 0) { return percentComplete_; } else { return PercentCompleteDefaultValue; } }
      set {
        _hasBits0 |= 4;
        percentComplete_ = value;
      }
    }
    /// <summary>Gets whether the "percentComplete" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPercentComplete {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "percentComplete" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPercentComplete() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "stateFlag" field.</summary>
    public const int StateFlagFieldNumber = 5;
    private readonly static global::Pb.CmnSys.SystemInfos.BackupInfo.Types.backupStateFlag StateFlagDefaultValue = global::Pb.CmnSys.SystemInfos.BackupInfo.Types.backupStateFlag.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.BackupInfo.Types.backupStateFlag StateFlag {
      get { if ((_hasBits0 & 8) != 0) { return stateFlag_; } else { return StateFlagDefaultValue; } }
      set {
        _hasBits0 |= 8;
        stateFlag_ = value;
      }
    }
    /// <summary>Gets whether the "stateFlag" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStateFlag {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "stateFlag" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStateFlag() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "retryCount" field.</summary>
    public const int RetryCountFieldNumber = 6;
    private readonly static uint RetryCountDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint RetryCount {
      get { if ((_hasBits0 & 16) != 0) { return retryCount_; } else { return RetryCountDefaultValue; } }
      set {
        _hasBits0 |= 16;
        retryCount_ = value;
      }
    }
    /// <summary>Gets whether the "retryCount" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRetryCount {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "retryCount" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRetryCount() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "footageStartTime" field.</summary>
    public const int FootageStartTimeFieldNumber = 7;
    private readonly static long FootageStartTimeDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long FootageStartTime {
      get { if ((_hasBits0 & 32) != 0) { return footageStartTime_; } else { return FootageStartTimeDefaultValue; } }
      set {
        _hasBits0 |= 32;
        footageStartTime_ = value;
      }
    }
    /// <summary>Gets whether the "footageStartTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFootageStartTime {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "footageStartTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFootageStartTime() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "footageEndTime" field.</summary>
    public const int FootageEndTimeFieldNumber = 8;
    private readonly static long FootageEndTimeDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long FootageEndTime {
      get { if ((_hasBits0 & 64) != 0) { return footageEndTime_; } else { return FootageEndTimeDefaultValue; } }
      set {
        _hasBits0 |= 64;
        footageEndTime_ = value;
      }
    }
    /// <summary>Gets whether the "footageEndTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFootageEndTime {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "footageEndTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFootageEndTime() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "actualExecutionStartTime" field.</summary>
    public const int ActualExecutionStartTimeFieldNumber = 9;
    private readonly static long ActualExecutionStartTimeDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long ActualExecutionStartTime {
      get { if ((_hasBits0 & 128) != 0) { return actualExecutionStartTime_; } else { return ActualExecutionStartTimeDefaultValue; } }
      set {
        _hasBits0 |= 128;
        actualExecutionStartTime_ = value;
      }
    }
    /// <summary>Gets whether the "actualExecutionStartTime" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasActualExecutionStartTime {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "actualExecutionStartTime" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearActualExecutionStartTime() {
      _hasBits0 &= ~128;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as BackupInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BackupInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Gid, other.Gid)) return false;
      if (BScheduled != other.BScheduled) return false;
      if (BActive != other.BActive) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(PercentComplete, other.PercentComplete)) return false;
      if (StateFlag != other.StateFlag) return false;
      if (RetryCount != other.RetryCount) return false;
      if (FootageStartTime != other.FootageStartTime) return false;
      if (FootageEndTime != other.FootageEndTime) return false;
      if (ActualExecutionStartTime != other.ActualExecutionStartTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (gid_ != null) hash ^= Gid.GetHashCode();
      if (HasBScheduled) hash ^= BScheduled.GetHashCode();
      if (HasBActive) hash ^= BActive.GetHashCode();
      if (HasPercentComplete) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(PercentComplete);
      if (HasStateFlag) hash ^= StateFlag.GetHashCode();
      if (HasRetryCount) hash ^= RetryCount.GetHashCode();
      if (HasFootageStartTime) hash ^= FootageStartTime.GetHashCode();
      if (HasFootageEndTime) hash ^= FootageEndTime.GetHashCode();
      if (HasActualExecutionStartTime) hash ^= ActualExecutionStartTime.GetHashCode();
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
      if (gid_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Gid);
      }
      if (HasBScheduled) {
        output.WriteRawTag(16);
        output.WriteBool(BScheduled);
      }
      if (HasBActive) {
        output.WriteRawTag(24);
        output.WriteBool(BActive);
      }
      if (HasPercentComplete) {
        output.WriteRawTag(37);
        output.WriteFloat(PercentComplete);
      }
      if (HasStateFlag) {
        output.WriteRawTag(40);
        output.WriteEnum((int) StateFlag);
      }
      if (HasRetryCount) {
        output.WriteRawTag(48);
        output.WriteUInt32(RetryCount);
      }
      if (HasFootageStartTime) {
        output.WriteRawTag(56);
        output.WriteInt64(FootageStartTime);
      }
      if (HasFootageEndTime) {
        output.WriteRawTag(64);
        output.WriteInt64(FootageEndTime);
      }
      if (HasActualExecutionStartTime) {
        output.WriteRawTag(72);
        output.WriteInt64(ActualExecutionStartTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (gid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
      }
      if (HasBScheduled) {
        size += 1 + 1;
      }
      if (HasBActive) {
        size += 1 + 1;
      }
      if (HasPercentComplete) {
        size += 1 + 4;
      }
      if (HasStateFlag) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StateFlag);
      }
      if (HasRetryCount) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RetryCount);
      }
      if (HasFootageStartTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FootageStartTime);
      }
      if (HasFootageEndTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FootageEndTime);
      }
      if (HasActualExecutionStartTime) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActualExecutionStartTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(BackupInfo other) {
      if (other == null) {
        return;
      }
      if (other.gid_ != null) {
        if (gid_ == null) {
          Gid = new global::Pb.CmnSys.Gid();
        }
        Gid.MergeFrom(other.Gid);
      }
      if (other.HasBScheduled) {
        BScheduled = other.BScheduled;
      }
      if (other.HasBActive) {
        BActive = other.BActive;
      }
      if (other.HasPercentComplete) {
        PercentComplete = other.PercentComplete;
      }
      if (other.HasStateFlag) {
        StateFlag = other.StateFlag;
      }
      if (other.HasRetryCount) {
        RetryCount = other.RetryCount;
      }
      if (other.HasFootageStartTime) {
        FootageStartTime = other.FootageStartTime;
      }
      if (other.HasFootageEndTime) {
        FootageEndTime = other.FootageEndTime;
      }
      if (other.HasActualExecutionStartTime) {
        ActualExecutionStartTime = other.ActualExecutionStartTime;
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
            if (gid_ == null) {
              Gid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(Gid);
            break;
          }
          case 16: {
            BScheduled = input.ReadBool();
            break;
          }
          case 24: {
            BActive = input.ReadBool();
            break;
          }
          case 37: {
            PercentComplete = input.ReadFloat();
            break;
          }
          case 40: {
            StateFlag = (global::Pb.CmnSys.SystemInfos.BackupInfo.Types.backupStateFlag) input.ReadEnum();
            break;
          }
          case 48: {
            RetryCount = input.ReadUInt32();
            break;
          }
          case 56: {
            FootageStartTime = input.ReadInt64();
            break;
          }
          case 64: {
            FootageEndTime = input.ReadInt64();
            break;
          }
          case 72: {
            ActualExecutionStartTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();
    private global::Pb.CmnSys.Gid gid_;

    private bool bScheduled_;

    private bool bActive_;

    private float percentComplete_;

    private global::Pb.CmnSys.SystemInfos.BackupInfo.Types.backupStateFlag stateFlag_;

    private uint retryCount_;

    private long footageStartTime_;

    private long footageEndTime_;

    private long actualExecutionStartTime_;
  
  }

  public sealed partial class PtzNamedPreset : pb::IMessage<PtzNamedPreset>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PtzNamedPreset> _parser = new pb::MessageParser<PtzNamedPreset>(() => new PtzNamedPreset());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PtzNamedPreset> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzNamedPreset() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzNamedPreset(PtzNamedPreset other) : this() {
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      logicalId_ = other.logicalId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzNamedPreset Clone() {
      return new PtzNamedPreset(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private readonly static string NameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "logical_id" field.</summary>
    public const int LogicalIdFieldNumber = 2;
    private readonly static uint LogicalIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LogicalId {
      get { if ((_hasBits0 & 1) != 0) { return logicalId_; } else { return LogicalIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        logicalId_ = value;
      }
    }
    /// <summary>Gets whether the "logical_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLogicalId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "logical_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLogicalId() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PtzNamedPreset);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzNamedPreset other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (LogicalId != other.LogicalId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasName) hash ^= Name.GetHashCode();
      if (HasLogicalId) hash ^= LogicalId.GetHashCode();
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
      if (HasName) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (HasLogicalId) {
        output.WriteRawTag(16);
        output.WriteUInt32(LogicalId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasLogicalId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LogicalId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzNamedPreset other) {
      if (other == null) {
        return;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasLogicalId) {
        LogicalId = other.LogicalId;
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
            Name = input.ReadString();
            break;
          }
          case 16: {
            LogicalId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private string name_;

    private uint logicalId_;
  
  }

  public sealed partial class PtzNamedPattern : pb::IMessage<PtzNamedPattern>
      , pb::IBufferMessage
{
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PtzNamedPattern> _parser = new pb::MessageParser<PtzNamedPattern>(() => new PtzNamedPattern());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PtzNamedPattern> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzNamedPattern() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzNamedPattern(PtzNamedPattern other) : this() {
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      logicalId_ = other.logicalId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzNamedPattern Clone() {
      return new PtzNamedPattern(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private readonly static string NameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "logical_id" field.</summary>
    public const int LogicalIdFieldNumber = 2;
    private readonly static uint LogicalIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LogicalId {
      get { if ((_hasBits0 & 1) != 0) { return logicalId_; } else { return LogicalIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        logicalId_ = value;
      }
    }
    /// <summary>Gets whether the "logical_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLogicalId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "logical_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLogicalId() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PtzNamedPattern);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzNamedPattern other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (LogicalId != other.LogicalId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasName) hash ^= Name.GetHashCode();
      if (HasLogicalId) hash ^= LogicalId.GetHashCode();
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
      if (HasName) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (HasLogicalId) {
        output.WriteRawTag(16);
        output.WriteUInt32(LogicalId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasLogicalId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LogicalId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzNamedPattern other) {
      if (other == null) {
        return;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasLogicalId) {
        LogicalId = other.LogicalId;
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
            Name = input.ReadString();
            break;
          }
          case 16: {
            LogicalId = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private string name_;

    private uint logicalId_;
  
  }

  public sealed partial class PtzPresetTourConstraints : pb::IMessage<PtzPresetTourConstraints>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Values come in Min and Max pairs for index, dwell time and idle start time. The message
    /// itself does not check that a Min is at or below its Max.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PtzPresetTourConstraints> _parser = new pb::MessageParser<PtzPresetTourConstraints>(() => new PtzPresetTourConstraints());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PtzPresetTourConstraints> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTourConstraints() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTourConstraints(PtzPresetTourConstraints other) : this() {
      _hasBits0 = other._hasBits0;
      minIndex_ = other.minIndex_;
      maxIndex_ = other.maxIndex_;
      dwellTimeMin_ = other.dwellTimeMin_;
      dwellTimeMax_ = other.dwellTimeMax_;
      idleStartTimeMin_ = other.idleStartTimeMin_;
      idleStartTimeMax_ = other.idleStartTimeMax_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTourConstraints Clone() {
      return new PtzPresetTourConstraints(this);
    }

    /// <summary>Field number for the "min_index" field.</summary>
    public const int MinIndexFieldNumber = 1;
    private readonly static uint MinIndexDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MinIndex {
      get { if ((_hasBits0 & 1) != 0) { return minIndex_; } else { return MinIndexDefaultValue; } }
      set {
        _hasBits0 |= 1;
        minIndex_ = value;
      }
    }
    /// <summary>Gets whether the "min_index" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMinIndex {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "min_index" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMinIndex() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "max_Index" field.</summary>
    public const int MaxIndexFieldNumber = 2;
    private readonly static uint MaxIndexDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MaxIndex {
      get { if ((_hasBits0 & 2) != 0) { return maxIndex_; } else { return MaxIndexDefaultValue; } }
      set {
        _hasBits0 |= 2;
        maxIndex_ = value;
      }
    }
    /// <summary>Gets whether the "max_Index" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMaxIndex {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "max_Index" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMaxIndex() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "dwell_time_min" field.</summary>
    public const int DwellTimeMinFieldNumber = 3;
    private readonly static long DwellTimeMinDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long DwellTimeMin {
      get { if ((_hasBits0 & 4) != 0) { return dwellTimeMin_; } else { return DwellTimeMinDefaultValue; } }
      set {
        _hasBits0 |= 4;
        dwellTimeMin_ = value;
      }
    }
    /// <summary>Gets whether the "dwell_time_min" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDwellTimeMin {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "dwell_time_min" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDwellTimeMin() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "dwell_time_max" field.</summary>
    public const int DwellTimeMaxFieldNumber = 4;
    private readonly static long DwellTimeMaxDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long DwellTimeMax {
      get { if ((_hasBits0 & 8) != 0) { return dwellTimeMax_; } else { return DwellTimeMaxDefaultValue; } }
      set {
        _hasBits0 |= 8;
        dwellTimeMax_ = value;
      }
    }
    /// <summary>Gets whether the "dwell_time_max" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDwellTimeMax {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "dwell_time_max" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDwellTimeMax() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "idle_start_time_min" field.</summary>
    public const int IdleStartTimeMinFieldNumber = 5;
    private readonly static long IdleStartTimeMinDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long IdleStartTimeMin {
      get { if ((_hasBits0 & 16) != 0) { return idleStartTimeMin_; } else { return IdleStartTimeMinDefaultValue; } }
      set {
        _hasBits0 |= 16;
        idleStartTimeMin_ = value;
      }
    }
    /// <summary>Gets whether the "idle_start_time_min" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIdleStartTimeMin {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "idle_start_time_min" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIdleStartTimeMin() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "idle_start_time_max" field.</summary>
    public const int IdleStartTimeMaxFieldNumber = 6;
    private readonly static long IdleStartTimeMaxDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long IdleStartTimeMax {
      get { if ((_hasBits0 & 32) != 0) { return idleStartTimeMax_; } else { return IdleStartTimeMaxDefaultValue; } }
      set {
        _hasBits0 |= 32;
        idleStartTimeMax_ = value;
      }
    }
    /// <summary>Gets whether the "idle_start_time_max" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIdleStartTimeMax {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "idle_start_time_max" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIdleStartTimeMax() {
      _hasBits0 &= ~32;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PtzPresetTourConstraints);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzPresetTourConstraints other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MinIndex != other.MinIndex) return false;
      if (MaxIndex != other.MaxIndex) return false;
      if (DwellTimeMin != other.DwellTimeMin) return false;
      if (DwellTimeMax != other.DwellTimeMax) return false;
      if (IdleStartTimeMin != other.IdleStartTimeMin) return false;
      if (IdleStartTimeMax != other.IdleStartTimeMax) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasMinIndex) hash ^= MinIndex.GetHashCode();
      if (HasMaxIndex) hash ^= MaxIndex.GetHashCode();
      if (HasDwellTimeMin) hash ^= DwellTimeMin.GetHashCode();
      if (HasDwellTimeMax) hash ^= DwellTimeMax.GetHashCode();
      if (HasIdleStartTimeMin) hash ^= IdleStartTimeMin.GetHashCode();
      if (HasIdleStartTimeMax) hash ^= IdleStartTimeMax.GetHashCode();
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
      if (HasMinIndex) {
        output.WriteRawTag(8);
        output.WriteUInt32(MinIndex);
      }
      if (HasMaxIndex) {
        output.WriteRawTag(16);
        output.WriteUInt32(MaxIndex);
      }
      if (HasDwellTimeMin) {
        output.WriteRawTag(25);
        output.WriteSFixed64(DwellTimeMin);
      }
      if (HasDwellTimeMax) {
        output.WriteRawTag(33);
        output.WriteSFixed64(DwellTimeMax);
      }
      if (HasIdleStartTimeMin) {
        output.WriteRawTag(41);
        output.WriteSFixed64(IdleStartTimeMin);
      }
      if (HasIdleStartTimeMax) {
        output.WriteRawTag(49);
        output.WriteSFixed64(IdleStartTimeMax);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasMinIndex) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinIndex);
      }
      if (HasMaxIndex) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxIndex);
      }
      if (HasDwellTimeMin) {
        size += 1 + 8;
      }
      if (HasDwellTimeMax) {
        size += 1 + 8;
      }
      if (HasIdleStartTimeMin) {
        size += 1 + 8;
      }
      if (HasIdleStartTimeMax) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzPresetTourConstraints other) {
      if (other == null) {
        return;
      }
      if (other.HasMinIndex) {
        MinIndex = other.MinIndex;
      }
      if (other.HasMaxIndex) {
        MaxIndex = other.MaxIndex;
      }
      if (other.HasDwellTimeMin) {
        DwellTimeMin = other.DwellTimeMin;
      }
      if (other.HasDwellTimeMax) {
        DwellTimeMax = other.DwellTimeMax;
      }
      if (other.HasIdleStartTimeMin) {
        IdleStartTimeMin = other.IdleStartTimeMin;
      }
      if (other.HasIdleStartTimeMax) {
        IdleStartTimeMax = other.IdleStartTimeMax;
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
          case 8: {
            MinIndex = input.ReadUInt32();
            break;
          }
          case 16: {
            MaxIndex = input.ReadUInt32();
            break;
          }
          case 25: {
            DwellTimeMin = input.ReadSFixed64();
            break;
          }
          case 33: {
            DwellTimeMax = input.ReadSFixed64();
            break;
          }
          case 41: {
            IdleStartTimeMin = input.ReadSFixed64();
            break;
          }
          case 49: {
            IdleStartTimeMax = input.ReadSFixed64();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private uint minIndex_;

    private uint maxIndex_;

    private long dwellTimeMin_;

    private long dwellTimeMax_;

    private long idleStartTimeMin_;

    private long idleStartTimeMax_;
  
  }

  public sealed partial class PtzPresetTourSpot : pb::IMessage<PtzPresetTourSpot>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PtzPresetTourSpot> _parser = new pb::MessageParser<PtzPresetTourSpot>(() => new PtzPresetTourSpot());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PtzPresetTourSpot> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTourSpot() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTourSpot(PtzPresetTourSpot other) : this() {
      _hasBits0 = other._hasBits0;
      presetLogicalId_ = other.presetLogicalId_;
      speed_ = other.speed_;
      dwellTime_ = other.dwellTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTourSpot Clone() {
      return new PtzPresetTourSpot(this);
    }

    /// <summary>Field number for the "preset_logical_id" field.</summary>
    public const int PresetLogicalIdFieldNumber = 1;
    private readonly static uint PresetLogicalIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PresetLogicalId {
      get { if ((_hasBits0 & 1) != 0) { return presetLogicalId_; } else { return PresetLogicalIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        presetLogicalId_ = value;
      }
    }
    /// <summary>Gets whether the "preset_logical_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPresetLogicalId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "preset_logical_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPresetLogicalId() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 2;
    private readonly static float SpeedDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Speed {
      get { if ((_hasBits0 & 2) != 0) { return speed_; } else { return SpeedDefaultValue; } }
      set {
        _hasBits0 |= 2;
        speed_ = value;
      }
    }
    /// <summary>Gets whether the "speed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSpeed {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "speed" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSpeed() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "dwell_time" field.</summary>
    public const int DwellTimeFieldNumber = 3;
    private readonly static long DwellTimeDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long DwellTime {
      get { if ((_hasBits0 & 4) != 0) { return dwellTime_; } else { return DwellTimeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        dwellTime_ = value;
      }
    }
    /// <summary>Gets whether the "dwell_time" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDwellTime {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "dwell_time" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDwellTime() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PtzPresetTourSpot);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzPresetTourSpot other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PresetLogicalId != other.PresetLogicalId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
      if (DwellTime != other.DwellTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasPresetLogicalId) hash ^= PresetLogicalId.GetHashCode();
      if (HasSpeed) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Speed);
      if (HasDwellTime) hash ^= DwellTime.GetHashCode();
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
      if (HasPresetLogicalId) {
        output.WriteRawTag(8);
        output.WriteUInt32(PresetLogicalId);
      }
      if (HasSpeed) {
        output.WriteRawTag(21);
        output.WriteFloat(Speed);
      }
      if (HasDwellTime) {
        output.WriteRawTag(25);
        output.WriteSFixed64(DwellTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasPresetLogicalId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PresetLogicalId);
      }
      if (HasSpeed) {
        size += 1 + 4;
      }
      if (HasDwellTime) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzPresetTourSpot other) {
      if (other == null) {
        return;
      }
      if (other.HasPresetLogicalId) {
        PresetLogicalId = other.PresetLogicalId;
      }
      if (other.HasSpeed) {
        Speed = other.Speed;
      }
      if (other.HasDwellTime) {
        DwellTime = other.DwellTime;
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
          case 8: {
            PresetLogicalId = input.ReadUInt32();
            break;
          }
          case 21: {
            Speed = input.ReadFloat();
            break;
          }
          case 25: {
            DwellTime = input.ReadSFixed64();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private uint presetLogicalId_;

    private float speed_;

    private long dwellTime_;
  
  }

  public sealed partial class PtzPresetTour : pb::IMessage<PtzPresetTour>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Its descriptor entry registers Types.Mode as the only nested enum of this message.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PtzPresetTour> _parser = new pb::MessageParser<PtzPresetTour>(() => new PtzPresetTour());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PtzPresetTour> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTour() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTour(PtzPresetTour other) : this() {
      _hasBits0 = other._hasBits0;
      name_ = other.name_;
      tourSpotsVect_ = other.tourSpotsVect_.Clone();
      pauseDuration_ = other.pauseDuration_;
      logicalId_ = other.logicalId_;
      mode_ = other.mode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPresetTour Clone() {
      return new PtzPresetTour(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private readonly static string NameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "tour_spots_vect" field.</summary>
    public const int TourSpotsVectFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.PtzPresetTourSpot> _repeated_tourSpotsVect_codec
        = pb::FieldCodec.ForMessage(18, global::Pb.CmnSys.SystemInfos.PtzPresetTourSpot.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzPresetTourSpot> tourSpotsVect_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzPresetTourSpot>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzPresetTourSpot> TourSpotsVect {
      get { return tourSpotsVect_; }
    }

    /// <summary>Field number for the "pause_duration" field.</summary>
    public const int PauseDurationFieldNumber = 3;
    private readonly static long PauseDurationDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long PauseDuration {
      get { if ((_hasBits0 & 1) != 0) { return pauseDuration_; } else { return PauseDurationDefaultValue; } }
      set {
        _hasBits0 |= 1;
        pauseDuration_ = value;
      }
    }
    /// <summary>Gets whether the "pause_duration" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPauseDuration {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "pause_duration" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPauseDuration() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "logical_id" field.</summary>
    public const int LogicalIdFieldNumber = 4;
    private readonly static uint LogicalIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LogicalId {
      get { if ((_hasBits0 & 2) != 0) { return logicalId_; } else { return LogicalIdDefaultValue; } }
      set {
        _hasBits0 |= 2;
        logicalId_ = value;
      }
    }
    /// <summary>Gets whether the "logical_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLogicalId {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "logical_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLogicalId() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "mode" field.</summary>
    public const int ModeFieldNumber = 5;
    private readonly static global::Pb.CmnSys.SystemInfos.PtzPresetTour.Types.Mode ModeDefaultValue = global::Pb.CmnSys.SystemInfos.PtzPresetTour.Types.Mode.Invalid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.PtzPresetTour.Types.Mode Mode {
      get { if ((_hasBits0 & 4) != 0) { return mode_; } else { return ModeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        mode_ = value;
      }
    }
    /// <summary>Gets whether the "mode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMode {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "mode" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMode() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PtzPresetTour);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzPresetTour other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if(!tourSpotsVect_.Equals(other.tourSpotsVect_)) return false;
      if (PauseDuration != other.PauseDuration) return false;
      if (LogicalId != other.LogicalId) return false;
      if (Mode != other.Mode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasName) hash ^= Name.GetHashCode();
      hash ^= tourSpotsVect_.GetHashCode();
      if (HasPauseDuration) hash ^= PauseDuration.GetHashCode();
      if (HasLogicalId) hash ^= LogicalId.GetHashCode();
      if (HasMode) hash ^= Mode.GetHashCode();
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
      if (HasName) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      tourSpotsVect_.WriteTo(ref output, _repeated_tourSpotsVect_codec);
      if (HasPauseDuration) {
        output.WriteRawTag(25);
        output.WriteSFixed64(PauseDuration);
      }
      if (HasLogicalId) {
        output.WriteRawTag(32);
        output.WriteUInt32(LogicalId);
      }
      if (HasMode) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Mode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += tourSpotsVect_.CalculateSize(_repeated_tourSpotsVect_codec);
      if (HasPauseDuration) {
        size += 1 + 8;
      }
      if (HasLogicalId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LogicalId);
      }
      if (HasMode) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Mode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzPresetTour other) {
      if (other == null) {
        return;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      tourSpotsVect_.Add(other.tourSpotsVect_);
      if (other.HasPauseDuration) {
        PauseDuration = other.PauseDuration;
      }
      if (other.HasLogicalId) {
        LogicalId = other.LogicalId;
      }
      if (other.HasMode) {
        Mode = other.Mode;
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
            Name = input.ReadString();
            break;
          }
          case 18: {
            tourSpotsVect_.AddEntriesFrom(ref input, _repeated_tourSpotsVect_codec);
            break;
          }
          case 25: {
            PauseDuration = input.ReadSFixed64();
            break;
          }
          case 32: {
            LogicalId = input.ReadUInt32();
            break;
          }
          case 40: {
            Mode = (global::Pb.CmnSys.SystemInfos.PtzPresetTour.Types.Mode) input.ReadEnum();
            break;
          }
        }
      }
    }

    /// <summary>Container for nested types declared in the PtzPresetTour message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      public enum Mode {
        [pbr::OriginalName("MODE_INVALID")] Invalid = 0,
        [pbr::OriginalName("MODE_SEQUENTIAL")] Sequential = 1,
        [pbr::OriginalName("MODE_RANDOM")] Random = 2,
      }

    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private string name_;

    private long pauseDuration_;

    private uint logicalId_;

    private global::Pb.CmnSys.SystemInfos.PtzPresetTour.Types.Mode mode_;
  
  }

  public sealed partial class DeviceUserStrings : pb::IMessage<DeviceUserStrings>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DeviceUserStrings> _parser = new pb::MessageParser<DeviceUserStrings>(() => new DeviceUserStrings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DeviceUserStrings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceUserStrings() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceUserStrings(DeviceUserStrings other) : this() {
      name_ = other.name_;
      description_ = other.description_;
      location_ = other.location_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceUserStrings Clone() {
      return new DeviceUserStrings(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private readonly static string NameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private readonly static string DescriptionDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Description {
      get { return description_ ?? DescriptionDefaultValue; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "description" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDescription {
      get { return description_ != null; }
    }
    /// <summary>Clears the value of the "description" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDescription() {
      description_ = null;
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 3;
    private readonly static string LocationDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Location {
      get { return location_ ?? LocationDefaultValue; }
      set {
        location_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "location" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLocation {
      get { return location_ != null; }
    }
    /// <summary>Clears the value of the "location" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLocation() {
      location_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DeviceUserStrings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceUserStrings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (Description != other.Description) return false;
      if (Location != other.Location) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasName) hash ^= Name.GetHashCode();
      if (HasDescription) hash ^= Description.GetHashCode();
      if (HasLocation) hash ^= Location.GetHashCode();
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
      if (HasName) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (HasDescription) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (HasLocation) {
        output.WriteRawTag(26);
        output.WriteString(Location);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasDescription) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (HasLocation) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Location);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceUserStrings other) {
      if (other == null) {
        return;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasDescription) {
        Description = other.Description;
      }
      if (other.HasLocation) {
        Location = other.Location;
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
            Name = input.ReadString();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
          case 26: {
            Location = input.ReadString();
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();

    private string name_;

    private string description_;

    private string location_;
  
  }

  public sealed partial class LensParams : pb::IMessage<LensParams>
      , pb::IBufferMessage
 {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<LensParams> _parser = new pb::MessageParser<LensParams>(() => new LensParams());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LensParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LensParams() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LensParams(LensParams other) : this() {
      _hasBits0 = other._hasBits0;
      lensType_ = other.lensType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LensParams Clone() {
      return new LensParams(this);
    }

    /// <summary>Field number for the "lens_type" field.</summary>
    public const int LensTypeFieldNumber = 1;
    private readonly static uint LensTypeDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LensType {
      get { if ((_hasBits0 & 1) != 0) { return lensType_; } else { return LensTypeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        lensType_ = value;
      }
    }
    /// <summary>Gets whether the "lens_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLensType {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "lens_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLensType() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as LensParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LensParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LensType != other.LensType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasLensType) hash ^= LensType.GetHashCode();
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
      if (HasLensType) {
        output.WriteRawTag(8);
        output.WriteUInt32(LensType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasLensType) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LensType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LensParams other) {
      if (other == null) {
        return;
      }
      if (other.HasLensType) {
        LensType = other.LensType;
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
          case 8: {
            LensType = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private uint lensType_;
  
  }

  public sealed partial class DewarpingSettings : pb::IMessage<DewarpingSettings>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DewarpingSettings> _parser = new pb::MessageParser<DewarpingSettings>(() => new DewarpingSettings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DewarpingSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DewarpingSettings() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DewarpingSettings(DewarpingSettings other) : this() {
      _hasBits0 = other._hasBits0;
      centerX_ = other.centerX_;
      centerY_ = other.centerY_;
      height_ = other.height_;
      width_ = other.width_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DewarpingSettings Clone() {
      return new DewarpingSettings(this);
    }

    /// <summary>Field number for the "center_x" field.</summary>
    public const int CenterXFieldNumber = 1;
    private readonly static float CenterXDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CenterX {
      get { if ((_hasBits0 & 1) != 0) { return centerX_; } else { return CenterXDefaultValue; } }
      set {
        _hasBits0 |= 1;
        centerX_ = value;
      }
    }
    /// <summary>Gets whether the "center_x" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCenterX {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "center_x" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCenterX() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "center_y" field.</summary>
    public const int CenterYFieldNumber = 2;
    private readonly static float CenterYDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CenterY {
      get { if ((_hasBits0 & 2) != 0) { return centerY_; } else { return CenterYDefaultValue; } }
      set {
        _hasBits0 |= 2;
        centerY_ = value;
      }
    }
    /// <summary>Gets whether the "center_y" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCenterY {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "center_y" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCenterY() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 3;
    private readonly static float HeightDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Height {
      get { if ((_hasBits0 & 4) != 0) { return height_; } else { return HeightDefaultValue; } }
      set {
        _hasBits0 |= 4;
        height_ = value;
      }
    }
    /// <summary>Gets whether the "height" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHeight {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "height" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHeight() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 4;
    private readonly static float WidthDefaultValue = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Width {
      get { if ((_hasBits0 & 8) != 0) { return width_; } else { return WidthDefaultValue; } }
      set {
        _hasBits0 |= 8;
        width_ = value;
      }
    }
    /// <summary>Gets whether the "width" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWidth {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "width" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWidth() {
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DewarpingSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DewarpingSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CenterX, other.CenterX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CenterY, other.CenterY)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Height, other.Height)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Width, other.Width)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasCenterX) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CenterX);
      if (HasCenterY) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CenterY);
      if (HasHeight) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Height);
      if (HasWidth) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Width);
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
      if (HasCenterX) {
        output.WriteRawTag(13);
        output.WriteFloat(CenterX);
      }
      if (HasCenterY) {
        output.WriteRawTag(21);
        output.WriteFloat(CenterY);
      }
      if (HasHeight) {
        output.WriteRawTag(29);
        output.WriteFloat(Height);
      }
      if (HasWidth) {
        output.WriteRawTag(37);
        output.WriteFloat(Width);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasCenterX) {
        size += 1 + 4;
      }
      if (HasCenterY) {
        size += 1 + 4;
      }
      if (HasHeight) {
        size += 1 + 4;
      }
      if (HasWidth) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DewarpingSettings other) {
      if (other == null) {
        return;
      }
      if (other.HasCenterX) {
        CenterX = other.CenterX;
      }
      if (other.HasCenterY) {
        CenterY = other.CenterY;
      }
      if (other.HasHeight) {
        Height = other.Height;
      }
      if (other.HasWidth) {
        Width = other.Width;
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
          case 13: {
            CenterX = input.ReadFloat();
            break;
          }
          case 21: {
            CenterY = input.ReadFloat();
            break;
          }
          case 29: {
            Height = input.ReadFloat();
            break;
          }
          case 37: {
            Width = input.ReadFloat();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private float centerX_;

    private float centerY_;

    private float height_;

    private float width_;
  
  }

  public sealed partial class EntityInfoCamera : pb::IMessage<EntityInfoCamera>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoCamera> _parser = new pb::MessageParser<EntityInfoCamera>(() => new EntityInfoCamera());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoCamera> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoCamera() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoCamera(EntityInfoCamera other) : this() {
      _hasBits0 = other._hasBits0;
      defaultWidth_ = other.defaultWidth_;
      defaultHeight_ = other.defaultHeight_;
      cameraCaps_ = other.cameraCaps_;
      containsRecordedData_ = other.containsRecordedData_;
      lensParams_ = other.lensParams_ != null ? other.lensParams_.Clone() : null;
      perspective_ = other.perspective_;
      motionCaps_ = other.motionCaps_;
      setupInfo_ = other.setupInfo_ != null ? other.setupInfo_.Clone() : null;
      searchDataFlags_ = other.searchDataFlags_;
      analyticCaps_ = other.analyticCaps_;
      liveMatchingDataFlags_ = other.liveMatchingDataFlags_;
      replayEntityId_ = other.replayEntityId_;
      dewarpingEnable_ = other.dewarpingEnable_;
      dewarpingSettings_ = other.dewarpingSettings_ != null ? other.dewarpingSettings_.Clone() : null;
      fovDistance_ = other.fovDistance_;
      fovWidth_ = other.fovWidth_;
      fovHeight_ = other.fovHeight_;
      fovRotation_ = other.fovRotation_;
      imageEncoding_ = other.imageEncoding_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoCamera Clone() {
      return new EntityInfoCamera(this);
    }

    /// <summary>Field number for the "default_width" field.</summary>
    public const int DefaultWidthFieldNumber = 1;
    private readonly static uint DefaultWidthDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DefaultWidth {
      get { if ((_hasBits0 & 1) != 0) { return defaultWidth_; } else { return DefaultWidthDefaultValue; } }
      set {
        _hasBits0 |= 1;
        defaultWidth_ = value;
      }
    }
    /// <summary>Gets whether the "default_width" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDefaultWidth {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "default_width" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDefaultWidth() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "default_height" field.</summary>
    public const int DefaultHeightFieldNumber = 2;
    private readonly static uint DefaultHeightDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DefaultHeight {
      get { if ((_hasBits0 & 2) != 0) { return defaultHeight_; } else { return DefaultHeightDefaultValue; } }
      set {
        _hasBits0 |= 2;
        defaultHeight_ = value;
      }
    }
    /// <summary>Gets whether the "default_height" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDefaultHeight {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "default_height" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDefaultHeight() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "camera_caps" field.</summary>
    public const int CameraCapsFieldNumber = 3;
    private readonly static uint CameraCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CameraCaps {
      get { if ((_hasBits0 & 4) != 0) { return cameraCaps_; } else { return CameraCapsDefaultValue; } }
      set {
        _hasBits0 |= 4;
        cameraCaps_ = value;
      }
    }
    /// <summary>Gets whether the "camera_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCameraCaps {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "camera_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCameraCaps() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "contains_recorded_data" field.</summary>
    public const int ContainsRecordedDataFieldNumber = 4;
    private readonly static bool ContainsRecordedDataDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ContainsRecordedData {
      get { if ((_hasBits0 & 8) != 0) { return containsRecordedData_; } else { return ContainsRecordedDataDefaultValue; } }
      set {
        _hasBits0 |= 8;
        containsRecordedData_ = value;
      }
    }
    /// <summary>Gets whether the "contains_recorded_data" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasContainsRecordedData {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "contains_recorded_data" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearContainsRecordedData() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "lens_params" field.</summary>
    public const int LensParamsFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.LensParams LensParams {
      get { return lensParams_; }
      set {
        lensParams_ = value;
      }
    }

    /// <summary>Field number for the "perspective" field.</summary>
    public const int PerspectiveFieldNumber = 6;
    private readonly static uint PerspectiveDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Perspective {
      get { if ((_hasBits0 & 16) != 0) { return perspective_; } else { return PerspectiveDefaultValue; } }
      set {
        _hasBits0 |= 16;
        perspective_ = value;
      }
    }
    /// <summary>Gets whether the "perspective" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPerspective {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "perspective" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPerspective() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "motion_caps" field.</summary>
    public const int MotionCapsFieldNumber = 7;
    private readonly static uint MotionCapsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint MotionCaps {
      get { if ((_hasBits0 & 32) != 0) { return motionCaps_; } else { return MotionCapsDefaultValue; } }
      set {
        _hasBits0 |= 32;
        motionCaps_ = value;
      }
    }
    /// <summary>Gets whether the "motion_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMotionCaps {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "motion_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMotionCaps() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "setup_info" field.</summary>
    public const int SetupInfoFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DeviceSetupInfo SetupInfo {
      get { return setupInfo_; }
      set {
        setupInfo_ = value;
      }
    }

    /// <summary>Field number for the "search_data_flags" field.</summary>
    public const int SearchDataFlagsFieldNumber = 9;
    private readonly static uint SearchDataFlagsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SearchDataFlags {
      get { if ((_hasBits0 & 64) != 0) { return searchDataFlags_; } else { return SearchDataFlagsDefaultValue; } }
      set {
        _hasBits0 |= 64;
        searchDataFlags_ = value;
      }
    }
    /// <summary>Gets whether the "search_data_flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSearchDataFlags {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "search_data_flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSearchDataFlags() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "analytic_caps" field.</summary>
    public const int AnalyticCapsFieldNumber = 10;
    private readonly static ulong AnalyticCapsDefaultValue = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong AnalyticCaps {
      get { if ((_hasBits0 & 128) != 0) { return analyticCaps_; } else { return AnalyticCapsDefaultValue; } }
      set {
        _hasBits0 |= 128;
        analyticCaps_ = value;
      }
    }
    /// <summary>Gets whether the "analytic_caps" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAnalyticCaps {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "analytic_caps" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAnalyticCaps() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "live_matching_data_flags" field.</summary>
    public const int LiveMatchingDataFlagsFieldNumber = 11;
    private readonly static uint LiveMatchingDataFlagsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LiveMatchingDataFlags {
      get { if ((_hasBits0 & 256) != 0) { return liveMatchingDataFlags_; } else { return LiveMatchingDataFlagsDefaultValue; } }
      set {
        _hasBits0 |= 256;
        liveMatchingDataFlags_ = value;
      }
    }
    /// <summary>Gets whether the "live_matching_data_flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLiveMatchingDataFlags {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "live_matching_data_flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLiveMatchingDataFlags() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "replay_entity_id" field.</summary>
    public const int ReplayEntityIdFieldNumber = 12;
    private readonly static string ReplayEntityIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ReplayEntityId {
      get { return replayEntityId_ ?? ReplayEntityIdDefaultValue; }
      set {
        replayEntityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "replay_entity_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasReplayEntityId {
      get { return replayEntityId_ != null; }
    }
    /// <summary>Clears the value of the "replay_entity_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearReplayEntityId() {
      replayEntityId_ = null;
    }

    /// <summary>Field number for the "dewarping_enable" field.</summary>
    public const int DewarpingEnableFieldNumber = 13;
    private readonly static bool DewarpingEnableDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DewarpingEnable {
      get { if ((_hasBits0 & 512) != 0) { return dewarpingEnable_; } else { return DewarpingEnableDefaultValue; } }
      set {
        _hasBits0 |= 512;
        dewarpingEnable_ = value;
      }
    }
    /// <summary>Gets whether the "dewarping_enable" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDewarpingEnable {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "dewarping_enable" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDewarpingEnable() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "dewarping_settings" field.</summary>
    public const int DewarpingSettingsFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DewarpingSettings DewarpingSettings {
      get { return dewarpingSettings_; }
      set {
        dewarpingSettings_ = value;
      }
    }

    /// <summary>Field number for the "fov_distance" field.</summary>
    public const int FovDistanceFieldNumber = 15;
    private readonly static double FovDistanceDefaultValue = 0D;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double FovDistance {
      get { if ((_hasBits0 & 1024) != 0) { return fovDistance_; } else { return FovDistanceDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        fovDistance_ = value;
      }
    }
    /// <summary>Gets whether the "fov_distance" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFovDistance {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "fov_distance" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFovDistance() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "fov_width" field.</summary>
    public const int FovWidthFieldNumber = 16;
    private readonly static double FovWidthDefaultValue = 0D;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double FovWidth {
      get { if ((_hasBits0 & 2048) != 0) { return fovWidth_; } else { return FovWidthDefaultValue; } }
      set {
        _hasBits0 |= 2048;
        fovWidth_ = value;
      }
    }
    /// <summary>Gets whether the "fov_width" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFovWidth {
      get { return (_hasBits0 & 2048) != 0; }
    }
    /// <summary>Clears the value of the "fov_width" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFovWidth() {
      _hasBits0 &= ~2048;
    }

    /// <summary>Field number for the "fov_height" field.</summary>
    public const int FovHeightFieldNumber = 17;
    private readonly static double FovHeightDefaultValue = 0D;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double FovHeight {
      get { if ((_hasBits0 & 4096) != 0) { return fovHeight_; } else { return FovHeightDefaultValue; } }
      set {
        _hasBits0 |= 4096;
        fovHeight_ = value;
      }
    }
    /// <summary>Gets whether the "fov_height" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFovHeight {
      get { return (_hasBits0 & 4096) != 0; }
    }
    /// <summary>Clears the value of the "fov_height" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFovHeight() {
      _hasBits0 &= ~4096;
    }

    /// <summary>Field number for the "fov_rotation" field.</summary>
    public const int FovRotationFieldNumber = 18;
    private readonly static double FovRotationDefaultValue = 0D;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double FovRotation {
      get { if ((_hasBits0 & 8192) != 0) { return fovRotation_; } else { return FovRotationDefaultValue; } }
      set {
        _hasBits0 |= 8192;
        fovRotation_ = value;
      }
    }
    /// <summary>Gets whether the "fov_rotation" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasFovRotation {
      get { return (_hasBits0 & 8192) != 0; }
    }
    /// <summary>Clears the value of the "fov_rotation" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearFovRotation() {
      _hasBits0 &= ~8192;
    }

    /// <summary>Field number for the "image_encoding" field.</summary>
    public const int ImageEncodingFieldNumber = 99999;
    private readonly static global::Pb.CmnSys.SystemInfos.ImageEncoding ImageEncodingDefaultValue = global::Pb.CmnSys.SystemInfos.ImageEncoding.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.ImageEncoding ImageEncoding {
      get { if ((_hasBits0 & 16384) != 0) { return imageEncoding_; } else { return ImageEncodingDefaultValue; } }
      set {
        _hasBits0 |= 16384;
        imageEncoding_ = value;
      }
    }
    /// <summary>Gets whether the "image_encoding" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasImageEncoding {
      get { return (_hasBits0 & 16384) != 0; }
    }
    /// <summary>Clears the value of the "image_encoding" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearImageEncoding() {
      _hasBits0 &= ~16384;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoCamera);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoCamera other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DefaultWidth != other.DefaultWidth) return false;
      if (DefaultHeight != other.DefaultHeight) return false;
      if (CameraCaps != other.CameraCaps) return false;
      if (ContainsRecordedData != other.ContainsRecordedData) return false;
      if (!object.Equals(LensParams, other.LensParams)) return false;
      if (Perspective != other.Perspective) return false;
      if (MotionCaps != other.MotionCaps) return false;
      if (!object.Equals(SetupInfo, other.SetupInfo)) return false;
      if (SearchDataFlags != other.SearchDataFlags) return false;
      if (AnalyticCaps != other.AnalyticCaps) return false;
      if (LiveMatchingDataFlags != other.LiveMatchingDataFlags) return false;
      if (ReplayEntityId != other.ReplayEntityId) return false;
      if (DewarpingEnable != other.DewarpingEnable) return false;
      if (!object.Equals(DewarpingSettings, other.DewarpingSettings)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FovDistance, other.FovDistance)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FovWidth, other.FovWidth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FovHeight, other.FovHeight)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(FovRotation, other.FovRotation)) return false;
      if (ImageEncoding != other.ImageEncoding) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasDefaultWidth) hash ^= DefaultWidth.GetHashCode();
      if (HasDefaultHeight) hash ^= DefaultHeight.GetHashCode();
      if (HasCameraCaps) hash ^= CameraCaps.GetHashCode();
      if (HasContainsRecordedData) hash ^= ContainsRecordedData.GetHashCode();
      if (lensParams_ != null) hash ^= LensParams.GetHashCode();
      if (HasPerspective) hash ^= Perspective.GetHashCode();
      if (HasMotionCaps) hash ^= MotionCaps.GetHashCode();
      if (setupInfo_ != null) hash ^= SetupInfo.GetHashCode();
      if (HasSearchDataFlags) hash ^= SearchDataFlags.GetHashCode();
      if (HasAnalyticCaps) hash ^= AnalyticCaps.GetHashCode();
      if (HasLiveMatchingDataFlags) hash ^= LiveMatchingDataFlags.GetHashCode();
      if (HasReplayEntityId) hash ^= ReplayEntityId.GetHashCode();
      if (HasDewarpingEnable) hash ^= DewarpingEnable.GetHashCode();
      if (dewarpingSettings_ != null) hash ^= DewarpingSettings.GetHashCode();
      if (HasFovDistance) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(FovDistance);
      if (HasFovWidth) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(FovWidth);
      if (HasFovHeight) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(FovHeight);
      if (HasFovRotation) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(FovRotation);
      if (HasImageEncoding) hash ^= ImageEncoding.GetHashCode();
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
      if (HasDefaultWidth) {
        output.WriteRawTag(8);
        output.WriteUInt32(DefaultWidth);
      }
      if (HasDefaultHeight) {
        output.WriteRawTag(16);
        output.WriteUInt32(DefaultHeight);
      }
      if (HasCameraCaps) {
        output.WriteRawTag(24);
        output.WriteUInt32(CameraCaps);
      }
      if (HasContainsRecordedData) {
        output.WriteRawTag(32);
        output.WriteBool(ContainsRecordedData);
      }
      if (lensParams_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LensParams);
      }
      if (HasPerspective) {
        output.WriteRawTag(48);
        output.WriteUInt32(Perspective);
      }
      if (HasMotionCaps) {
        output.WriteRawTag(56);
        output.WriteUInt32(MotionCaps);
      }
      if (setupInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(SetupInfo);
      }
      if (HasSearchDataFlags) {
        output.WriteRawTag(72);
        output.WriteUInt32(SearchDataFlags);
      }
      if (HasAnalyticCaps) {
        output.WriteRawTag(80);
        output.WriteUInt64(AnalyticCaps);
      }
      if (HasLiveMatchingDataFlags) {
        output.WriteRawTag(88);
        output.WriteUInt32(LiveMatchingDataFlags);
      }
      if (HasReplayEntityId) {
        output.WriteRawTag(98);
        output.WriteString(ReplayEntityId);
      }
      if (HasDewarpingEnable) {
        output.WriteRawTag(104);
        output.WriteBool(DewarpingEnable);
      }
      if (dewarpingSettings_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(DewarpingSettings);
      }
      if (HasFovDistance) {
        output.WriteRawTag(121);
        output.WriteDouble(FovDistance);
      }
      if (HasFovWidth) {
        output.WriteRawTag(129, 1);
        output.WriteDouble(FovWidth);
      }
      if (HasFovHeight) {
        output.WriteRawTag(137, 1);
        output.WriteDouble(FovHeight);
      }
      if (HasFovRotation) {
        output.WriteRawTag(145, 1);
        output.WriteDouble(FovRotation);
      }
      if (HasImageEncoding) {
        output.WriteRawTag(248, 233, 48);
        output.WriteEnum((int) ImageEncoding);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDefaultWidth) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DefaultWidth);
      }
      if (HasDefaultHeight) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DefaultHeight);
      }
      if (HasCameraCaps) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CameraCaps);
      }
      if (HasContainsRecordedData) {
        size += 1 + 1;
      }
      if (lensParams_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LensParams);
      }
      if (HasPerspective) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Perspective);
      }
      if (HasMotionCaps) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MotionCaps);
      }
      if (setupInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetupInfo);
      }
      if (HasSearchDataFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SearchDataFlags);
      }
      if (HasAnalyticCaps) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(AnalyticCaps);
      }
      if (HasLiveMatchingDataFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LiveMatchingDataFlags);
      }
      if (HasReplayEntityId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReplayEntityId);
      }
      if (HasDewarpingEnable) {
        size += 1 + 1;
      }
      if (dewarpingSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DewarpingSettings);
      }
      if (HasFovDistance) {
        size += 1 + 8;
      }
      if (HasFovWidth) {
        size += 2 + 8;
      }
      if (HasFovHeight) {
        size += 2 + 8;
      }
      if (HasFovRotation) {
        size += 2 + 8;
      }
      if (HasImageEncoding) {
        size += 3 + pb::CodedOutputStream.ComputeEnumSize((int) ImageEncoding);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoCamera other) {
      if (other == null) {
        return;
      }
      if (other.HasDefaultWidth) {
        DefaultWidth = other.DefaultWidth;
      }
      if (other.HasDefaultHeight) {
        DefaultHeight = other.DefaultHeight;
      }
      if (other.HasCameraCaps) {
        CameraCaps = other.CameraCaps;
      }
      if (other.HasContainsRecordedData) {
        ContainsRecordedData = other.ContainsRecordedData;
      }
      if (other.lensParams_ != null) {
        if (lensParams_ == null) {
          LensParams = new global::Pb.CmnSys.SystemInfos.LensParams();
        }
        LensParams.MergeFrom(other.LensParams);
      }
      if (other.HasPerspective) {
        Perspective = other.Perspective;
      }
      if (other.HasMotionCaps) {
        MotionCaps = other.MotionCaps;
      }
      if (other.setupInfo_ != null) {
        if (setupInfo_ == null) {
          SetupInfo = new global::Pb.CmnSys.SystemInfos.DeviceSetupInfo();
        }
        SetupInfo.MergeFrom(other.SetupInfo);
      }
      if (other.HasSearchDataFlags) {
        SearchDataFlags = other.SearchDataFlags;
      }
      if (other.HasAnalyticCaps) {
        AnalyticCaps = other.AnalyticCaps;
      }
      if (other.HasLiveMatchingDataFlags) {
        LiveMatchingDataFlags = other.LiveMatchingDataFlags;
      }
      if (other.HasReplayEntityId) {
        ReplayEntityId = other.ReplayEntityId;
      }
      if (other.HasDewarpingEnable) {
        DewarpingEnable = other.DewarpingEnable;
      }
      if (other.dewarpingSettings_ != null) {
        if (dewarpingSettings_ == null) {
          DewarpingSettings = new global::Pb.CmnSys.SystemInfos.DewarpingSettings();
        }
        DewarpingSettings.MergeFrom(other.DewarpingSettings);
      }
      if (other.HasFovDistance) {
        FovDistance = other.FovDistance;
      }
      if (other.HasFovWidth) {
        FovWidth = other.FovWidth;
      }
      if (other.HasFovHeight) {
        FovHeight = other.FovHeight;
      }
      if (other.HasFovRotation) {
        FovRotation = other.FovRotation;
      }
      if (other.HasImageEncoding) {
        ImageEncoding = other.ImageEncoding;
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
          case 8: {
            DefaultWidth = input.ReadUInt32();
            break;
          }
          case 16: {
            DefaultHeight = input.ReadUInt32();
            break;
          }
          case 24: {
            CameraCaps = input.ReadUInt32();
            break;
          }
          case 32: {
            ContainsRecordedData = input.ReadBool();
            break;
          }
          case 42: {
            if (lensParams_ == null) {
              LensParams = new global::Pb.CmnSys.SystemInfos.LensParams();
            }
            input.ReadMessage(LensParams);
            break;
          }
          case 48: {
            Perspective = input.ReadUInt32();
            break;
          }
          case 56: {
            MotionCaps = input.ReadUInt32();
            break;
          }
          case 66: {
            if (setupInfo_ == null) {
              SetupInfo = new global::Pb.CmnSys.SystemInfos.DeviceSetupInfo();
            }
            input.ReadMessage(SetupInfo);
            break;
          }
          case 72: {
            SearchDataFlags = input.ReadUInt32();
            break;
          }
          case 80: {
            AnalyticCaps = input.ReadUInt64();
            break;
          }
          case 88: {
            LiveMatchingDataFlags = input.ReadUInt32();
            break;
          }
          case 98: {
            ReplayEntityId = input.ReadString();
            break;
          }
          case 104: {
            DewarpingEnable = input.ReadBool();
            break;
          }
          case 114: {
            if (dewarpingSettings_ == null) {
              DewarpingSettings = new global::Pb.CmnSys.SystemInfos.DewarpingSettings();
            }
            input.ReadMessage(DewarpingSettings);
            break;
          }
          case 121: {
            FovDistance = input.ReadDouble();
            break;
          }
          case 129: {
            FovWidth = input.ReadDouble();
            break;
          }
          case 137: {
            FovHeight = input.ReadDouble();
            break;
          }
          case 145: {
            FovRotation = input.ReadDouble();
            break;
          }
          case 799992: {
            ImageEncoding = (global::Pb.CmnSys.SystemInfos.ImageEncoding) input.ReadEnum();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private uint defaultWidth_;

    private uint defaultHeight_;

    private uint cameraCaps_;

    private bool containsRecordedData_;
    private global::Pb.CmnSys.SystemInfos.LensParams lensParams_;

    private uint perspective_;

    private uint motionCaps_;
    private global::Pb.CmnSys.SystemInfos.DeviceSetupInfo setupInfo_;

    private uint searchDataFlags_;

    private ulong analyticCaps_;

    private uint liveMatchingDataFlags_;

    private string replayEntityId_;

    private bool dewarpingEnable_;
    private global::Pb.CmnSys.SystemInfos.DewarpingSettings dewarpingSettings_;

    private double fovDistance_;

    private double fovWidth_;

    private double fovHeight_;

    private double fovRotation_;

    private global::Pb.CmnSys.SystemInfos.ImageEncoding imageEncoding_;
  
  }

  public sealed partial class EntityInfoDigitalInput : pb::IMessage<EntityInfoDigitalInput>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Has no fields, since its descriptor entry passes null for the property names. An instance
    /// without unknown fields serialises to zero bytes. When it is set as a field of another
    /// message, it still appears there as a tag with length zero, so being present is all it can
    /// convey.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoDigitalInput> _parser = new pb::MessageParser<EntityInfoDigitalInput>(() => new EntityInfoDigitalInput());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoDigitalInput> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoDigitalInput() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoDigitalInput(EntityInfoDigitalInput other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoDigitalInput Clone() {
      return new EntityInfoDigitalInput(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoDigitalInput);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoDigitalInput other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoDigitalInput other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class EntityInfoDigitalOutput : pb::IMessage<EntityInfoDigitalOutput>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoDigitalOutput> _parser = new pb::MessageParser<EntityInfoDigitalOutput>(() => new EntityInfoDigitalOutput());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoDigitalOutput> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoDigitalOutput() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoDigitalOutput(EntityInfoDigitalOutput other) : this() {
      _hasBits0 = other._hasBits0;
      isMonostableMode_ = other.isMonostableMode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoDigitalOutput Clone() {
      return new EntityInfoDigitalOutput(this);
    }

    /// <summary>Field number for the "is_monostable_mode" field.</summary>
    public const int IsMonostableModeFieldNumber = 1;
    private readonly static bool IsMonostableModeDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsMonostableMode {
      get { if ((_hasBits0 & 1) != 0) { return isMonostableMode_; } else { return IsMonostableModeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        isMonostableMode_ = value;
      }
    }
    /// <summary>Gets whether the "is_monostable_mode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIsMonostableMode {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "is_monostable_mode" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIsMonostableMode() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoDigitalOutput);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoDigitalOutput other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsMonostableMode != other.IsMonostableMode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasIsMonostableMode) hash ^= IsMonostableMode.GetHashCode();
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
      if (HasIsMonostableMode) {
        output.WriteRawTag(8);
        output.WriteBool(IsMonostableMode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasIsMonostableMode) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoDigitalOutput other) {
      if (other == null) {
        return;
      }
      if (other.HasIsMonostableMode) {
        IsMonostableMode = other.IsMonostableMode;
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
          case 8: {
            IsMonostableMode = input.ReadBool();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private bool isMonostableMode_;
  
  }

  public sealed partial class EntityInfoMicrophone : pb::IMessage<EntityInfoMicrophone>
      , pb::IBufferMessage
   {
    /// <summary>
    /// No fields, like EntityInfoDigitalInput. Only its presence in a containing message carries
    /// meaning.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoMicrophone> _parser = new pb::MessageParser<EntityInfoMicrophone>(() => new EntityInfoMicrophone());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoMicrophone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoMicrophone() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoMicrophone(EntityInfoMicrophone other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoMicrophone Clone() {
      return new EntityInfoMicrophone(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoMicrophone);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoMicrophone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoMicrophone other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class EntityInfoSpeaker : pb::IMessage<EntityInfoSpeaker>
      , pb::IBufferMessage
  {
    /// <summary>
    /// No fields, like EntityInfoDigitalInput.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoSpeaker> _parser = new pb::MessageParser<EntityInfoSpeaker>(() => new EntityInfoSpeaker());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoSpeaker> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoSpeaker() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoSpeaker(EntityInfoSpeaker other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoSpeaker Clone() {
      return new EntityInfoSpeaker(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoSpeaker);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoSpeaker other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoSpeaker other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class PtzCapabilities : pb::IMessage<PtzCapabilities>
      , pb::IBufferMessage
  {
    /// <summary>
    /// 21 properties: CapFlags, then 20 lists. Those are four axes (PanTilt, Zoom, Focus, Iris)
    /// times five kinds (absolute position, absolute speed, continuous velocity, relative position,
    /// relative speed), so 1 + 4 × 5 = 21. A new axis or kind means inserting names at the matching
    /// positions.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PtzCapabilities> _parser = new pb::MessageParser<PtzCapabilities>(() => new PtzCapabilities());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PtzCapabilities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzCapabilities() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzCapabilities(PtzCapabilities other) : this() {
      _hasBits0 = other._hasBits0;
      capFlags_ = other.capFlags_;
      panTiltAbsolutePositionSpace_ = other.panTiltAbsolutePositionSpace_.Clone();
      panTiltAbsoluteSpeedSpace_ = other.panTiltAbsoluteSpeedSpace_.Clone();
      panTiltContinuousVelocitySpace_ = other.panTiltContinuousVelocitySpace_.Clone();
      panTiltRelativePositionSpace_ = other.panTiltRelativePositionSpace_.Clone();
      panTiltRelativeSpeedSpace_ = other.panTiltRelativeSpeedSpace_.Clone();
      zoomAbsolutePositionSpace_ = other.zoomAbsolutePositionSpace_.Clone();
      zoomAbsoluteSpeedSpace_ = other.zoomAbsoluteSpeedSpace_.Clone();
      zoomContinuousVelocitySpace_ = other.zoomContinuousVelocitySpace_.Clone();
      zoomRelativePositionSpace_ = other.zoomRelativePositionSpace_.Clone();
      zoomRelativeSpeedSpace_ = other.zoomRelativeSpeedSpace_.Clone();
      focusAbsolutePositionSpace_ = other.focusAbsolutePositionSpace_.Clone();
      focusAbsoluteSpeedSpace_ = other.focusAbsoluteSpeedSpace_.Clone();
      focusContinuousVelocitySpace_ = other.focusContinuousVelocitySpace_.Clone();
      focusRelativePositionSpace_ = other.focusRelativePositionSpace_.Clone();
      focusRelativeSpeedSpace_ = other.focusRelativeSpeedSpace_.Clone();
      irisAbsolutePositionSpace_ = other.irisAbsolutePositionSpace_.Clone();
      irisAbsoluteSpeedSpace_ = other.irisAbsoluteSpeedSpace_.Clone();
      irisContinuousVelocitySpace_ = other.irisContinuousVelocitySpace_.Clone();
      irisRelativePositionSpace_ = other.irisRelativePositionSpace_.Clone();
      irisRelativeSpeedSpace_ = other.irisRelativeSpeedSpace_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzCapabilities Clone() {
      return new PtzCapabilities(this);
    }

    /// <summary>Field number for the "cap_flags" field.</summary>
    public const int CapFlagsFieldNumber = 1;
    private readonly static uint CapFlagsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint CapFlags {
      get { if ((_hasBits0 & 1) != 0) { return capFlags_; } else { return CapFlagsDefaultValue; } }
      set {
        _hasBits0 |= 1;
        capFlags_ = value;
      }
    }
    /// <summary>Gets whether the "cap_flags" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCapFlags {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "cap_flags" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCapFlags() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "pan_tilt_absolute_position_space" field.</summary>
    public const int PanTiltAbsolutePositionSpaceFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.PanTiltAbsolutePositionSpace> _repeated_panTiltAbsolutePositionSpace_codec
        = pb::FieldCodec.ForEnum(16, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.PanTiltAbsolutePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltAbsolutePositionSpace> panTiltAbsolutePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltAbsolutePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltAbsolutePositionSpace> PanTiltAbsolutePositionSpace {
      get { return panTiltAbsolutePositionSpace_; }
    }

    /// <summary>Field number for the "pan_tilt_absolute_speed_space" field.</summary>
    public const int PanTiltAbsoluteSpeedSpaceFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.PanTiltAbsoluteSpeedSpace> _repeated_panTiltAbsoluteSpeedSpace_codec
        = pb::FieldCodec.ForEnum(24, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.PanTiltAbsoluteSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltAbsoluteSpeedSpace> panTiltAbsoluteSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltAbsoluteSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltAbsoluteSpeedSpace> PanTiltAbsoluteSpeedSpace {
      get { return panTiltAbsoluteSpeedSpace_; }
    }

    /// <summary>Field number for the "pan_tilt_continuous_velocity_space" field.</summary>
    public const int PanTiltContinuousVelocitySpaceFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.PanTiltContinuousVelocitySpace> _repeated_panTiltContinuousVelocitySpace_codec
        = pb::FieldCodec.ForEnum(32, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.PanTiltContinuousVelocitySpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltContinuousVelocitySpace> panTiltContinuousVelocitySpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltContinuousVelocitySpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltContinuousVelocitySpace> PanTiltContinuousVelocitySpace {
      get { return panTiltContinuousVelocitySpace_; }
    }

    /// <summary>Field number for the "pan_tilt_relative_position_space" field.</summary>
    public const int PanTiltRelativePositionSpaceFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.PanTiltRelativePositionSpace> _repeated_panTiltRelativePositionSpace_codec
        = pb::FieldCodec.ForEnum(40, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.PanTiltRelativePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltRelativePositionSpace> panTiltRelativePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltRelativePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltRelativePositionSpace> PanTiltRelativePositionSpace {
      get { return panTiltRelativePositionSpace_; }
    }

    /// <summary>Field number for the "pan_tilt_relative_speed_space" field.</summary>
    public const int PanTiltRelativeSpeedSpaceFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.PanTiltRelativeSpeedSpace> _repeated_panTiltRelativeSpeedSpace_codec
        = pb::FieldCodec.ForEnum(48, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.PanTiltRelativeSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltRelativeSpeedSpace> panTiltRelativeSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltRelativeSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.PanTiltRelativeSpeedSpace> PanTiltRelativeSpeedSpace {
      get { return panTiltRelativeSpeedSpace_; }
    }

    /// <summary>Field number for the "zoom_absolute_position_space" field.</summary>
    public const int ZoomAbsolutePositionSpaceFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.ZoomAbsolutePositionSpace> _repeated_zoomAbsolutePositionSpace_codec
        = pb::FieldCodec.ForEnum(56, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.ZoomAbsolutePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomAbsolutePositionSpace> zoomAbsolutePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomAbsolutePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomAbsolutePositionSpace> ZoomAbsolutePositionSpace {
      get { return zoomAbsolutePositionSpace_; }
    }

    /// <summary>Field number for the "zoom_absolute_speed_space" field.</summary>
    public const int ZoomAbsoluteSpeedSpaceFieldNumber = 8;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.ZoomAbsoluteSpeedSpace> _repeated_zoomAbsoluteSpeedSpace_codec
        = pb::FieldCodec.ForEnum(64, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.ZoomAbsoluteSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomAbsoluteSpeedSpace> zoomAbsoluteSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomAbsoluteSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomAbsoluteSpeedSpace> ZoomAbsoluteSpeedSpace {
      get { return zoomAbsoluteSpeedSpace_; }
    }

    /// <summary>Field number for the "zoom_continuous_velocity_space" field.</summary>
    public const int ZoomContinuousVelocitySpaceFieldNumber = 9;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.ZoomContinuousVelocitySpace> _repeated_zoomContinuousVelocitySpace_codec
        = pb::FieldCodec.ForEnum(72, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.ZoomContinuousVelocitySpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomContinuousVelocitySpace> zoomContinuousVelocitySpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomContinuousVelocitySpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomContinuousVelocitySpace> ZoomContinuousVelocitySpace {
      get { return zoomContinuousVelocitySpace_; }
    }

    /// <summary>Field number for the "zoom_relative_position_space" field.</summary>
    public const int ZoomRelativePositionSpaceFieldNumber = 10;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.ZoomRelativePositionSpace> _repeated_zoomRelativePositionSpace_codec
        = pb::FieldCodec.ForEnum(80, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.ZoomRelativePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomRelativePositionSpace> zoomRelativePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomRelativePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomRelativePositionSpace> ZoomRelativePositionSpace {
      get { return zoomRelativePositionSpace_; }
    }

    /// <summary>Field number for the "zoom_relative_speed_space" field.</summary>
    public const int ZoomRelativeSpeedSpaceFieldNumber = 11;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.ZoomRelativeSpeedSpace> _repeated_zoomRelativeSpeedSpace_codec
        = pb::FieldCodec.ForEnum(88, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.ZoomRelativeSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomRelativeSpeedSpace> zoomRelativeSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomRelativeSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.ZoomRelativeSpeedSpace> ZoomRelativeSpeedSpace {
      get { return zoomRelativeSpeedSpace_; }
    }

    /// <summary>Field number for the "focus_absolute_position_space" field.</summary>
    public const int FocusAbsolutePositionSpaceFieldNumber = 12;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.FocusAbsolutePositionSpace> _repeated_focusAbsolutePositionSpace_codec
        = pb::FieldCodec.ForEnum(96, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.FocusAbsolutePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusAbsolutePositionSpace> focusAbsolutePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusAbsolutePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusAbsolutePositionSpace> FocusAbsolutePositionSpace {
      get { return focusAbsolutePositionSpace_; }
    }

    /// <summary>Field number for the "focus_absolute_speed_space" field.</summary>
    public const int FocusAbsoluteSpeedSpaceFieldNumber = 13;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.FocusAbsoluteSpeedSpace> _repeated_focusAbsoluteSpeedSpace_codec
        = pb::FieldCodec.ForEnum(104, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.FocusAbsoluteSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusAbsoluteSpeedSpace> focusAbsoluteSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusAbsoluteSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusAbsoluteSpeedSpace> FocusAbsoluteSpeedSpace {
      get { return focusAbsoluteSpeedSpace_; }
    }

    /// <summary>Field number for the "focus_continuous_velocity_space" field.</summary>
    public const int FocusContinuousVelocitySpaceFieldNumber = 14;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.FocusContinuousVelocitySpace> _repeated_focusContinuousVelocitySpace_codec
        = pb::FieldCodec.ForEnum(112, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.FocusContinuousVelocitySpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusContinuousVelocitySpace> focusContinuousVelocitySpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusContinuousVelocitySpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusContinuousVelocitySpace> FocusContinuousVelocitySpace {
      get { return focusContinuousVelocitySpace_; }
    }

    /// <summary>Field number for the "focus_relative_position_space" field.</summary>
    public const int FocusRelativePositionSpaceFieldNumber = 15;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.FocusRelativePositionSpace> _repeated_focusRelativePositionSpace_codec
        = pb::FieldCodec.ForEnum(120, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.FocusRelativePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusRelativePositionSpace> focusRelativePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusRelativePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusRelativePositionSpace> FocusRelativePositionSpace {
      get { return focusRelativePositionSpace_; }
    }

    /// <summary>Field number for the "focus_relative_speed_space" field.</summary>
    public const int FocusRelativeSpeedSpaceFieldNumber = 16;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.FocusRelativeSpeedSpace> _repeated_focusRelativeSpeedSpace_codec
        = pb::FieldCodec.ForEnum(128, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.FocusRelativeSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusRelativeSpeedSpace> focusRelativeSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusRelativeSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.FocusRelativeSpeedSpace> FocusRelativeSpeedSpace {
      get { return focusRelativeSpeedSpace_; }
    }

    /// <summary>Field number for the "iris_absolute_position_space" field.</summary>
    public const int IrisAbsolutePositionSpaceFieldNumber = 17;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace> _repeated_irisAbsolutePositionSpace_codec
        = pb::FieldCodec.ForEnum(136, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace> irisAbsolutePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisAbsolutePositionSpace> IrisAbsolutePositionSpace {
      get { return irisAbsolutePositionSpace_; }
    }

    /// <summary>Field number for the "iris_absolute_speed_space" field.</summary>
    public const int IrisAbsoluteSpeedSpaceFieldNumber = 18;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace> _repeated_irisAbsoluteSpeedSpace_codec
        = pb::FieldCodec.ForEnum(144, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace> irisAbsoluteSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisAbsoluteSpeedSpace> IrisAbsoluteSpeedSpace {
      get { return irisAbsoluteSpeedSpace_; }
    }

    /// <summary>Field number for the "iris_continuous_velocity_space" field.</summary>
    public const int IrisContinuousVelocitySpaceFieldNumber = 19;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace> _repeated_irisContinuousVelocitySpace_codec
        = pb::FieldCodec.ForEnum(152, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace> irisContinuousVelocitySpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisContinuousVelocitySpace> IrisContinuousVelocitySpace {
      get { return irisContinuousVelocitySpace_; }
    }

    /// <summary>Field number for the "iris_relative_position_space" field.</summary>
    public const int IrisRelativePositionSpaceFieldNumber = 20;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.IrisRelativePositionSpace> _repeated_irisRelativePositionSpace_codec
        = pb::FieldCodec.ForEnum(160, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.IrisRelativePositionSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisRelativePositionSpace> irisRelativePositionSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisRelativePositionSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisRelativePositionSpace> IrisRelativePositionSpace {
      get { return irisRelativePositionSpace_; }
    }

    /// <summary>Field number for the "iris_relative_speed_space" field.</summary>
    public const int IrisRelativeSpeedSpaceFieldNumber = 21;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.PtzSpaces.IrisRelativeSpeedSpace> _repeated_irisRelativeSpeedSpace_codec
        = pb::FieldCodec.ForEnum(168, x => (int) x, x => (global::Pb.CmnSys.PtzSpaces.IrisRelativeSpeedSpace) x);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisRelativeSpeedSpace> irisRelativeSpeedSpace_ = new pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisRelativeSpeedSpace>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.PtzSpaces.IrisRelativeSpeedSpace> IrisRelativeSpeedSpace {
      get { return irisRelativeSpeedSpace_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PtzCapabilities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzCapabilities other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CapFlags != other.CapFlags) return false;
      if(!panTiltAbsolutePositionSpace_.Equals(other.panTiltAbsolutePositionSpace_)) return false;
      if(!panTiltAbsoluteSpeedSpace_.Equals(other.panTiltAbsoluteSpeedSpace_)) return false;
      if(!panTiltContinuousVelocitySpace_.Equals(other.panTiltContinuousVelocitySpace_)) return false;
      if(!panTiltRelativePositionSpace_.Equals(other.panTiltRelativePositionSpace_)) return false;
      if(!panTiltRelativeSpeedSpace_.Equals(other.panTiltRelativeSpeedSpace_)) return false;
      if(!zoomAbsolutePositionSpace_.Equals(other.zoomAbsolutePositionSpace_)) return false;
      if(!zoomAbsoluteSpeedSpace_.Equals(other.zoomAbsoluteSpeedSpace_)) return false;
      if(!zoomContinuousVelocitySpace_.Equals(other.zoomContinuousVelocitySpace_)) return false;
      if(!zoomRelativePositionSpace_.Equals(other.zoomRelativePositionSpace_)) return false;
      if(!zoomRelativeSpeedSpace_.Equals(other.zoomRelativeSpeedSpace_)) return false;
      if(!focusAbsolutePositionSpace_.Equals(other.focusAbsolutePositionSpace_)) return false;
      if(!focusAbsoluteSpeedSpace_.Equals(other.focusAbsoluteSpeedSpace_)) return false;
      if(!focusContinuousVelocitySpace_.Equals(other.focusContinuousVelocitySpace_)) return false;
      if(!focusRelativePositionSpace_.Equals(other.focusRelativePositionSpace_)) return false;
      if(!focusRelativeSpeedSpace_.Equals(other.focusRelativeSpeedSpace_)) return false;
      if(!irisAbsolutePositionSpace_.Equals(other.irisAbsolutePositionSpace_)) return false;
      if(!irisAbsoluteSpeedSpace_.Equals(other.irisAbsoluteSpeedSpace_)) return false;
      if(!irisContinuousVelocitySpace_.Equals(other.irisContinuousVelocitySpace_)) return false;
      if(!irisRelativePositionSpace_.Equals(other.irisRelativePositionSpace_)) return false;
      if(!irisRelativeSpeedSpace_.Equals(other.irisRelativeSpeedSpace_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasCapFlags) hash ^= CapFlags.GetHashCode();
      hash ^= panTiltAbsolutePositionSpace_.GetHashCode();
      hash ^= panTiltAbsoluteSpeedSpace_.GetHashCode();
      hash ^= panTiltContinuousVelocitySpace_.GetHashCode();
      hash ^= panTiltRelativePositionSpace_.GetHashCode();
      hash ^= panTiltRelativeSpeedSpace_.GetHashCode();
      hash ^= zoomAbsolutePositionSpace_.GetHashCode();
      hash ^= zoomAbsoluteSpeedSpace_.GetHashCode();
      hash ^= zoomContinuousVelocitySpace_.GetHashCode();
      hash ^= zoomRelativePositionSpace_.GetHashCode();
      hash ^= zoomRelativeSpeedSpace_.GetHashCode();
      hash ^= focusAbsolutePositionSpace_.GetHashCode();
      hash ^= focusAbsoluteSpeedSpace_.GetHashCode();
      hash ^= focusContinuousVelocitySpace_.GetHashCode();
      hash ^= focusRelativePositionSpace_.GetHashCode();
      hash ^= focusRelativeSpeedSpace_.GetHashCode();
      hash ^= irisAbsolutePositionSpace_.GetHashCode();
      hash ^= irisAbsoluteSpeedSpace_.GetHashCode();
      hash ^= irisContinuousVelocitySpace_.GetHashCode();
      hash ^= irisRelativePositionSpace_.GetHashCode();
      hash ^= irisRelativeSpeedSpace_.GetHashCode();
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
      if (HasCapFlags) {
        output.WriteRawTag(8);
        output.WriteUInt32(CapFlags);
      }
      panTiltAbsolutePositionSpace_.WriteTo(ref output, _repeated_panTiltAbsolutePositionSpace_codec);
      panTiltAbsoluteSpeedSpace_.WriteTo(ref output, _repeated_panTiltAbsoluteSpeedSpace_codec);
      panTiltContinuousVelocitySpace_.WriteTo(ref output, _repeated_panTiltContinuousVelocitySpace_codec);
      panTiltRelativePositionSpace_.WriteTo(ref output, _repeated_panTiltRelativePositionSpace_codec);
      panTiltRelativeSpeedSpace_.WriteTo(ref output, _repeated_panTiltRelativeSpeedSpace_codec);
      zoomAbsolutePositionSpace_.WriteTo(ref output, _repeated_zoomAbsolutePositionSpace_codec);
      zoomAbsoluteSpeedSpace_.WriteTo(ref output, _repeated_zoomAbsoluteSpeedSpace_codec);
      zoomContinuousVelocitySpace_.WriteTo(ref output, _repeated_zoomContinuousVelocitySpace_codec);
      zoomRelativePositionSpace_.WriteTo(ref output, _repeated_zoomRelativePositionSpace_codec);
      zoomRelativeSpeedSpace_.WriteTo(ref output, _repeated_zoomRelativeSpeedSpace_codec);
      focusAbsolutePositionSpace_.WriteTo(ref output, _repeated_focusAbsolutePositionSpace_codec);
      focusAbsoluteSpeedSpace_.WriteTo(ref output, _repeated_focusAbsoluteSpeedSpace_codec);
      focusContinuousVelocitySpace_.WriteTo(ref output, _repeated_focusContinuousVelocitySpace_codec);
      focusRelativePositionSpace_.WriteTo(ref output, _repeated_focusRelativePositionSpace_codec);
      focusRelativeSpeedSpace_.WriteTo(ref output, _repeated_focusRelativeSpeedSpace_codec);
      irisAbsolutePositionSpace_.WriteTo(ref output, _repeated_irisAbsolutePositionSpace_codec);
      irisAbsoluteSpeedSpace_.WriteTo(ref output, _repeated_irisAbsoluteSpeedSpace_codec);
      irisContinuousVelocitySpace_.WriteTo(ref output, _repeated_irisContinuousVelocitySpace_codec);
      irisRelativePositionSpace_.WriteTo(ref output, _repeated_irisRelativePositionSpace_codec);
      irisRelativeSpeedSpace_.WriteTo(ref output, _repeated_irisRelativeSpeedSpace_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasCapFlags) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CapFlags);
      }
      size += panTiltAbsolutePositionSpace_.CalculateSize(_repeated_panTiltAbsolutePositionSpace_codec);
      size += panTiltAbsoluteSpeedSpace_.CalculateSize(_repeated_panTiltAbsoluteSpeedSpace_codec);
      size += panTiltContinuousVelocitySpace_.CalculateSize(_repeated_panTiltContinuousVelocitySpace_codec);
      size += panTiltRelativePositionSpace_.CalculateSize(_repeated_panTiltRelativePositionSpace_codec);
      size += panTiltRelativeSpeedSpace_.CalculateSize(_repeated_panTiltRelativeSpeedSpace_codec);
      size += zoomAbsolutePositionSpace_.CalculateSize(_repeated_zoomAbsolutePositionSpace_codec);
      size += zoomAbsoluteSpeedSpace_.CalculateSize(_repeated_zoomAbsoluteSpeedSpace_codec);
      size += zoomContinuousVelocitySpace_.CalculateSize(_repeated_zoomContinuousVelocitySpace_codec);
      size += zoomRelativePositionSpace_.CalculateSize(_repeated_zoomRelativePositionSpace_codec);
      size += zoomRelativeSpeedSpace_.CalculateSize(_repeated_zoomRelativeSpeedSpace_codec);
      size += focusAbsolutePositionSpace_.CalculateSize(_repeated_focusAbsolutePositionSpace_codec);
      size += focusAbsoluteSpeedSpace_.CalculateSize(_repeated_focusAbsoluteSpeedSpace_codec);
      size += focusContinuousVelocitySpace_.CalculateSize(_repeated_focusContinuousVelocitySpace_codec);
      size += focusRelativePositionSpace_.CalculateSize(_repeated_focusRelativePositionSpace_codec);
      size += focusRelativeSpeedSpace_.CalculateSize(_repeated_focusRelativeSpeedSpace_codec);
      size += irisAbsolutePositionSpace_.CalculateSize(_repeated_irisAbsolutePositionSpace_codec);
      size += irisAbsoluteSpeedSpace_.CalculateSize(_repeated_irisAbsoluteSpeedSpace_codec);
      size += irisContinuousVelocitySpace_.CalculateSize(_repeated_irisContinuousVelocitySpace_codec);
      size += irisRelativePositionSpace_.CalculateSize(_repeated_irisRelativePositionSpace_codec);
      size += irisRelativeSpeedSpace_.CalculateSize(_repeated_irisRelativeSpeedSpace_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzCapabilities other) {
      if (other == null) {
        return;
      }
      if (other.HasCapFlags) {
        CapFlags = other.CapFlags;
      }
      panTiltAbsolutePositionSpace_.Add(other.panTiltAbsolutePositionSpace_);
      panTiltAbsoluteSpeedSpace_.Add(other.panTiltAbsoluteSpeedSpace_);
      panTiltContinuousVelocitySpace_.Add(other.panTiltContinuousVelocitySpace_);
      panTiltRelativePositionSpace_.Add(other.panTiltRelativePositionSpace_);
      panTiltRelativeSpeedSpace_.Add(other.panTiltRelativeSpeedSpace_);
      zoomAbsolutePositionSpace_.Add(other.zoomAbsolutePositionSpace_);
      zoomAbsoluteSpeedSpace_.Add(other.zoomAbsoluteSpeedSpace_);
      zoomContinuousVelocitySpace_.Add(other.zoomContinuousVelocitySpace_);
      zoomRelativePositionSpace_.Add(other.zoomRelativePositionSpace_);
      zoomRelativeSpeedSpace_.Add(other.zoomRelativeSpeedSpace_);
      focusAbsolutePositionSpace_.Add(other.focusAbsolutePositionSpace_);
      focusAbsoluteSpeedSpace_.Add(other.focusAbsoluteSpeedSpace_);
      focusContinuousVelocitySpace_.Add(other.focusContinuousVelocitySpace_);
      focusRelativePositionSpace_.Add(other.focusRelativePositionSpace_);
      focusRelativeSpeedSpace_.Add(other.focusRelativeSpeedSpace_);
      irisAbsolutePositionSpace_.Add(other.irisAbsolutePositionSpace_);
      irisAbsoluteSpeedSpace_.Add(other.irisAbsoluteSpeedSpace_);
      irisContinuousVelocitySpace_.Add(other.irisContinuousVelocitySpace_);
      irisRelativePositionSpace_.Add(other.irisRelativePositionSpace_);
      irisRelativeSpeedSpace_.Add(other.irisRelativeSpeedSpace_);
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
          case 8: {
            CapFlags = input.ReadUInt32();
            break;
          }
          case 18:
          case 16: {
            panTiltAbsolutePositionSpace_.AddEntriesFrom(ref input, _repeated_panTiltAbsolutePositionSpace_codec);
            break;
          }
          case 26:
          case 24: {
            panTiltAbsoluteSpeedSpace_.AddEntriesFrom(ref input, _repeated_panTiltAbsoluteSpeedSpace_codec);
            break;
          }
          case 34:
          case 32: {
            panTiltContinuousVelocitySpace_.AddEntriesFrom(ref input, _repeated_panTiltContinuousVelocitySpace_codec);
            break;
          }
          case 42:
          case 40: {
            panTiltRelativePositionSpace_.AddEntriesFrom(ref input, _repeated_panTiltRelativePositionSpace_codec);
            break;
          }
          case 50:
          case 48: {
            panTiltRelativeSpeedSpace_.AddEntriesFrom(ref input, _repeated_panTiltRelativeSpeedSpace_codec);
            break;
          }
          case 58:
          case 56: {
            zoomAbsolutePositionSpace_.AddEntriesFrom(ref input, _repeated_zoomAbsolutePositionSpace_codec);
            break;
          }
          case 66:
          case 64: {
            zoomAbsoluteSpeedSpace_.AddEntriesFrom(ref input, _repeated_zoomAbsoluteSpeedSpace_codec);
            break;
          }
          case 74:
          case 72: {
            zoomContinuousVelocitySpace_.AddEntriesFrom(ref input, _repeated_zoomContinuousVelocitySpace_codec);
            break;
          }
          case 82:
          case 80: {
            zoomRelativePositionSpace_.AddEntriesFrom(ref input, _repeated_zoomRelativePositionSpace_codec);
            break;
          }
          case 90:
          case 88: {
            zoomRelativeSpeedSpace_.AddEntriesFrom(ref input, _repeated_zoomRelativeSpeedSpace_codec);
            break;
          }
          case 98:
          case 96: {
            focusAbsolutePositionSpace_.AddEntriesFrom(ref input, _repeated_focusAbsolutePositionSpace_codec);
            break;
          }
          case 106:
          case 104: {
            focusAbsoluteSpeedSpace_.AddEntriesFrom(ref input, _repeated_focusAbsoluteSpeedSpace_codec);
            break;
          }
          case 114:
          case 112: {
            focusContinuousVelocitySpace_.AddEntriesFrom(ref input, _repeated_focusContinuousVelocitySpace_codec);
            break;
          }
          case 122:
          case 120: {
            focusRelativePositionSpace_.AddEntriesFrom(ref input, _repeated_focusRelativePositionSpace_codec);
            break;
          }
          case 130:
          case 128: {
            focusRelativeSpeedSpace_.AddEntriesFrom(ref input, _repeated_focusRelativeSpeedSpace_codec);
            break;
          }
          case 138:
          case 136: {
            irisAbsolutePositionSpace_.AddEntriesFrom(ref input, _repeated_irisAbsolutePositionSpace_codec);
            break;
          }
          case 146:
          case 144: {
            irisAbsoluteSpeedSpace_.AddEntriesFrom(ref input, _repeated_irisAbsoluteSpeedSpace_codec);
            break;
          }
          case 154:
          case 152: {
            irisContinuousVelocitySpace_.AddEntriesFrom(ref input, _repeated_irisContinuousVelocitySpace_codec);
            break;
          }
          case 162:
          case 160: {
            irisRelativePositionSpace_.AddEntriesFrom(ref input, _repeated_irisRelativePositionSpace_codec);
            break;
          }
          case 170:
          case 168: {
            irisRelativeSpeedSpace_.AddEntriesFrom(ref input, _repeated_irisRelativeSpeedSpace_codec);
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private uint capFlags_;
  
  }

  public sealed partial class EntityInfoPtz : pb::IMessage<EntityInfoPtz>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Preset, pattern and aux limits come as Min and Max pairs. The message does not check them
    /// against each other or against the named presets and patterns it lists.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoPtz> _parser = new pb::MessageParser<EntityInfoPtz>(() => new EntityInfoPtz());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoPtz> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoPtz() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoPtz(EntityInfoPtz other) : this() {
      _hasBits0 = other._hasBits0;
      controllingCamera_ = other.controllingCamera_;
      serialPortId_ = other.serialPortId_;
      ptzCaps_ = other.ptzCaps_ != null ? other.ptzCaps_.Clone() : null;
      presetMin_ = other.presetMin_;
      presetMax_ = other.presetMax_;
      patternMin_ = other.patternMin_;
      patternMax_ = other.patternMax_;
      auxMin_ = other.auxMin_;
      auxMax_ = other.auxMax_;
      namedPresets_ = other.namedPresets_.Clone();
      presetVectComplete_ = other.presetVectComplete_;
      namedPatterns_ = other.namedPatterns_.Clone();
      patternVectComplete_ = other.patternVectComplete_;
      presetTourVect_ = other.presetTourVect_.Clone();
      presetTourDefaultLogicalId_ = other.presetTourDefaultLogicalId_;
      presetTourDefaultIdleTimeout_ = other.presetTourDefaultIdleTimeout_;
      presetTourConstraints_ = other.presetTourConstraints_ != null ? other.presetTourConstraints_.Clone() : null;
      disabledControls_ = other.disabledControls_;
      lockingLoginSessionGid_ = other.lockingLoginSessionGid_ != null ? other.lockingLoginSessionGid_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoPtz Clone() {
      return new EntityInfoPtz(this);
    }

    /// <summary>Field number for the "controlling_camera" field.</summary>
    public const int ControllingCameraFieldNumber = 1;
    private readonly static string ControllingCameraDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ControllingCamera {
      get { return controllingCamera_ ?? ControllingCameraDefaultValue; }
      set {
        controllingCamera_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "controlling_camera" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasControllingCamera {
      get { return controllingCamera_ != null; }
    }
    /// <summary>Clears the value of the "controlling_camera" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearControllingCamera() {
      controllingCamera_ = null;
    }

    /// <summary>Field number for the "serial_port_id" field.</summary>
    public const int SerialPortIdFieldNumber = 2;
    private readonly static string SerialPortIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SerialPortId {
      get { return serialPortId_ ?? SerialPortIdDefaultValue; }
      set {
        serialPortId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "serial_port_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSerialPortId {
      get { return serialPortId_ != null; }
    }
    /// <summary>Clears the value of the "serial_port_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSerialPortId() {
      serialPortId_ = null;
    }

    /// <summary>Field number for the "ptz_caps" field.</summary>
    public const int PtzCapsFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.PtzCapabilities PtzCaps {
      get { return ptzCaps_; }
      set {
        ptzCaps_ = value;
      }
    }

    /// <summary>Field number for the "preset_min" field.</summary>
    public const int PresetMinFieldNumber = 4;
    private readonly static uint PresetMinDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PresetMin {
      get { if ((_hasBits0 & 1) != 0) { return presetMin_; } else { return PresetMinDefaultValue; } }
      set {
        _hasBits0 |= 1;
        presetMin_ = value;
      }
    }
    /// <summary>Gets whether the "preset_min" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPresetMin {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "preset_min" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPresetMin() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "preset_max" field.</summary>
    public const int PresetMaxFieldNumber = 5;
    private readonly static uint PresetMaxDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PresetMax {
      get { if ((_hasBits0 & 2) != 0) { return presetMax_; } else { return PresetMaxDefaultValue; } }
      set {
        _hasBits0 |= 2;
        presetMax_ = value;
      }
    }
    /// <summary>Gets whether the "preset_max" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPresetMax {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "preset_max" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPresetMax() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "pattern_min" field.</summary>
    public const int PatternMinFieldNumber = 6;
    private readonly static uint PatternMinDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PatternMin {
      get { if ((_hasBits0 & 4) != 0) { return patternMin_; } else { return PatternMinDefaultValue; } }
      set {
        _hasBits0 |= 4;
        patternMin_ = value;
      }
    }
    /// <summary>Gets whether the "pattern_min" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPatternMin {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "pattern_min" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPatternMin() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "pattern_max" field.</summary>
    public const int PatternMaxFieldNumber = 7;
    private readonly static uint PatternMaxDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PatternMax {
      get { if ((_hasBits0 & 8) != 0) { return patternMax_; } else { return PatternMaxDefaultValue; } }
      set {
        _hasBits0 |= 8;
        patternMax_ = value;
      }
    }
    /// <summary>Gets whether the "pattern_max" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPatternMax {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "pattern_max" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPatternMax() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "aux_min" field.</summary>
    public const int AuxMinFieldNumber = 8;
    private readonly static uint AuxMinDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AuxMin {
      get { if ((_hasBits0 & 16) != 0) { return auxMin_; } else { return AuxMinDefaultValue; } }
      set {
        _hasBits0 |= 16;
        auxMin_ = value;
      }
    }
    /// <summary>Gets whether the "aux_min" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAuxMin {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "aux_min" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAuxMin() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "aux_max" field.</summary>
    public const int AuxMaxFieldNumber = 9;
    private readonly static uint AuxMaxDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint AuxMax {
      get { if ((_hasBits0 & 32) != 0) { return auxMax_; } else { return AuxMaxDefaultValue; } }
      set {
        _hasBits0 |= 32;
        auxMax_ = value;
      }
    }
    /// <summary>Gets whether the "aux_max" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasAuxMax {
      get { return (_hasBits0 & 32) != 0; }
    }
    /// <summary>Clears the value of the "aux_max" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearAuxMax() {
      _hasBits0 &= ~32;
    }

    /// <summary>Field number for the "named_presets" field.</summary>
    public const int NamedPresetsFieldNumber = 10;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.PtzNamedPreset> _repeated_namedPresets_codec
        = pb::FieldCodec.ForMessage(82, global::Pb.CmnSys.SystemInfos.PtzNamedPreset.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzNamedPreset> namedPresets_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzNamedPreset>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzNamedPreset> NamedPresets {
      get { return namedPresets_; }
    }

    /// <summary>Field number for the "preset_vect_complete" field.</summary>
    public const int PresetVectCompleteFieldNumber = 11;
    private readonly static bool PresetVectCompleteDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PresetVectComplete {
      get { if ((_hasBits0 & 64) != 0) { return presetVectComplete_; } else { return PresetVectCompleteDefaultValue; } }
      set {
        _hasBits0 |= 64;
        presetVectComplete_ = value;
      }
    }
    /// <summary>Gets whether the "preset_vect_complete" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPresetVectComplete {
      get { return (_hasBits0 & 64) != 0; }
    }
    /// <summary>Clears the value of the "preset_vect_complete" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPresetVectComplete() {
      _hasBits0 &= ~64;
    }

    /// <summary>Field number for the "named_patterns" field.</summary>
    public const int NamedPatternsFieldNumber = 12;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.PtzNamedPattern> _repeated_namedPatterns_codec
        = pb::FieldCodec.ForMessage(98, global::Pb.CmnSys.SystemInfos.PtzNamedPattern.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzNamedPattern> namedPatterns_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzNamedPattern>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzNamedPattern> NamedPatterns {
      get { return namedPatterns_; }
    }

    /// <summary>Field number for the "pattern_vect_complete" field.</summary>
    public const int PatternVectCompleteFieldNumber = 13;
    private readonly static bool PatternVectCompleteDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PatternVectComplete {
      get { if ((_hasBits0 & 128) != 0) { return patternVectComplete_; } else { return PatternVectCompleteDefaultValue; } }
      set {
        _hasBits0 |= 128;
        patternVectComplete_ = value;
      }
    }
    /// <summary>Gets whether the "pattern_vect_complete" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPatternVectComplete {
      get { return (_hasBits0 & 128) != 0; }
    }
    /// <summary>Clears the value of the "pattern_vect_complete" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPatternVectComplete() {
      _hasBits0 &= ~128;
    }

    /// <summary>Field number for the "preset_tour_vect" field.</summary>
    public const int PresetTourVectFieldNumber = 14;
    private static readonly pb::FieldCodec<global::Pb.CmnSys.SystemInfos.PtzPresetTour> _repeated_presetTourVect_codec
        = pb::FieldCodec.ForMessage(114, global::Pb.CmnSys.SystemInfos.PtzPresetTour.Parser);
    private readonly pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzPresetTour> presetTourVect_ = new pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzPresetTour>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pb.CmnSys.SystemInfos.PtzPresetTour> PresetTourVect {
      get { return presetTourVect_; }
    }

    /// <summary>Field number for the "preset_tour_default_logical_id" field.</summary>
    public const int PresetTourDefaultLogicalIdFieldNumber = 15;
    private readonly static uint PresetTourDefaultLogicalIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint PresetTourDefaultLogicalId {
      get { if ((_hasBits0 & 256) != 0) { return presetTourDefaultLogicalId_; } else { return PresetTourDefaultLogicalIdDefaultValue; } }
      set {
        _hasBits0 |= 256;
        presetTourDefaultLogicalId_ = value;
      }
    }
    /// <summary>Gets whether the "preset_tour_default_logical_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPresetTourDefaultLogicalId {
      get { return (_hasBits0 & 256) != 0; }
    }
    /// <summary>Clears the value of the "preset_tour_default_logical_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPresetTourDefaultLogicalId() {
      _hasBits0 &= ~256;
    }

    /// <summary>Field number for the "preset_tour_default_idle_timeout" field.</summary>
    public const int PresetTourDefaultIdleTimeoutFieldNumber = 16;
    private readonly static long PresetTourDefaultIdleTimeoutDefaultValue = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long PresetTourDefaultIdleTimeout {
      get { if ((_hasBits0 & 512) != 0) { return presetTourDefaultIdleTimeout_; } else { return PresetTourDefaultIdleTimeoutDefaultValue; } }
      set {
        _hasBits0 |= 512;
        presetTourDefaultIdleTimeout_ = value;
      }
    }
    /// <summary>Gets whether the "preset_tour_default_idle_timeout" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPresetTourDefaultIdleTimeout {
      get { return (_hasBits0 & 512) != 0; }
    }
    /// <summary>Clears the value of the "preset_tour_default_idle_timeout" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPresetTourDefaultIdleTimeout() {
      _hasBits0 &= ~512;
    }

    /// <summary>Field number for the "preset_tour_constraints" field.</summary>
    public const int PresetTourConstraintsFieldNumber = 17;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.PtzPresetTourConstraints PresetTourConstraints {
      get { return presetTourConstraints_; }
      set {
        presetTourConstraints_ = value;
      }
    }

    /// <summary>Field number for the "disabled_controls" field.</summary>
    public const int DisabledControlsFieldNumber = 18;
    private readonly static uint DisabledControlsDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DisabledControls {
      get { if ((_hasBits0 & 1024) != 0) { return disabledControls_; } else { return DisabledControlsDefaultValue; } }
      set {
        _hasBits0 |= 1024;
        disabledControls_ = value;
      }
    }
    /// <summary>Gets whether the "disabled_controls" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDisabledControls {
      get { return (_hasBits0 & 1024) != 0; }
    }
    /// <summary>Clears the value of the "disabled_controls" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDisabledControls() {
      _hasBits0 &= ~1024;
    }

    /// <summary>Field number for the "locking_login_session_gid" field.</summary>
    public const int LockingLoginSessionGidFieldNumber = 19;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid LockingLoginSessionGid {
      get { return lockingLoginSessionGid_; }
      set {
        lockingLoginSessionGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoPtz);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoPtz other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ControllingCamera != other.ControllingCamera) return false;
      if (SerialPortId != other.SerialPortId) return false;
      if (!object.Equals(PtzCaps, other.PtzCaps)) return false;
      if (PresetMin != other.PresetMin) return false;
      if (PresetMax != other.PresetMax) return false;
      if (PatternMin != other.PatternMin) return false;
      if (PatternMax != other.PatternMax) return false;
      if (AuxMin != other.AuxMin) return false;
      if (AuxMax != other.AuxMax) return false;
      if(!namedPresets_.Equals(other.namedPresets_)) return false;
      if (PresetVectComplete != other.PresetVectComplete) return false;
      if(!namedPatterns_.Equals(other.namedPatterns_)) return false;
      if (PatternVectComplete != other.PatternVectComplete) return false;
      if(!presetTourVect_.Equals(other.presetTourVect_)) return false;
      if (PresetTourDefaultLogicalId != other.PresetTourDefaultLogicalId) return false;
      if (PresetTourDefaultIdleTimeout != other.PresetTourDefaultIdleTimeout) return false;
      if (!object.Equals(PresetTourConstraints, other.PresetTourConstraints)) return false;
      if (DisabledControls != other.DisabledControls) return false;
      if (!object.Equals(LockingLoginSessionGid, other.LockingLoginSessionGid)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasControllingCamera) hash ^= ControllingCamera.GetHashCode();
      if (HasSerialPortId) hash ^= SerialPortId.GetHashCode();
      if (ptzCaps_ != null) hash ^= PtzCaps.GetHashCode();
      if (HasPresetMin) hash ^= PresetMin.GetHashCode();
      if (HasPresetMax) hash ^= PresetMax.GetHashCode();
      if (HasPatternMin) hash ^= PatternMin.GetHashCode();
      if (HasPatternMax) hash ^= PatternMax.GetHashCode();
      if (HasAuxMin) hash ^= AuxMin.GetHashCode();
      if (HasAuxMax) hash ^= AuxMax.GetHashCode();
      hash ^= namedPresets_.GetHashCode();
      if (HasPresetVectComplete) hash ^= PresetVectComplete.GetHashCode();
      hash ^= namedPatterns_.GetHashCode();
      if (HasPatternVectComplete) hash ^= PatternVectComplete.GetHashCode();
      hash ^= presetTourVect_.GetHashCode();
      if (HasPresetTourDefaultLogicalId) hash ^= PresetTourDefaultLogicalId.GetHashCode();
      if (HasPresetTourDefaultIdleTimeout) hash ^= PresetTourDefaultIdleTimeout.GetHashCode();
      if (presetTourConstraints_ != null) hash ^= PresetTourConstraints.GetHashCode();
      if (HasDisabledControls) hash ^= DisabledControls.GetHashCode();
      if (lockingLoginSessionGid_ != null) hash ^= LockingLoginSessionGid.GetHashCode();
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
      if (HasControllingCamera) {
        output.WriteRawTag(10);
        output.WriteString(ControllingCamera);
      }
      if (HasSerialPortId) {
        output.WriteRawTag(18);
        output.WriteString(SerialPortId);
      }
      if (ptzCaps_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(PtzCaps);
      }
      if (HasPresetMin) {
        output.WriteRawTag(32);
        output.WriteUInt32(PresetMin);
      }
      if (HasPresetMax) {
        output.WriteRawTag(40);
        output.WriteUInt32(PresetMax);
      }
      if (HasPatternMin) {
        output.WriteRawTag(48);
        output.WriteUInt32(PatternMin);
      }
      if (HasPatternMax) {
        output.WriteRawTag(56);
        output.WriteUInt32(PatternMax);
      }
      if (HasAuxMin) {
        output.WriteRawTag(64);
        output.WriteUInt32(AuxMin);
      }
      if (HasAuxMax) {
        output.WriteRawTag(72);
        output.WriteUInt32(AuxMax);
      }
      namedPresets_.WriteTo(ref output, _repeated_namedPresets_codec);
      if (HasPresetVectComplete) {
        output.WriteRawTag(88);
        output.WriteBool(PresetVectComplete);
      }
      namedPatterns_.WriteTo(ref output, _repeated_namedPatterns_codec);
      if (HasPatternVectComplete) {
        output.WriteRawTag(104);
        output.WriteBool(PatternVectComplete);
      }
      presetTourVect_.WriteTo(ref output, _repeated_presetTourVect_codec);
      if (HasPresetTourDefaultLogicalId) {
        output.WriteRawTag(120);
        output.WriteUInt32(PresetTourDefaultLogicalId);
      }
      if (HasPresetTourDefaultIdleTimeout) {
        output.WriteRawTag(129, 1);
        output.WriteSFixed64(PresetTourDefaultIdleTimeout);
      }
      if (presetTourConstraints_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(PresetTourConstraints);
      }
      if (HasDisabledControls) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(DisabledControls);
      }
      if (lockingLoginSessionGid_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(LockingLoginSessionGid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasControllingCamera) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ControllingCamera);
      }
      if (HasSerialPortId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SerialPortId);
      }
      if (ptzCaps_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PtzCaps);
      }
      if (HasPresetMin) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PresetMin);
      }
      if (HasPresetMax) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PresetMax);
      }
      if (HasPatternMin) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PatternMin);
      }
      if (HasPatternMax) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PatternMax);
      }
      if (HasAuxMin) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AuxMin);
      }
      if (HasAuxMax) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AuxMax);
      }
      size += namedPresets_.CalculateSize(_repeated_namedPresets_codec);
      if (HasPresetVectComplete) {
        size += 1 + 1;
      }
      size += namedPatterns_.CalculateSize(_repeated_namedPatterns_codec);
      if (HasPatternVectComplete) {
        size += 1 + 1;
      }
      size += presetTourVect_.CalculateSize(_repeated_presetTourVect_codec);
      if (HasPresetTourDefaultLogicalId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PresetTourDefaultLogicalId);
      }
      if (HasPresetTourDefaultIdleTimeout) {
        size += 2 + 8;
      }
      if (presetTourConstraints_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PresetTourConstraints);
      }
      if (HasDisabledControls) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(DisabledControls);
      }
      if (lockingLoginSessionGid_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LockingLoginSessionGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoPtz other) {
      if (other == null) {
        return;
      }
      if (other.HasControllingCamera) {
        ControllingCamera = other.ControllingCamera;
      }
      if (other.HasSerialPortId) {
        SerialPortId = other.SerialPortId;
      }
      if (other.ptzCaps_ != null) {
        if (ptzCaps_ == null) {
          PtzCaps = new global::Pb.CmnSys.SystemInfos.PtzCapabilities();
        }
        PtzCaps.MergeFrom(other.PtzCaps);
      }
      if (other.HasPresetMin) {
        PresetMin = other.PresetMin;
      }
      if (other.HasPresetMax) {
        PresetMax = other.PresetMax;
      }
      if (other.HasPatternMin) {
        PatternMin = other.PatternMin;
      }
      if (other.HasPatternMax) {
        PatternMax = other.PatternMax;
      }
      if (other.HasAuxMin) {
        AuxMin = other.AuxMin;
      }
      if (other.HasAuxMax) {
        AuxMax = other.AuxMax;
      }
      namedPresets_.Add(other.namedPresets_);
      if (other.HasPresetVectComplete) {
        PresetVectComplete = other.PresetVectComplete;
      }
      namedPatterns_.Add(other.namedPatterns_);
      if (other.HasPatternVectComplete) {
        PatternVectComplete = other.PatternVectComplete;
      }
      presetTourVect_.Add(other.presetTourVect_);
      if (other.HasPresetTourDefaultLogicalId) {
        PresetTourDefaultLogicalId = other.PresetTourDefaultLogicalId;
      }
      if (other.HasPresetTourDefaultIdleTimeout) {
        PresetTourDefaultIdleTimeout = other.PresetTourDefaultIdleTimeout;
      }
      if (other.presetTourConstraints_ != null) {
        if (presetTourConstraints_ == null) {
          PresetTourConstraints = new global::Pb.CmnSys.SystemInfos.PtzPresetTourConstraints();
        }
        PresetTourConstraints.MergeFrom(other.PresetTourConstraints);
      }
      if (other.HasDisabledControls) {
        DisabledControls = other.DisabledControls;
      }
      if (other.lockingLoginSessionGid_ != null) {
        if (lockingLoginSessionGid_ == null) {
          LockingLoginSessionGid = new global::Pb.CmnSys.Gid();
        }
        LockingLoginSessionGid.MergeFrom(other.LockingLoginSessionGid);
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
            ControllingCamera = input.ReadString();
            break;
          }
          case 18: {
            SerialPortId = input.ReadString();
            break;
          }
          case 26: {
            if (ptzCaps_ == null) {
              PtzCaps = new global::Pb.CmnSys.SystemInfos.PtzCapabilities();
            }
            input.ReadMessage(PtzCaps);
            break;
          }
          case 32: {
            PresetMin = input.ReadUInt32();
            break;
          }
          case 40: {
            PresetMax = input.ReadUInt32();
            break;
          }
          case 48: {
            PatternMin = input.ReadUInt32();
            break;
          }
          case 56: {
            PatternMax = input.ReadUInt32();
            break;
          }
          case 64: {
            AuxMin = input.ReadUInt32();
            break;
          }
          case 72: {
            AuxMax = input.ReadUInt32();
            break;
          }
          case 82: {
            namedPresets_.AddEntriesFrom(ref input, _repeated_namedPresets_codec);
            break;
          }
          case 88: {
            PresetVectComplete = input.ReadBool();
            break;
          }
          case 98: {
            namedPatterns_.AddEntriesFrom(ref input, _repeated_namedPatterns_codec);
            break;
          }
          case 104: {
            PatternVectComplete = input.ReadBool();
            break;
          }
          case 114: {
            presetTourVect_.AddEntriesFrom(ref input, _repeated_presetTourVect_codec);
            break;
          }
          case 120: {
            PresetTourDefaultLogicalId = input.ReadUInt32();
            break;
          }
          case 129: {
            PresetTourDefaultIdleTimeout = input.ReadSFixed64();
            break;
          }
          case 138: {
            if (presetTourConstraints_ == null) {
              PresetTourConstraints = new global::Pb.CmnSys.SystemInfos.PtzPresetTourConstraints();
            }
            input.ReadMessage(PresetTourConstraints);
            break;
          }
          case 144: {
            DisabledControls = input.ReadUInt32();
            break;
          }
          case 154: {
            if (lockingLoginSessionGid_ == null) {
              LockingLoginSessionGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(LockingLoginSessionGid);
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private string controllingCamera_;

    private string serialPortId_;
    private global::Pb.CmnSys.SystemInfos.PtzCapabilities ptzCaps_;

    private uint presetMin_;

    private uint presetMax_;

    private uint patternMin_;

    private uint patternMax_;

    private uint auxMin_;

    private uint auxMax_;

    private bool presetVectComplete_;

    private bool patternVectComplete_;

    private uint presetTourDefaultLogicalId_;

    private long presetTourDefaultIdleTimeout_;
    private global::Pb.CmnSys.SystemInfos.PtzPresetTourConstraints presetTourConstraints_;

    private uint disabledControls_;
    private global::Pb.CmnSys.Gid lockingLoginSessionGid_;
  
  }

  public sealed partial class EntityInfoSerialPort : pb::IMessage<EntityInfoSerialPort>
      , pb::IBufferMessage
{
    /// <summary>
    /// No fields, like EntityInfoDigitalInput.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoSerialPort> _parser = new pb::MessageParser<EntityInfoSerialPort>(() => new EntityInfoSerialPort());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoSerialPort> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoSerialPort() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoSerialPort(EntityInfoSerialPort other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoSerialPort Clone() {
      return new EntityInfoSerialPort(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoSerialPort);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoSerialPort other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoSerialPort other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class EntityInfoAnalyticChannel : pb::IMessage<EntityInfoAnalyticChannel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// No fields, like EntityInfoDigitalInput.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoAnalyticChannel> _parser = new pb::MessageParser<EntityInfoAnalyticChannel>(() => new EntityInfoAnalyticChannel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoAnalyticChannel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoAnalyticChannel() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoAnalyticChannel(EntityInfoAnalyticChannel other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoAnalyticChannel Clone() {
      return new EntityInfoAnalyticChannel(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoAnalyticChannel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoAnalyticChannel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoAnalyticChannel other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class EntityInfoPresenceDetector : pb::IMessage<EntityInfoPresenceDetector>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfoPresenceDetector> _parser = new pb::MessageParser<EntityInfoPresenceDetector>(() => new EntityInfoPresenceDetector());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfoPresenceDetector> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoPresenceDetector() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoPresenceDetector(EntityInfoPresenceDetector other) : this() {
      setupInfo_ = other.setupInfo_ != null ? other.setupInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfoPresenceDetector Clone() {
      return new EntityInfoPresenceDetector(this);
    }

    /// <summary>Field number for the "setup_info" field.</summary>
    public const int SetupInfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DeviceSetupInfo SetupInfo {
      get { return setupInfo_; }
      set {
        setupInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfoPresenceDetector);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfoPresenceDetector other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SetupInfo, other.SetupInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (setupInfo_ != null) hash ^= SetupInfo.GetHashCode();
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
      if (setupInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SetupInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (setupInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetupInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfoPresenceDetector other) {
      if (other == null) {
        return;
      }
      if (other.setupInfo_ != null) {
        if (setupInfo_ == null) {
          SetupInfo = new global::Pb.CmnSys.SystemInfos.DeviceSetupInfo();
        }
        SetupInfo.MergeFrom(other.SetupInfo);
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
            if (setupInfo_ == null) {
              SetupInfo = new global::Pb.CmnSys.SystemInfos.DeviceSetupInfo();
            }
            input.ReadMessage(SetupInfo);
            break;
          }
        }
      }
    }
  
  
    partial void OnConstruction();
    private global::Pb.CmnSys.SystemInfos.DeviceSetupInfo setupInfo_;
  
  }

  public sealed partial class LocationInfo : pb::IMessage<LocationInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Latitude, longitude and altitude are stored as given, and the message applies no range check
    /// to them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<LocationInfo> _parser = new pb::MessageParser<LocationInfo>(() => new LocationInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LocationInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocationInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocationInfo(LocationInfo other) : this() {
      _hasBits0 = other._hasBits0;
      locationLatitude_ = other.locationLatitude_;
      locationLongitude_ = other.locationLongitude_;
      locationAltitude_ = other.locationAltitude_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LocationInfo Clone() {
      return new LocationInfo(this);
    }

    /// <summary>Field number for the "location_latitude" field.</summary>
    public const int LocationLatitudeFieldNumber = 1;
    private readonly static double LocationLatitudeDefaultValue = 0D;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LocationLatitude {
      get { if ((_hasBits0 & 1) != 0) { return locationLatitude_; } else { return LocationLatitudeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        locationLatitude_ = value;
      }
    }
    /// <summary>Gets whether the "location_latitude" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLocationLatitude {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "location_latitude" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLocationLatitude() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "location_longitude" field.</summary>
    public const int LocationLongitudeFieldNumber = 2;
    private readonly static double LocationLongitudeDefaultValue = 0D;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LocationLongitude {
      get { if ((_hasBits0 & 2) != 0) { return locationLongitude_; } else { return LocationLongitudeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        locationLongitude_ = value;
      }
    }
    /// <summary>Gets whether the "location_longitude" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLocationLongitude {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "location_longitude" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLocationLongitude() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "location_altitude" field.</summary>
    public const int LocationAltitudeFieldNumber = 3;
    private readonly static double LocationAltitudeDefaultValue = 0D;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double LocationAltitude {
      get { if ((_hasBits0 & 4) != 0) { return locationAltitude_; } else { return LocationAltitudeDefaultValue; } }
      set {
        _hasBits0 |= 4;
        locationAltitude_ = value;
      }
    }
    /// <summary>Gets whether the "location_altitude" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLocationAltitude {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "location_altitude" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLocationAltitude() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as LocationInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LocationInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LocationLatitude, other.LocationLatitude)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LocationLongitude, other.LocationLongitude)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LocationAltitude, other.LocationAltitude)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasLocationLatitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LocationLatitude);
      if (HasLocationLongitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LocationLongitude);
      if (HasLocationAltitude) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LocationAltitude);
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
      if (HasLocationLatitude) {
        output.WriteRawTag(9);
        output.WriteDouble(LocationLatitude);
      }
      if (HasLocationLongitude) {
        output.WriteRawTag(17);
        output.WriteDouble(LocationLongitude);
      }
      if (HasLocationAltitude) {
        output.WriteRawTag(25);
        output.WriteDouble(LocationAltitude);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasLocationLatitude) {
        size += 1 + 8;
      }
      if (HasLocationLongitude) {
        size += 1 + 8;
      }
      if (HasLocationAltitude) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LocationInfo other) {
      if (other == null) {
        return;
      }
      if (other.HasLocationLatitude) {
        LocationLatitude = other.LocationLatitude;
      }
      if (other.HasLocationLongitude) {
        LocationLongitude = other.LocationLongitude;
      }
      if (other.HasLocationAltitude) {
        LocationAltitude = other.LocationAltitude;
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
          case 9: {
            LocationLatitude = input.ReadDouble();
            break;
          }
          case 17: {
            LocationLongitude = input.ReadDouble();
            break;
          }
          case 25: {
            LocationAltitude = input.ReadDouble();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private double locationLatitude_;

    private double locationLongitude_;

    private double locationAltitude_;
  
  }

  public sealed partial class EntityInfo : pb::IMessage<EntityInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The per-kind parts, EntityInfoCamera through EntityInfoPresenceDetector, are ordinary fields
    /// here, because this entry's oneof list is null. Several can be set at once, and setting one
    /// never clears another. EntityType is a separate property that the message does not keep in
    /// step with them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<EntityInfo> _parser = new pb::MessageParser<EntityInfo>(() => new EntityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<EntityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfo(EntityInfo other) : this() {
      _hasBits0 = other._hasBits0;
      deprecatedDeviceId_ = other.deprecatedDeviceId_;
      logicalId_ = other.logicalId_;
      userStrings_ = other.userStrings_ != null ? other.userStrings_.Clone() : null;
      enabled_ = other.enabled_;
      gid_ = other.gid_ != null ? other.gid_.Clone() : null;
      index_ = other.index_;
      paused_ = other.paused_;
      entityType_ = other.entityType_;
      locationInfo_ = other.locationInfo_ != null ? other.locationInfo_.Clone() : null;
      entityInfoCamera_ = other.entityInfoCamera_ != null ? other.entityInfoCamera_.Clone() : null;
      entityInfoDigitalInput_ = other.entityInfoDigitalInput_ != null ? other.entityInfoDigitalInput_.Clone() : null;
      entityInfoDigitalOutput_ = other.entityInfoDigitalOutput_ != null ? other.entityInfoDigitalOutput_.Clone() : null;
      entityInfoMicrophone_ = other.entityInfoMicrophone_ != null ? other.entityInfoMicrophone_.Clone() : null;
      entityInfoPtz_ = other.entityInfoPtz_ != null ? other.entityInfoPtz_.Clone() : null;
      entityInfoSerialPort_ = other.entityInfoSerialPort_ != null ? other.entityInfoSerialPort_.Clone() : null;
      entityInfoSpeaker_ = other.entityInfoSpeaker_ != null ? other.entityInfoSpeaker_.Clone() : null;
      entityInfoAnalyticChannel_ = other.entityInfoAnalyticChannel_ != null ? other.entityInfoAnalyticChannel_.Clone() : null;
      entityInfoPresenceDetector_ = other.entityInfoPresenceDetector_ != null ? other.entityInfoPresenceDetector_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntityInfo Clone() {
      return new EntityInfo(this);
    }

    /// <summary>Field number for the "deprecated_device_id" field.</summary>
    public const int DeprecatedDeviceIdFieldNumber = 1;
    private readonly static string DeprecatedDeviceIdDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeprecatedDeviceId {
      get { return deprecatedDeviceId_ ?? DeprecatedDeviceIdDefaultValue; }
      set {
        deprecatedDeviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "deprecated_device_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDeprecatedDeviceId {
      get { return deprecatedDeviceId_ != null; }
    }
    /// <summary>Clears the value of the "deprecated_device_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDeprecatedDeviceId() {
      deprecatedDeviceId_ = null;
    }

    /// <summary>Field number for the "logical_id" field.</summary>
    public const int LogicalIdFieldNumber = 2;
    private readonly static uint LogicalIdDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint LogicalId {
      get { if ((_hasBits0 & 1) != 0) { return logicalId_; } else { return LogicalIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        logicalId_ = value;
      }
    }
    /// <summary>Gets whether the "logical_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasLogicalId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "logical_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearLogicalId() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "user_strings" field.</summary>
    public const int UserStringsFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DeviceUserStrings UserStrings {
      get { return userStrings_; }
      set {
        userStrings_ = value;
      }
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 4;
    private readonly static bool EnabledDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Enabled {
      get { if ((_hasBits0 & 2) != 0) { return enabled_; } else { return EnabledDefaultValue; } }
      set {
        _hasBits0 |= 2;
        enabled_ = value;
      }
    }
    /// <summary>Gets whether the "enabled" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEnabled {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "enabled" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEnabled() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "gid" field.</summary>
    public const int GidFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid Gid {
      get { return gid_; }
      set {
        gid_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 6;
    private readonly static uint IndexDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Index {
      get { if ((_hasBits0 & 4) != 0) { return index_; } else { return IndexDefaultValue; } }
      set {
        _hasBits0 |= 4;
        index_ = value;
      }
    }
    /// <summary>Gets whether the "index" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasIndex {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "index" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearIndex() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "paused" field.</summary>
    public const int PausedFieldNumber = 7;
    private readonly static bool PausedDefaultValue = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Paused {
      get { if ((_hasBits0 & 8) != 0) { return paused_; } else { return PausedDefaultValue; } }
      set {
        _hasBits0 |= 8;
        paused_ = value;
      }
    }
    /// <summary>Gets whether the "paused" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPaused {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "paused" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPaused() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "entity_type" field.</summary>
    public const int EntityTypeFieldNumber = 15;
    private readonly static global::Pb.CmnSys.SystemInfos.EntityType EntityTypeDefaultValue = global::Pb.CmnSys.SystemInfos.EntityType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityType EntityType {
      get { if ((_hasBits0 & 16) != 0) { return entityType_; } else { return EntityTypeDefaultValue; } }
      set {
        _hasBits0 |= 16;
        entityType_ = value;
      }
    }
    /// <summary>Gets whether the "entity_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasEntityType {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// <summary>Clears the value of the "entity_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEntityType() {
      _hasBits0 &= ~16;
    }

    /// <summary>Field number for the "location_info" field.</summary>
    public const int LocationInfoFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.LocationInfo LocationInfo {
      get { return locationInfo_; }
      set {
        locationInfo_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_camera" field.</summary>
    public const int EntityInfoCameraFieldNumber = 100;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoCamera EntityInfoCamera {
      get { return entityInfoCamera_; }
      set {
        entityInfoCamera_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_digital_input" field.</summary>
    public const int EntityInfoDigitalInputFieldNumber = 101;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoDigitalInput EntityInfoDigitalInput {
      get { return entityInfoDigitalInput_; }
      set {
        entityInfoDigitalInput_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_digital_output" field.</summary>
    public const int EntityInfoDigitalOutputFieldNumber = 102;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoDigitalOutput EntityInfoDigitalOutput {
      get { return entityInfoDigitalOutput_; }
      set {
        entityInfoDigitalOutput_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_microphone" field.</summary>
    public const int EntityInfoMicrophoneFieldNumber = 103;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoMicrophone EntityInfoMicrophone {
      get { return entityInfoMicrophone_; }
      set {
        entityInfoMicrophone_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_ptz" field.</summary>
    public const int EntityInfoPtzFieldNumber = 104;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoPtz EntityInfoPtz {
      get { return entityInfoPtz_; }
      set {
        entityInfoPtz_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_serial_port" field.</summary>
    public const int EntityInfoSerialPortFieldNumber = 105;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoSerialPort EntityInfoSerialPort {
      get { return entityInfoSerialPort_; }
      set {
        entityInfoSerialPort_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_speaker" field.</summary>
    public const int EntityInfoSpeakerFieldNumber = 106;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoSpeaker EntityInfoSpeaker {
      get { return entityInfoSpeaker_; }
      set {
        entityInfoSpeaker_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_analytic_channel" field.</summary>
    public const int EntityInfoAnalyticChannelFieldNumber = 107;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoAnalyticChannel EntityInfoAnalyticChannel {
      get { return entityInfoAnalyticChannel_; }
      set {
        entityInfoAnalyticChannel_ = value;
      }
    }

    /// <summary>Field number for the "entity_info_presence_detector" field.</summary>
    public const int EntityInfoPresenceDetectorFieldNumber = 108;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.EntityInfoPresenceDetector EntityInfoPresenceDetector {
      get { return entityInfoPresenceDetector_; }
      set {
        entityInfoPresenceDetector_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as EntityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(EntityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeprecatedDeviceId != other.DeprecatedDeviceId) return false;
      if (LogicalId != other.LogicalId) return false;
      if (!object.Equals(UserStrings, other.UserStrings)) return false;
      if (Enabled != other.Enabled) return false;
      if (!object.Equals(Gid, other.Gid)) return false;
      if (Index != other.Index) return false;
      if (Paused != other.Paused) return false;
      if (EntityType != other.EntityType) return false;
      if (!object.Equals(LocationInfo, other.LocationInfo)) return false;
      if (!object.Equals(EntityInfoCamera, other.EntityInfoCamera)) return false;
      if (!object.Equals(EntityInfoDigitalInput, other.EntityInfoDigitalInput)) return false;
      if (!object.Equals(EntityInfoDigitalOutput, other.EntityInfoDigitalOutput)) return false;
      if (!object.Equals(EntityInfoMicrophone, other.EntityInfoMicrophone)) return false;
      if (!object.Equals(EntityInfoPtz, other.EntityInfoPtz)) return false;
      if (!object.Equals(EntityInfoSerialPort, other.EntityInfoSerialPort)) return false;
      if (!object.Equals(EntityInfoSpeaker, other.EntityInfoSpeaker)) return false;
      if (!object.Equals(EntityInfoAnalyticChannel, other.EntityInfoAnalyticChannel)) return false;
      if (!object.Equals(EntityInfoPresenceDetector, other.EntityInfoPresenceDetector)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasDeprecatedDeviceId) hash ^= DeprecatedDeviceId.GetHashCode();
      if (HasLogicalId) hash ^= LogicalId.GetHashCode();
      if (userStrings_ != null) hash ^= UserStrings.GetHashCode();
      if (HasEnabled) hash ^= Enabled.GetHashCode();
      if (gid_ != null) hash ^= Gid.GetHashCode();
      if (HasIndex) hash ^= Index.GetHashCode();
      if (HasPaused) hash ^= Paused.GetHashCode();
      if (HasEntityType) hash ^= EntityType.GetHashCode();
      if (locationInfo_ != null) hash ^= LocationInfo.GetHashCode();
      if (entityInfoCamera_ != null) hash ^= EntityInfoCamera.GetHashCode();
      if (entityInfoDigitalInput_ != null) hash ^= EntityInfoDigitalInput.GetHashCode();
      if (entityInfoDigitalOutput_ != null) hash ^= EntityInfoDigitalOutput.GetHashCode();
      if (entityInfoMicrophone_ != null) hash ^= EntityInfoMicrophone.GetHashCode();
      if (entityInfoPtz_ != null) hash ^= EntityInfoPtz.GetHashCode();
      if (entityInfoSerialPort_ != null) hash ^= EntityInfoSerialPort.GetHashCode();
      if (entityInfoSpeaker_ != null) hash ^= EntityInfoSpeaker.GetHashCode();
      if (entityInfoAnalyticChannel_ != null) hash ^= EntityInfoAnalyticChannel.GetHashCode();
      if (entityInfoPresenceDetector_ != null) hash ^= EntityInfoPresenceDetector.GetHashCode();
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
      if (HasDeprecatedDeviceId) {
        output.WriteRawTag(10);
        output.WriteString(DeprecatedDeviceId);
      }
      if (HasLogicalId) {
        output.WriteRawTag(16);
        output.WriteUInt32(LogicalId);
      }
      if (userStrings_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(UserStrings);
      }
      if (HasEnabled) {
        output.WriteRawTag(32);
        output.WriteBool(Enabled);
      }
      if (gid_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Gid);
      }
      if (HasIndex) {
        output.WriteRawTag(48);
        output.WriteUInt32(Index);
      }
      if (HasPaused) {
        output.WriteRawTag(56);
        output.WriteBool(Paused);
      }
      if (HasEntityType) {
        output.WriteRawTag(120);
        output.WriteEnum((int) EntityType);
      }
      if (locationInfo_ != null) {
        output.WriteRawTag(130, 1);
        output.WriteMessage(LocationInfo);
      }
      if (entityInfoCamera_ != null) {
        output.WriteRawTag(162, 6);
        output.WriteMessage(EntityInfoCamera);
      }
      if (entityInfoDigitalInput_ != null) {
        output.WriteRawTag(170, 6);
        output.WriteMessage(EntityInfoDigitalInput);
      }
      if (entityInfoDigitalOutput_ != null) {
        output.WriteRawTag(178, 6);
        output.WriteMessage(EntityInfoDigitalOutput);
      }
      if (entityInfoMicrophone_ != null) {
        output.WriteRawTag(186, 6);
        output.WriteMessage(EntityInfoMicrophone);
      }
      if (entityInfoPtz_ != null) {
        output.WriteRawTag(194, 6);
        output.WriteMessage(EntityInfoPtz);
      }
      if (entityInfoSerialPort_ != null) {
        output.WriteRawTag(202, 6);
        output.WriteMessage(EntityInfoSerialPort);
      }
      if (entityInfoSpeaker_ != null) {
        output.WriteRawTag(210, 6);
        output.WriteMessage(EntityInfoSpeaker);
      }
      if (entityInfoAnalyticChannel_ != null) {
        output.WriteRawTag(218, 6);
        output.WriteMessage(EntityInfoAnalyticChannel);
      }
      if (entityInfoPresenceDetector_ != null) {
        output.WriteRawTag(226, 6);
        output.WriteMessage(EntityInfoPresenceDetector);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDeprecatedDeviceId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeprecatedDeviceId);
      }
      if (HasLogicalId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LogicalId);
      }
      if (userStrings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserStrings);
      }
      if (HasEnabled) {
        size += 1 + 1;
      }
      if (gid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
      }
      if (HasIndex) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
      }
      if (HasPaused) {
        size += 1 + 1;
      }
      if (HasEntityType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EntityType);
      }
      if (locationInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LocationInfo);
      }
      if (entityInfoCamera_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoCamera);
      }
      if (entityInfoDigitalInput_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoDigitalInput);
      }
      if (entityInfoDigitalOutput_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoDigitalOutput);
      }
      if (entityInfoMicrophone_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoMicrophone);
      }
      if (entityInfoPtz_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoPtz);
      }
      if (entityInfoSerialPort_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoSerialPort);
      }
      if (entityInfoSpeaker_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoSpeaker);
      }
      if (entityInfoAnalyticChannel_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoAnalyticChannel);
      }
      if (entityInfoPresenceDetector_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EntityInfoPresenceDetector);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(EntityInfo other) {
      if (other == null) {
        return;
      }
      if (other.HasDeprecatedDeviceId) {
        DeprecatedDeviceId = other.DeprecatedDeviceId;
      }
      if (other.HasLogicalId) {
        LogicalId = other.LogicalId;
      }
      if (other.userStrings_ != null) {
        if (userStrings_ == null) {
          UserStrings = new global::Pb.CmnSys.SystemInfos.DeviceUserStrings();
        }
        UserStrings.MergeFrom(other.UserStrings);
      }
      if (other.HasEnabled) {
        Enabled = other.Enabled;
      }
      if (other.gid_ != null) {
        if (gid_ == null) {
          Gid = new global::Pb.CmnSys.Gid();
        }
        Gid.MergeFrom(other.Gid);
      }
      if (other.HasIndex) {
        Index = other.Index;
      }
      if (other.HasPaused) {
        Paused = other.Paused;
      }
      if (other.HasEntityType) {
        EntityType = other.EntityType;
      }
      if (other.locationInfo_ != null) {
        if (locationInfo_ == null) {
          LocationInfo = new global::Pb.CmnSys.SystemInfos.LocationInfo();
        }
        LocationInfo.MergeFrom(other.LocationInfo);
      }
      if (other.entityInfoCamera_ != null) {
        if (entityInfoCamera_ == null) {
          EntityInfoCamera = new global::Pb.CmnSys.SystemInfos.EntityInfoCamera();
        }
        EntityInfoCamera.MergeFrom(other.EntityInfoCamera);
      }
      if (other.entityInfoDigitalInput_ != null) {
        if (entityInfoDigitalInput_ == null) {
          EntityInfoDigitalInput = new global::Pb.CmnSys.SystemInfos.EntityInfoDigitalInput();
        }
        EntityInfoDigitalInput.MergeFrom(other.EntityInfoDigitalInput);
      }
      if (other.entityInfoDigitalOutput_ != null) {
        if (entityInfoDigitalOutput_ == null) {
          EntityInfoDigitalOutput = new global::Pb.CmnSys.SystemInfos.EntityInfoDigitalOutput();
        }
        EntityInfoDigitalOutput.MergeFrom(other.EntityInfoDigitalOutput);
      }
      if (other.entityInfoMicrophone_ != null) {
        if (entityInfoMicrophone_ == null) {
          EntityInfoMicrophone = new global::Pb.CmnSys.SystemInfos.EntityInfoMicrophone();
        }
        EntityInfoMicrophone.MergeFrom(other.EntityInfoMicrophone);
      }
      if (other.entityInfoPtz_ != null) {
        if (entityInfoPtz_ == null) {
          EntityInfoPtz = new global::Pb.CmnSys.SystemInfos.EntityInfoPtz();
        }
        EntityInfoPtz.MergeFrom(other.EntityInfoPtz);
      }
      if (other.entityInfoSerialPort_ != null) {
        if (entityInfoSerialPort_ == null) {
          EntityInfoSerialPort = new global::Pb.CmnSys.SystemInfos.EntityInfoSerialPort();
        }
        EntityInfoSerialPort.MergeFrom(other.EntityInfoSerialPort);
      }
      if (other.entityInfoSpeaker_ != null) {
        if (entityInfoSpeaker_ == null) {
          EntityInfoSpeaker = new global::Pb.CmnSys.SystemInfos.EntityInfoSpeaker();
        }
        EntityInfoSpeaker.MergeFrom(other.EntityInfoSpeaker);
      }
      if (other.entityInfoAnalyticChannel_ != null) {
        if (entityInfoAnalyticChannel_ == null) {
          EntityInfoAnalyticChannel = new global::Pb.CmnSys.SystemInfos.EntityInfoAnalyticChannel();
        }
        EntityInfoAnalyticChannel.MergeFrom(other.EntityInfoAnalyticChannel);
      }
      if (other.entityInfoPresenceDetector_ != null) {
        if (entityInfoPresenceDetector_ == null) {
          EntityInfoPresenceDetector = new global::Pb.CmnSys.SystemInfos.EntityInfoPresenceDetector();
        }
        EntityInfoPresenceDetector.MergeFrom(other.EntityInfoPresenceDetector);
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
            DeprecatedDeviceId = input.ReadString();
            break;
          }
          case 16: {
            LogicalId = input.ReadUInt32();
            break;
          }
          case 26: {
            if (userStrings_ == null) {
              UserStrings = new global::Pb.CmnSys.SystemInfos.DeviceUserStrings();
            }
            input.ReadMessage(UserStrings);
            break;
          }
          case 32: {
            Enabled = input.ReadBool();
            break;
          }
          case 42: {
            if (gid_ == null) {
              Gid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(Gid);
            break;
          }
          case 48: {
            Index = input.ReadUInt32();
            break;
          }
          case 56: {
            Paused = input.ReadBool();
            break;
          }
          case 120: {
            EntityType = (global::Pb.CmnSys.SystemInfos.EntityType) input.ReadEnum();
            break;
          }
          case 130: {
            if (locationInfo_ == null) {
              LocationInfo = new global::Pb.CmnSys.SystemInfos.LocationInfo();
            }
            input.ReadMessage(LocationInfo);
            break;
          }
          case 802: {
            if (entityInfoCamera_ == null) {
              EntityInfoCamera = new global::Pb.CmnSys.SystemInfos.EntityInfoCamera();
            }
            input.ReadMessage(EntityInfoCamera);
            break;
          }
          case 810: {
            if (entityInfoDigitalInput_ == null) {
              EntityInfoDigitalInput = new global::Pb.CmnSys.SystemInfos.EntityInfoDigitalInput();
            }
            input.ReadMessage(EntityInfoDigitalInput);
            break;
          }
          case 818: {
            if (entityInfoDigitalOutput_ == null) {
              EntityInfoDigitalOutput = new global::Pb.CmnSys.SystemInfos.EntityInfoDigitalOutput();
            }
            input.ReadMessage(EntityInfoDigitalOutput);
            break;
          }
          case 826: {
            if (entityInfoMicrophone_ == null) {
              EntityInfoMicrophone = new global::Pb.CmnSys.SystemInfos.EntityInfoMicrophone();
            }
            input.ReadMessage(EntityInfoMicrophone);
            break;
          }
          case 834: {
            if (entityInfoPtz_ == null) {
              EntityInfoPtz = new global::Pb.CmnSys.SystemInfos.EntityInfoPtz();
            }
            input.ReadMessage(EntityInfoPtz);
            break;
          }
          case 842: {
            if (entityInfoSerialPort_ == null) {
              EntityInfoSerialPort = new global::Pb.CmnSys.SystemInfos.EntityInfoSerialPort();
            }
            input.ReadMessage(EntityInfoSerialPort);
            break;
          }
          case 850: {
            if (entityInfoSpeaker_ == null) {
              EntityInfoSpeaker = new global::Pb.CmnSys.SystemInfos.EntityInfoSpeaker();
            }
            input.ReadMessage(EntityInfoSpeaker);
            break;
          }
          case 858: {
            if (entityInfoAnalyticChannel_ == null) {
              EntityInfoAnalyticChannel = new global::Pb.CmnSys.SystemInfos.EntityInfoAnalyticChannel();
            }
            input.ReadMessage(EntityInfoAnalyticChannel);
            break;
          }
          case 866: {
            if (entityInfoPresenceDetector_ == null) {
              EntityInfoPresenceDetector = new global::Pb.CmnSys.SystemInfos.EntityInfoPresenceDetector();
            }
            input.ReadMessage(EntityInfoPresenceDetector);
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private string deprecatedDeviceId_;

    private uint logicalId_;
    private global::Pb.CmnSys.SystemInfos.DeviceUserStrings userStrings_;

    private bool enabled_;
    private global::Pb.CmnSys.Gid gid_;

    private uint index_;

    private bool paused_;

    private global::Pb.CmnSys.SystemInfos.EntityType entityType_;
    private global::Pb.CmnSys.SystemInfos.LocationInfo locationInfo_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoCamera entityInfoCamera_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoDigitalInput entityInfoDigitalInput_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoDigitalOutput entityInfoDigitalOutput_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoMicrophone entityInfoMicrophone_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoPtz entityInfoPtz_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoSerialPort entityInfoSerialPort_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoSpeaker entityInfoSpeaker_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoAnalyticChannel entityInfoAnalyticChannel_;
    private global::Pb.CmnSys.SystemInfos.EntityInfoPresenceDetector entityInfoPresenceDetector_;
  
  }

  public sealed partial class SiteHealthInfo : pb::IMessage<SiteHealthInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
   
    private static readonly pb::MessageParser<SiteHealthInfo> _parser = new pb::MessageParser<SiteHealthInfo>(() => new SiteHealthInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SiteHealthInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteHealthInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteHealthInfo(SiteHealthInfo other) : this() {
      _hasBits0 = other._hasBits0;
      siteHealthState_ = other.siteHealthState_;
      siteName_ = other.siteName_;
      clusterGid_ = other.clusterGid_ != null ? other.clusterGid_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SiteHealthInfo Clone() {
      return new SiteHealthInfo(this);
    }

    /// <summary>Field number for the "site_health_state" field.</summary>
    public const int SiteHealthStateFieldNumber = 1;
    private readonly static uint SiteHealthStateDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint SiteHealthState {
      get { if ((_hasBits0 & 1) != 0) { return siteHealthState_; } else { return SiteHealthStateDefaultValue; } }
      set {
        _hasBits0 |= 1;
        siteHealthState_ = value;
      }
    }
    /// <summary>Gets whether the "site_health_state" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSiteHealthState {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "site_health_state" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSiteHealthState() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "site_name" field.</summary>
    public const int SiteNameFieldNumber = 2;
    private readonly static string SiteNameDefaultValue = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SiteName {
      get { return siteName_ ?? SiteNameDefaultValue; }
      set {
        siteName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "site_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSiteName {
      get { return siteName_ != null; }
    }
    /// <summary>Clears the value of the "site_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSiteName() {
      siteName_ = null;
    }

    /// <summary>Field number for the "cluster_gid" field.</summary>
    public const int ClusterGidFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Gid ClusterGid {
      get { return clusterGid_; }
      set {
        clusterGid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SiteHealthInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SiteHealthInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SiteHealthState != other.SiteHealthState) return false;
      if (SiteName != other.SiteName) return false;
      if (!object.Equals(ClusterGid, other.ClusterGid)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasSiteHealthState) hash ^= SiteHealthState.GetHashCode();
      if (HasSiteName) hash ^= SiteName.GetHashCode();
      if (clusterGid_ != null) hash ^= ClusterGid.GetHashCode();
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
      if (HasSiteHealthState) {
        output.WriteRawTag(8);
        output.WriteUInt32(SiteHealthState);
      }
      if (HasSiteName) {
        output.WriteRawTag(18);
        output.WriteString(SiteName);
      }
      if (clusterGid_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ClusterGid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasSiteHealthState) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SiteHealthState);
      }
      if (HasSiteName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SiteName);
      }
      if (clusterGid_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClusterGid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SiteHealthInfo other) {
      if (other == null) {
        return;
      }
      if (other.HasSiteHealthState) {
        SiteHealthState = other.SiteHealthState;
      }
      if (other.HasSiteName) {
        SiteName = other.SiteName;
      }
      if (other.clusterGid_ != null) {
        if (clusterGid_ == null) {
          ClusterGid = new global::Pb.CmnSys.Gid();
        }
        ClusterGid.MergeFrom(other.ClusterGid);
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
          case 8: {
            SiteHealthState = input.ReadUInt32();
            break;
          }
          case 18: {
            SiteName = input.ReadString();
            break;
          }
          case 26: {
            if (clusterGid_ == null) {
              ClusterGid = new global::Pb.CmnSys.Gid();
            }
            input.ReadMessage(ClusterGid);
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private uint siteHealthState_;

    private string siteName_;
    private global::Pb.CmnSys.Gid clusterGid_;
  
  }

  public sealed partial class DeviceBuildInfo : pb::IMessage<DeviceBuildInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DeviceBuildInfo> _parser = new pb::MessageParser<DeviceBuildInfo>(() => new DeviceBuildInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DeviceBuildInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceBuildInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceBuildInfo(DeviceBuildInfo other) : this() {
      _hasBits0 = other._hasBits0;
      buildMode_ = other.buildMode_;
      buildType_ = other.buildType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceBuildInfo Clone() {
      return new DeviceBuildInfo(this);
    }

    /// <summary>Field number for the "build_mode" field.</summary>
    public const int BuildModeFieldNumber = 1;
    private readonly static global::Pb.CmnSys.SystemInfos.DeviceBuildMode BuildModeDefaultValue = global::Pb.CmnSys.SystemInfos.DeviceBuildMode.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DeviceBuildMode BuildMode {
      get { if ((_hasBits0 & 1) != 0) { return buildMode_; } else { return BuildModeDefaultValue; } }
      set {
        _hasBits0 |= 1;
        buildMode_ = value;
      }
    }
    /// <summary>Gets whether the "build_mode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBuildMode {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "build_mode" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBuildMode() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "build_type" field.</summary>
    public const int BuildTypeFieldNumber = 2;
    private readonly static global::Pb.CmnSys.SystemInfos.DeviceBuildType BuildTypeDefaultValue = global::Pb.CmnSys.SystemInfos.DeviceBuildType.Unknown;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DeviceBuildType BuildType {
      get { if ((_hasBits0 & 2) != 0) { return buildType_; } else { return BuildTypeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        buildType_ = value;
      }
    }
    /// <summary>Gets whether the "build_type" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBuildType {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "build_type" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBuildType() {
      _hasBits0 &= ~2;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DeviceBuildInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceBuildInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildMode != other.BuildMode) return false;
      if (BuildType != other.BuildType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasBuildMode) hash ^= BuildMode.GetHashCode();
      if (HasBuildType) hash ^= BuildType.GetHashCode();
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
      if (HasBuildMode) {
        output.WriteRawTag(8);
        output.WriteEnum((int) BuildMode);
      }
      if (HasBuildType) {
        output.WriteRawTag(16);
        output.WriteEnum((int) BuildType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasBuildMode) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuildMode);
      }
      if (HasBuildType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuildType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceBuildInfo other) {
      if (other == null) {
        return;
      }
      if (other.HasBuildMode) {
        BuildMode = other.BuildMode;
      }
      if (other.HasBuildType) {
        BuildType = other.BuildType;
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
          case 8: {
            BuildMode = (global::Pb.CmnSys.SystemInfos.DeviceBuildMode) input.ReadEnum();
            break;
          }
          case 16: {
            BuildType = (global::Pb.CmnSys.SystemInfos.DeviceBuildType) input.ReadEnum();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private global::Pb.CmnSys.SystemInfos.DeviceBuildMode buildMode_;

    private global::Pb.CmnSys.SystemInfos.DeviceBuildType buildType_;
  
  }

  public sealed partial class DevicePlatform : pb::IMessage<DevicePlatform>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DevicePlatform> _parser = new pb::MessageParser<DevicePlatform>(() => new DevicePlatform());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DevicePlatform> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DevicePlatform() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DevicePlatform(DevicePlatform other) : this() {
      _hasBits0 = other._hasBits0;
      platform_ = other.platform_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DevicePlatform Clone() {
      return new DevicePlatform(this);
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 1;
    private readonly static uint PlatformDefaultValue = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Platform {
      get { if ((_hasBits0 & 1) != 0) { return platform_; } else { return PlatformDefaultValue; } }
      set {
        _hasBits0 |= 1;
        platform_ = value;
      }
    }
    /// <summary>Gets whether the "platform" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPlatform {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "platform" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPlatform() {
      _hasBits0 &= ~1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DevicePlatform);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DevicePlatform other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Platform != other.Platform) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasPlatform) hash ^= Platform.GetHashCode();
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
      if (HasPlatform) {
        output.WriteRawTag(8);
        output.WriteUInt32(Platform);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasPlatform) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Platform);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DevicePlatform other) {
      if (other == null) {
        return;
      }
      if (other.HasPlatform) {
        Platform = other.Platform;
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
          case 8: {
            Platform = input.ReadUInt32();
            break;
          }
        }
      }
    }
  
  
    private int _hasBits0;

    partial void OnConstruction();

    private uint platform_;
  
  }

  public sealed partial class DeviceVersionInfo : pb::IMessage<DeviceVersionInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// 27 property names. The first 25 carry Deprecated in their names and still hold their slots.
    /// Names are matched by index, so removing one from the list alone would shift Version and
    /// DevicePlatform onto the wrong fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DeviceVersionInfo> _parser = new pb::MessageParser<DeviceVersionInfo>(() => new DeviceVersionInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DeviceVersionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceVersionInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceVersionInfo(DeviceVersionInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceVersionInfo Clone() {
      return new DeviceVersionInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DeviceVersionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceVersionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceVersionInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class DeviceConnectionStatus : pb::IMessage<DeviceConnectionStatus>
      , pb::IBufferMessage
  {
  
    partial void OnConstruction();
  
  }

  public sealed partial class DeviceConnectionProperties : pb::IMessage<DeviceConnectionProperties>
      , pb::IBufferMessage
  {
  
    partial void OnConstruction();
  
  }

  public sealed partial class FirmwareUpgradeStatus : pb::IMessage<FirmwareUpgradeStatus>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<FirmwareUpgradeStatus> _parser = new pb::MessageParser<FirmwareUpgradeStatus>(() => new FirmwareUpgradeStatus());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<FirmwareUpgradeStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmwareUpgradeStatus() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmwareUpgradeStatus(FirmwareUpgradeStatus other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmwareUpgradeStatus Clone() {
      return new FirmwareUpgradeStatus(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as FirmwareUpgradeStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(FirmwareUpgradeStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(FirmwareUpgradeStatus other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class RuleParameter : pb::IMessage<RuleParameter>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<RuleParameter> _parser = new pb::MessageParser<RuleParameter>(() => new RuleParameter());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RuleParameter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleParameter() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleParameter(RuleParameter other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleParameter Clone() {
      return new RuleParameter(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RuleParameter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RuleParameter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RuleParameter other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class RuleDescription : pb::IMessage<RuleDescription>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<RuleDescription> _parser = new pb::MessageParser<RuleDescription>(() => new RuleDescription());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RuleDescription> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleDescription() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleDescription(RuleDescription other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RuleDescription Clone() {
      return new RuleDescription(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RuleDescription);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RuleDescription other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RuleDescription other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class DeviceSetupInfo : pb::IMessage<DeviceSetupInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DeviceSetupInfo> _parser = new pb::MessageParser<DeviceSetupInfo>(() => new DeviceSetupInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DeviceSetupInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceSetupInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceSetupInfo(DeviceSetupInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceSetupInfo Clone() {
      return new DeviceSetupInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DeviceSetupInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceSetupInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceSetupInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class RootMfrStrings : pb::IMessage<RootMfrStrings>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<RootMfrStrings> _parser = new pb::MessageParser<RootMfrStrings>(() => new RootMfrStrings());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RootMfrStrings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RootMfrStrings() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RootMfrStrings(RootMfrStrings other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RootMfrStrings Clone() {
      return new RootMfrStrings(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RootMfrStrings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RootMfrStrings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RootMfrStrings other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class FirmwareVersionsInfo : pb::IMessage<FirmwareVersionsInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<FirmwareVersionsInfo> _parser = new pb::MessageParser<FirmwareVersionsInfo>(() => new FirmwareVersionsInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<FirmwareVersionsInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmwareVersionsInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmwareVersionsInfo(FirmwareVersionsInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FirmwareVersionsInfo Clone() {
      return new FirmwareVersionsInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as FirmwareVersionsInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(FirmwareVersionsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(FirmwareVersionsInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class RootInfo : pb::IMessage<RootInfo>
      , pb::IBufferMessage
 {
    /// <summary>
    /// 25 property names. DeprecatedDeviceId, OriginatingIdDeprecated and DataStoreIdDeprecated
    /// keep their slots for the same reason as in DeviceVersionInfo.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

  
    private static readonly pb::MessageParser<RootInfo> _parser = new pb::MessageParser<RootInfo>(() => new RootInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RootInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RootInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RootInfo(RootInfo other) : this() {
      connectionStatus_ = other.connectionStatus_ != null ? other.connectionStatus_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RootInfo Clone() {
      return new RootInfo(this);
    }

    /// <summary>Field number for the "connection_status" field.</summary>
    public const int ConnectionStatusFieldNumber = 14;
    private global::Pb.CmnSys.SystemInfos.DeviceConnectionStatus connectionStatus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.SystemInfos.DeviceConnectionStatus ConnectionStatus {
      get { return connectionStatus_; }
      set {
        connectionStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RootInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RootInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ConnectionStatus, other.ConnectionStatus)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (connectionStatus_ != null) hash ^= ConnectionStatus.GetHashCode();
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
      if (connectionStatus_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(ConnectionStatus);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (connectionStatus_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionStatus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RootInfo other) {
      if (other == null) {
        return;
      }
      if (other.connectionStatus_ != null) {
        if (connectionStatus_ == null) {
          ConnectionStatus = new global::Pb.CmnSys.SystemInfos.DeviceConnectionStatus();
        }
        ConnectionStatus.MergeFrom(other.ConnectionStatus);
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
          case 114: {
            if (connectionStatus_ == null) {
              ConnectionStatus = new global::Pb.CmnSys.SystemInfos.DeviceConnectionStatus();
            }
            input.ReadMessage(ConnectionStatus);
            break;
          }
        }
      }
    }
  
  }

  public sealed partial class DeviceDiscoveryInfo : pb::IMessage<DeviceDiscoveryInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<DeviceDiscoveryInfo> _parser = new pb::MessageParser<DeviceDiscoveryInfo>(() => new DeviceDiscoveryInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DeviceDiscoveryInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceDiscoveryInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceDiscoveryInfo(DeviceDiscoveryInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DeviceDiscoveryInfo Clone() {
      return new DeviceDiscoveryInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DeviceDiscoveryInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DeviceDiscoveryInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DeviceDiscoveryInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class ApiInfo : pb::IMessage<ApiInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<ApiInfo> _parser = new pb::MessageParser<ApiInfo>(() => new ApiInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ApiInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApiInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApiInfo(ApiInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ApiInfo Clone() {
      return new ApiInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ApiInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ApiInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ApiInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class SharedViewInfo : pb::IMessage<SharedViewInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<SharedViewInfo> _parser = new pb::MessageParser<SharedViewInfo>(() => new SharedViewInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SharedViewInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SharedViewInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SharedViewInfo(SharedViewInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SharedViewInfo Clone() {
      return new SharedViewInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SharedViewInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SharedViewInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SharedViewInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class IntRect : pb::IMessage<IntRect>
      , pb::IBufferMessage
   {
    /// <summary>
    /// The order is Left, Top, Right, Bottom. The message does not ensure that Left is at most
    /// Right or that Top is at most Bottom.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<IntRect> _parser = new pb::MessageParser<IntRect>(() => new IntRect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<IntRect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IntRect() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IntRect(IntRect other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IntRect Clone() {
      return new IntRect(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as IntRect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IntRect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(IntRect other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class PtzPosition : pb::IMessage<PtzPosition>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PtzPosition> _parser = new pb::MessageParser<PtzPosition>(() => new PtzPosition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PtzPosition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPosition() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPosition(PtzPosition other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PtzPosition Clone() {
      return new PtzPosition(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PtzPosition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PtzPosition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PtzPosition other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class PrivacyZone : pb::IMessage<PrivacyZone>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PrivacyZone> _parser = new pb::MessageParser<PrivacyZone>(() => new PrivacyZone());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PrivacyZone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZone() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZone(PrivacyZone other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZone Clone() {
      return new PrivacyZone(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PrivacyZone);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PrivacyZone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PrivacyZone other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class UInt32Range : pb::IMessage<UInt32Range>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Min and Max are stored independently, and parsing accepts a Max below Min.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<UInt32Range> _parser = new pb::MessageParser<UInt32Range>(() => new UInt32Range());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<UInt32Range> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UInt32Range() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UInt32Range(UInt32Range other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UInt32Range Clone() {
      return new UInt32Range(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as UInt32Range);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UInt32Range other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UInt32Range other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class PrivacyZonesInfo : pb::IMessage<PrivacyZonesInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The message does not hold the number of DefaultZones to MaxNumberOfZones, or zone sizes to
    /// the three ranges.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PrivacyZonesInfo> _parser = new pb::MessageParser<PrivacyZonesInfo>(() => new PrivacyZonesInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PrivacyZonesInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZonesInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZonesInfo(PrivacyZonesInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZonesInfo Clone() {
      return new PrivacyZonesInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PrivacyZonesInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PrivacyZonesInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PrivacyZonesInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class PrivacyZones : pb::IMessage<PrivacyZones>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<PrivacyZones> _parser = new pb::MessageParser<PrivacyZones>(() => new PrivacyZones());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PrivacyZones> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZones() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZones(PrivacyZones other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivacyZones Clone() {
      return new PrivacyZones(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PrivacyZones);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PrivacyZones other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PrivacyZones other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }

  public sealed partial class TextSourceInfo : pb::IMessage<TextSourceInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  
    private static readonly pb::MessageParser<TextSourceInfo> _parser = new pb::MessageParser<TextSourceInfo>(() => new TextSourceInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TextSourceInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pb.CmnSys.SystemInfos.CmnSysSystemInfosReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TextSourceInfo() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TextSourceInfo(TextSourceInfo other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TextSourceInfo Clone() {
      return new TextSourceInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TextSourceInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TextSourceInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TextSourceInfo other) {
      if (other == null) {
        return;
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
        }
      }
    }
  
  
    partial void OnConstruction();
  
  }
  #endregion

}

#endregion Designer generated code
