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
            "KA0imQgKEURldmljZVZlcnNpb25JbmZvElMKGmRlcHJlY2F0ZWRfZGV2aWNl",
            "X3BsYXRmb3JtGAEgASgOMi8uUGIuQ21uU3lzLlN5c3RlbUluZm9zLkRlcHJl",
            "Y2F0ZWREZXZpY2VQbGF0Zm9ybRJFChVkZXByZWNhdGVkX2J1aWxkX3R5cGUY",
            "AiABKA4yJi5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuRGV2aWNlQnVpbGRUeXBl",
            "EiAKGGRlcHJlY2F0ZWRfYmFzZV9maXJtX3ZlchgDIAEoBxIkChxkZXByZWNh",
            "dGVkX2Jhc2VfZmlybV9zdWJfdmVyGAQgASgHEhsKE2RlcHJlY2F0ZWRfZmly",
            "bV92ZXIYBSABKRalnoNoHwoXZGVwcmVjYXRlZF9maXJtX3N1Yl92ZXIYBiABKRalnoNo",
            "IgoaZGVwcmVjYXRlZF9maXJtX2NvbXBhdF92ZXIYByABKAcSHAoUZGVwcmVj",
            "YXRlZF9taWNyb192ZXIYCCABKRalnoNoIgoaZGVwcmVjYXRlZF9taWNyb19idWls",
            "ZF9udW0YCSABKA0SIwobZGVwcmVjYXRlZF9taWNyb19sb2NhbF9tb2RzGAog",
            "ASgIEiIKGmRlcHJlY2F0ZWRfbWljcm9fbWl4ZWRfcmV2GAsgASgIEhwKFGRl",
            "cHJlY2F0ZWRfbG9naWNfdmVyGAwgASgHEiIKGmRlcHJlY2F0ZWRfbG9naWNf",
            "YnVpbGRfbnVtGA0gASgNEiMKG2RlcHJlY2F0ZWRfbG9naWNfbG9jYWxfbW9k",
            "cxgOIAEoCBIiChpkZXByZWNhdGVkX2xvZ2ljX21peGVkX3JldhgPIAEoCBIb",
            "ChNkZXByZWNhdGVkX2Jvb3RfdmVyGBAgASgHEiEKGWRlcHJlY2F0ZWRfYm9v",
            "dF9idWlsZF9udW0YESABKA0SIgoaZGVwcmVjYXRlZF9ib290X2xvY2FsX21v",
            "ZHMYEiABKAgSIQoZZGVwcmVjYXRlZF9ib290X21peGVkX3JldhgTIAEoCBIb",
            "ChNkZXByZWNhdGVkX2luaXRfdmVyGBQgASgHEiEKGWRlcHJlY2F0ZWRfaW5p",
            "dF9idWlsZF9udW0YFSABKA0SIgoaZGVwcmVjYXRlZF9pbml0X2xvY2FsX21v",
            "ZHMYFiABKAgSIQoZZGVwcmVjYXRlZF9pbml0X21peGVkX3JldhgXIAEoCBIg",
            "ChhkZXByZWNhdGVkX2FwaV9wcm90b192ZXIYGCABKA0SJwofZGVwcmVjYXRl",
            "ZF9hcGlfcHJvdG9fY29tcGF0X3ZlchgZIAEoDRIPCgd2ZXJzaW9uGBogASgJ",
            "Ej4KD2RldmljZV9wbGF0Zm9ybRgbIAEoCzIlLlBiLkNtblN5cy5TeXN0ZW1J",
            "bmZvcy5EZXZpY2VQbGF0Zm9ybSK0AQoWRGV2aWNlQ29ubmVjdGlvblN0YXR1",
            "cxJGChBjb25uZWN0aW9uX3N0YXRlGAEgASgOMiwuUGIuQ21uU3lzLlN5c3Rl",
            "bUluZm9zLkRldmljZUNvbm5lY3Rpb25TdGF0ZRITCgtlcnJvcl9mbGFncxgC",
            "IAEoDRIUCgxhcHBfZW5kcG9pbnQYAyABKAkSEgoKc3RhcnRfdGltZRgEIAEo",
            "AxITCgtjb25uZWN0YWJsZRgFIAEoCCLbAQoaRGV2aWNlQ29ubmVjdGlvblBy",
            "b3BlcnRpZXMSFgoOZmFpbG92ZXJfbGV2ZWwYASABKA0SEAoIcHJpb3JpdHkY",
            "AiABKA0SEQoJaXNfYWN0aXZlGAMgASgIEhoKEnJlbGlhYmxlX3RyYW5zcG9y",
            "dBgEIAEoCBJkCg9lbmNyeXB0aW9uX21vZGUYBSABKA4yKy5QYi5DbW5TeXMu",
            "U3lzdGVtSW5mb3MuRGV2aWNlRW5jcnlwdGlvbk1vZGU6HkRFVklDRV9FTkNS",
            "WVBUSU9OX01PREVfVU5LTk9XTiK9AQoVRmlybXdhcmVVcGdyYWRlU3RhdHVz",
            "EksKFmZpcm13YXJlX3VwZ3JhZGVfc3RhdGUYASABKA4yKy5QYi5DbW5TeXMu",
            "U3lzdGVtSW5mb3MuRmlybXdhcmVVcGdyYWRlU3RhdGUSDwoHdmVyc2lvbhgC",
            "IAEoDRISCgpzdWJWZXJzaW9uGAMgASgNEhEKCXRpbWVzdGFtcBgEIAEoAxIQ",
            "Cghwcm9ncmVzcxgFIAEoDRINCgVlcnJvchgGIAEoBSJ+Cg1SdWxlUGFyYW1l",
            "dGVyEgwKBG5hbWUYASABKAkSDAoEdHlwZRgCIAEoCRIRCgltaW5fdmFsdWUY",
            "AyABKAkSEQoJbWF4X3ZhbHVlGAQgASgJEhUKDWRlZmF1bHRfdmFsdWUYBSAB",
            "KAkSFAoMdmFsaWRfdmFsdWVzGAYgASgJIlkKD1J1bGVEZXNjcmlwdGlvbhIM",
            "CgRuYW1lGAEgASgJEjgKCnBhcmFtZXRlcnMYAiADKAsyJC5QYi5DbW5TeXMu",
            "U3lzdGVtSW5mb3MuUnVsZVBhcmFtZXRlciK0BAoPRGV2aWNlU2V0dXBJbmZv",
            "EhQKDGdlbmVyYWxfY2FwcxgBIAEoDRIQCghwdHpfY2FwcxgCIAEoDRIUCgxu",
            "ZXR3b3JrX2NhcHMYAyABKA0SGAoQY29tcHJlc3Npb25fY2FwcxgEIAEoDRIT",
            "CgtqcGVnMmtfY2FwcxgFIAEoDRISCgptanBlZ19jYXBzGAYgASgNEhIKCm1w",
            "ZWc0X2NhcHMYByABKA0SEQoJaDI2NF9jYXBzGAggASgNEhgKEGFjcXVpc2l0",
            "aW9uX2NhcHMYCSABKAQSFQoNZXhwb3N1cmVfY2FwcxgKIAEoDRITCgttb3Rp",
            "b25fY2FwcxgLIAEoDRIXCg9kaWdpdGFsX2lvX2NhcHMYDCABKA0SEgoKYXVk",
            "aW9fY2FwcxgNIAEoDRIUCgxzcGVha2VyX2NhcHMYDiABKA0SFQoNYW5hbHl0",
            "aWNfY2FwcxgPIAEoBBIeChZhY3F1aXNpdGlvbl9uaWdodF9jYXBzGBAgASgE",
            "EhsKE2V4cG9zdXJlX25pZ2h0X2NhcHMYESABKA0SHQoVc3RyZWFtX3JlY29y",
            "ZGluZ19jYXBzGBIgASgNEh4KFnByb2ZpbGVfcmVjb3JkaW5nX2NhcHMYEyAB",
            "KA0SEQoJaDI2NV9jYXBzGBQgASgNEkoKGmFuYWx5dGljX3J1bGVfZGVzY3Jp",
            "cHRpb25zGBUgAygLMiYuUGIuQ21uU3lzLlN5c3RlbUluZm9zLlJ1bGVEZXNj",
            "cmlwdGlvbiJSCg5Sb290TWZyU3RyaW5ncxIQCghwYXJ0X251bRgBIAEoCRIS",
            "CgpzZXJpYWxfbnVtGAIgASgJEgsKA21mchgDIAEoCRINCgVtb2RlbBgEIAEo",
            "CSIvChRGaXJtd2FyZVZlcnNpb25zSW5mbxIXCg9taW5pbXVtX3ZlcnNpb24Y",
            "ASABKAkiggoKCFJvb3RJbmZvEhwKFGRlcHJlY2F0ZWRfZGV2aWNlX2lkGAEg",
            "ASgJEi0KA21mZxgCIAEoDjIgLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5EZXZp",
            "Y2VNZmcSMgoJcm9vdF90eXBlGAMgASgOMh8uUGIuQ21uU3lzLlN5c3RlbUlu",
            "Zm9zLlJvb3RUeXBlEjwKC2Zvcm1fZmFjdG9yGAQgASgOMicuUGIuQ21uU3lz",
            "LlN5c3RlbUluZm9zLkRldmljZUZvcm1GYWN0b3ISPgoMdmVyc2lvbl9pbmZv",
            "GAUgASgLMiguUGIuQ21uU3lzLlN5c3RlbUluZm9zLkRldmljZVZlcnNpb25J",
            "bmZvEjoKCmJ1aWxkX2luZm8YBiABKAsyJi5QYi5DbW5TeXMuU3lzdGVtSW5m",
            "b3MuRGV2aWNlQnVpbGRJbmZvEj8KEHJvb3RfbWZyX3N0cmluZ3MYByABKAsy",
            "JS5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuUm9vdE1mclN0cmluZ3MSPQoLdXNl",
            "cl9zdHJpbmcYCCABKAsyKC5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuRGV2aWNl",
            "VXNlclN0cmluZ3MSGAoQcGh5c2ljYWxfYWRkcmVzcxgJIAEoCRI3CgxlbnRp",
            "dHlfaW5mb3MYCiADKAsyIS5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuRW50aXR5",
            "SW5mbxI2CghhcGlfdHlwZRgLIAEoDjIkLlBiLkNtblN5cy5TeXN0ZW1JbmZv",
            "cy5EZXZpY2VBcGlUeXBlElAKFWNvbm5lY3Rpb25fcHJvcGVydGllcxgMIAEo",
            "CzIxLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5EZXZpY2VDb25uZWN0aW9uUHJv",
            "cGVydGllcxIuCg5kYXRlX3RpbWVfem9uZRgNIAEoCzIWLlBiLkVhZ2xlLkRh",
            "dGVUaW1lWm9uZRJIChFjb25uZWN0aW9uX3N0YXR1cxgOIAEoCzItLlBiLkNt",
            "blN5cy5TeXN0ZW1JbmZvcy5EZXZpY2VDb25uZWN0aW9uU3RhdHVzEiEKGW9y",
            "aWdpbmF0aW5nX2lkX2RlcHJlY2F0ZWQYDyABKAwSIAoYZGF0YV9zdG9yZV9p",
            "ZF9kZXByZWNhdGVkGBAgASgMEhYKDm1hbnVhbGx5X2FkZGVkGBEgASgIEk0K",
            "F2Zpcm13YXJlX3VwZ3JhZGVfc3RhdHVzGBIgASgLMiwuUGIuQ21uU3lzLlN5",
            "c3RlbUluZm9zLkZpcm13YXJlVXBncmFkZVN0YXR1cxI6CgpzZXR1cF9pbmZv",
            "GBMgASgLMiYuUGIuQ21uU3lzLlN5c3RlbUluZm9zLkRldmljZVNldHVwSW5m",
            "bxIbCgNnaWQYFCABKAsyDi5QYi5DbW5TeXMuR2lkEhEKCXVzZXJfbmFtZRgV",
            "IAEoCRIdChVyZXBsYWNlbWVudF9kZXZpY2VfaWQYFiABKAkSJAocZW5kcG9p",
            "bnRfcmVmZXJlbmNlX2RldmljZV9pZBgXIAEoCRI6Cg1sb2NhdGlvbl9pbmZv",
            "GBggASgLMiMuUGIuQ21uU3lzLlN5c3RlbUluZm9zLkxvY2F0aW9uSW5mbxJL",
            "ChZmaXJtd2FyZV92ZXJzaW9uc19pbmZvGBkgASgLMisuUGIuQ21uU3lzLlN5",
            "c3RlbUluZm9zLkZpcm13YXJlVmVyc2lvbnNJbmZvIrsEChNEZXZpY2VEaXNj",
            "b3ZlcnlJbmZvEiIKCmRldmljZV9naWQYASABKAsyDi5QYi5DbW5TeXMuR2lk",
            "EhEKCWRldmljZV9pZBgDIAEoCRIyCglyb290X3R5cGUYBCABKA4yHy5QYi5D",
            "bW5TeXMuU3lzdGVtSW5mb3MuUm9vdFR5cGUSGAoQcGh5c2ljYWxfYWRkcmVz",
            "cxgFIAEoCRIUCgxkaXNwbGF5X25hbWUYBiABKAkSMQoJYXBpX2luZm9zGAcg",
            "AygLMh4uUGIuQ21uU3lzLlN5c3RlbUluZm9zLkFwaUluZm8SPwoQcm9vdF9t",
            "ZnJfc3RyaW5ncxgIIAEoCzIlLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5Sb290",
            "TWZyU3RyaW5ncxI+Cgx1c2VyX3N0cmluZ3MYCSABKAsyKC5QYi5DbW5TeXMu",
            "U3lzdGVtSW5mb3MuRGV2aWNlVXNlclN0cmluZ3MSPAoLZm9ybV9mYWN0b3IY",
            "CiABKA4yJy5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuRGV2aWNlRm9ybUZhY3Rv",
            "chIYChBmaXJtd2FyZV92ZXJzaW9uGAsgASgJEi0KA21mZxgMIAEoDjIgLlBi",
            "LkNtblN5cy5TeXN0ZW1JbmZvcy5EZXZpY2VNZmcSNQodZW5kcG9pbnRfcmVm",
            "ZXJlbmNlX2RldmljZV9naWQYDSABKAsyDi5QYi5DbW5TeXMuR2lkEhcKD2Zh",
            "Y3RvcnlfZGVmYXVsdBgOIAEoCCI5CgdBcGlJbmZvEhcKD2RldmljZV9hcGlf",
            "dHlwZRgBIAEoBRIVCg1hcHBfZW5kcG9pbnRzGAcgAygJIpEBCg5TaGFyZWRW",
            "aWV3SW5mbxInCg9zaGFyZWRfdmlld19naWQYASABKAsyDi5QYi5DbW5TeXMu",
            "R2lkEiYKDnNhdmVkX3ZpZXdfZ2lkGAIgASgLMg4uUGIuQ21uU3lzLkdpZBIu",
            "ChZjb2xsYWJvcmF0aW5nX3Nlc3Npb25zGAMgAygLMg4uUGIuQ21uU3lzLkdp",
            "ZCJDCgdJbnRSZWN0EgwKBGxlZnQYASABKA0SCwoDdG9wGAIgASgNEg0KBXJp",
            "Z2h0GAMgASgNEg4KBmJvdHRvbRgEIAEoDSIuCgtQdHpQb3NpdGlvbhIJCgFw",
            "GAEgASgCEgkKAXQYAiABKAISCQoBehgDIAEoAiJ1CgtQcml2YWN5Wm9uZRIs",
            "CgRyZWN0GAEgASgLMh4uUGIuQ21uU3lzLlN5c3RlbUluZm9zLkludFJlY3QS",
            "OAoMcHR6X3Bvc2l0aW9uGAIgASgLMiIuUGIuQ21uU3lzLlN5c3RlbUluZm9z",
            "LlB0elBvc2l0aW9uIicKC1VJbnQzMlJhbmdlEgsKA21pbhgBIAEoDRILCgNt",
            "YXgYAiABKA0ilQIKEFByaXZhY3lab25lc0luZm8SGwoTbWF4X251bWJlcl9v",
            "Zl96b25lcxgBIAEoDRI5Cg1kZWZhdWx0X3pvbmVzGAIgAygLMiIuUGIuQ21u",
            "U3lzLlN5c3RlbUluZm9zLlByaXZhY3lab25lEjcKC3dpZHRoX3JhbmdlGAMg",
            "ASgLMiIuUGIuQ21uU3lzLlN5c3RlbUluZm9zLlVJbnQzMlJhbmdlEjgKDGhl",
            "aWdodF9yYW5nZRgEIAEoCzIiLlBiLkNtblN5cy5TeXN0ZW1JbmZvcy5VSW50",
            "MzJSYW5nZRI2CgphcmVhX3JhbmdlGAUgASgLMiIuUGIuQ21uU3lzLlN5c3Rl",
            "bUluZm9zLlVJbnQzMlJhbmdlIkgKDFByaXZhY3lab25lcxI4Cgxwcml2YWN5",
            "X3pvbmUYASADKAsyIi5QYi5DbW5TeXMuU3lzdGVtSW5mb3MuUHJpdmFjeVpv",
            "bmUi/wEKDlRleHRTb3VyY2VJbmZvEhsKA2dpZBgBIAEoCzIOLlBiLkNtblN5",
            "cy5HaWQSEAoIZGV2aWNlSWQYAiABKAkSDAoEbmFtZRgDIAEoCRIlCg1saW5r",
            "ZWRDYW1lcmFzGAQgAygLMg4uUGIuQ21uU3lzLkdpZBI2CgVzdGF0ZRgFIAEo",
            "DjInLlBiLkNtblN5cy5UZXh0VHJhbnNhY3QuVGV4dFNvdXJjZVN0YXRlEicK",
            "D2RhdGFfZm9ybWF0X2dpZBgGIAEoCzIOLlBiLkNtblN5cy5HaWQSKAoQd2F0",
            "Y2hfZ3JvdXBfZ2lkcxgHIAMoCzIOLlBiLkNtblN5cy5HaWQq0wIKBk9zVHlw",
            "ZRISCgVFUlJPUhD///////////8BEgsKB1VOS05PV04QABIJCgVMSU5VWBAB",
            "Eg4KCldJTkRPV1NfMTAQAhIXChNXSU5ET1dTX1NFUlZFUl8yMDE5EAMSFQoR",
            "V0lORE9XU184X1BPSU5UXzEQBBIaChZXSU5ET1dTX1NFUlZFUl8yMDEyX1Iy",
            "EAUSDQoJV0lORE9XU184EAYSFwoTV0lORE9XU19TRVJWRVJfMjAxMhAHEg0K",
            "CVdJTkRPV1NfNxAIEhoKFldJTkRPV1NfU0VSVkVSXzIwMDhfUjIQCRIQCgxC",
            "RUZPUkVfV0lOXzcQChIaChZXSU5ET1dTX1NFUlZFUl9VTktOT1dOEAsSFwoT",
            "V0lORE9XU19TRVJWRVJfMjAxNhAMEhcKE1dJTkRPV1NfU0VSVkVSXzIwMjIQ",
            "DRIOCgpXSU5ET1dTXzExEA4qrQEKDUltYWdlRW5jb2RpbmcSHAoWSU1BR0Vf",
            "RU5DT0RJTkdfVU5LTk9XThCfjQYSGQoVSU1BR0VfRU5DT0RJTkdfSlBFRzJL",
            "EAASFwoTSU1BR0VfRU5DT0RJTkdfSlBFRxABEhgKFElNQUdFX0VOQ09ESU5H",
            "X01QRUc0EAISFwoTSU1BR0VfRU5DT0RJTkdfSDI2NBADEhcKE0lNQUdFX0VO",
            "Q09ESU5HX0gyNjUQBCr6AgoKRW50aXR5VHlwZRIXChNFTlRJVFlfVFlQRV9V",
            "TktOT1dOEAASFgoSRU5USVRZX1RZUEVfQ0FNRVJBEAESFwoTRU5USVRZX1RZ",
            "UEVfTU9OSVRPUhACEhoKFkVOVElUWV9UWVBFX01JQ1JPUEhPTkUQAxIXChNF",
            "TlRJVFlfVFlQRV9TUEVBS0VSEAQSHQoZRU5USVRZX1RZUEVfRElHSVRBTF9J",
            "TlBVVBAFEh4KGkVOVElUWV9UWVBFX0RJR0lUQUxfT1VUUFVUEAYSGwoXRU5U",
            "SVRZX1RZUEVfU0VSSUFMX1BPUlQQBxITCg9FTlRJVFlfVFlQRV9QVFoQCBIg",
            "ChxFTlRJVFlfVFlQRV9BTkFMWVRJQ19DSEFOTkVMEAkSGAoURU5USVRZX1RZ",
            "UEVfSU5URVJOQUwQChIhCh1FTlRJVFlfVFlQRV9QUkVTRU5DRV9ERVRFQ1RP",
            "UhALEh0KGUVOVElUWV9UWVBFX1JFUExBWV9DQU1FUkEQDCqFAQoPRGV2aWNl",
            "QnVpbGRUeXBlEh0KGURFVklDRV9CVUlMRF9UWVBFX1VOS05PV04QABIaChZE",
            "RVZJQ0VfQlVJTERfVFlQRV9CQVNFEAESHAoYREVWSUNFX0JVSUxEX1RZUEVf",
            "QlVSTklOEAISGQoVREVWSUNFX0JVSUxEX1RZUEVfQVBQEAMqkgEKD0Rldmlj",
            "ZUJ1aWxkTW9kZRIdChlERVZJQ0VfQlVJTERfTU9ERV9VTktOT1dOEAASHQoZ",
            "REVWSUNFX0JVSUxEX01PREVfUkVMRUFTRRABEhsKF0RFVklDRV9CVUlMRF9N",
            "T0RFX0RFQlVHEAISJAogREVWSUNFX0JVSUxEX01PREVfUkVMRUFTRV9TWU1C",
            "T0wQAyqmBAoJRGV2aWNlTWZnEhYKEkRFVklDRV9NRkdfVU5LTk9XThAAEhcK",
            "E0RFVklDRV9NRkdfQVZJR0lMT04QARITCg9ERVZJQ0VfTUZHX0FYSVMQAhIT",
            "Cg9ERVZJQ0VfTUZHX1NPTlkQAxIYChRERVZJQ0VfTUZHX1BBTkFTT05JQxAE",
            "EhQKEERFVklDRV9NRkdfUEVMQ08QBRIUChBERVZJQ0VfTUZHX0JPU0NIEAYS",
            "FgoSREVWSUNFX01GR19BUkVDT05UEAcSGAoUREVWSUNFX01GR19MQU5UUk9O",
            "SVgQCBIWChJERVZJQ0VfTUZHX1NBTVNVTkcQCRIUChBERVZJQ0VfTUZHX1NB",
            "TllPEAoSFgoSREVWSUNFX01GR19NT0JPVElYEAsSFgoSREVWSUNFX01GR19W",
            "SURFT0lEEAwSEwoPREVWSUNFX01GR19BQ1RJEA0SGAoUREVWSUNFX01GR19E",
            "QUxMTUVJRVIQDhIUChBERVZJQ0VfTUZHX0lRRVlFEA8SEwoPREVWSUNFX01G",
            "R19NT1hBEBASHAoYREVWSUNFX01GR19WSURFT0lRUklBTFRPEBESFQoRREVW",
            "SUNFX01GR19FREVTSVgQEhIgChxERVZJQ0VfTUZHX01PVE9ST0xBU09MVVRJ",
            "T05TEBMSHQoZREVWSUNFX01GR19UT0FDT1JQT1JBVElPThAUEhgKFERFVklD",
            "RV9NRkdfSE9ORVlXRUxMEBUqpgUKDURldmljZUFwaVR5cGUSFgoSREVWSUNF",
            "X0FQSV9VTktOT1dOEAASHAoYREVWSUNFX0FQSV9BVklHSUxPTl9TT0FQEAES",
            "GQoVREVWSUNFX0FQSV9BWElTX1ZBUElYEAISHQoZREVWSUNFX0FQSV9QQU5B",
            "U09OSUNfSFRUUBADEhsKF0RFVklDRV9BUElfQVJFQ09OVF9IVFRQEAQSHAoY",
            "REVWSUNFX0FQSV9MQU5UUk9OSVhfVENQEAUSGAoUREVWSUNFX0FQSV9TT05Z",
            "X0hUVFAQBhIbChdERVZJQ0VfQVBJX1NBTVNVTkdfSFRUUBAHEhkKFURFVklD",
            "RV9BUElfU0FOWU9fSFRUUBAIEhkKFURFVklDRV9BUElfT05WSUZfU09BUBAJ",
            "EhsKF0RFVklDRV9BUElfTU9CT1RJWF9IVFRQEAoSGwoXREVWSUNFX0FQSV9W",
            "SURFT0lRX0hUVFAQCxIYChRERVZJQ0VfQVBJX0FDVElfSFRUUBAMEhkKFURF",
            "VklDRV9BUElfUEVMQ09fU09BUBANEhkKFURFVklDRV9BUElfSVFFWUVfSFRU",
            "UBAOEhoKFkRFVklDRV9BUElfTU9YQV9NT0RCVVMQDxIbChdERVZJQ0VfQVBJ",
            "X0dFTkVSSUNfUlRTUBAQEhkKFURFVklDRV9BUElfQk9TQ0hfSFRUUBAREhsK",
            "F0RFVklDRV9BUElfQVZJR0lMT05fUFJPEBISIQodREVWSUNFX0FQSV9WSURF",
            "T0lRUklBTFRPX0hUVFAQExIfChtERVZJQ0VfQVBJX0xPQ0FMX0RJR0lUQUxf",
            "SU8QFBIZChVERVZJQ0VfQVBJX1RDUF9TRVJWRVIQFRIjCh9ERVZJQ0VfQVBJ",
            "X0FWSUdJTE9OX0xFR0FDWV9TT0FQEBYqqgEKEERldmljZUZvcm1GYWN0b3IS",
            "HgoaREVWSUNFX0ZPUk1fRkFDVE9SX1VOS05PV04QABIdChlERVZJQ0VfRk9S",
            "TV9GQUNUT1JfQ0FNRVJBEAESHgoaREVWSUNFX0ZPUk1fRkFDVE9SX0VOQ09E",
            "RVIQAhIbChdERVZJQ0VfRk9STV9GQUNUT1JfRE9NRRADEhoKFkRFVklDRV9G",
            "T1JNX0ZBQ1RPUl9BUEQQBCrVAgoYRGVwcmVjYXRlZERldmljZVBsYXRmb3Jt",
            "EhsKF0RFVklDRV9QTEFURk9STV9VTktOT1dOEAASGAoUREVWSUNFX1BMQVRG",
            "T1JNX1QwMDEQARIYChRERVZJQ0VfUExBVEZPUk1fVDAwMhACEhgKFERFVklD",
            "RV9QTEFURk9STV9UMDAzEAMSGAoUREVWSUNFX1BMQVRGT1JNX1QwMDQQBBIY",
            "ChRERVZJQ0VfUExBVEZPUk1fVDAwNRAFEhgKFERFVklDRV9QTEFURk9STV9U",
            "MDA2EAYSGAoUREVWSUNFX1BMQVRGT1JNX1QwMDcQBxIYChRERVZJQ0VfUExB",
            "VEZPUk1fVDAwOBAIEhgKFERFVklDRV9QTEFURk9STV9UMTAwEGQSGAoUREVW",
            "SUNFX1BMQVRGT1JNX1QxMDEQZRIYChRERVZJQ0VfUExBVEZPUk1fVDEwMhBm",
            "Ko0CChVEZXZpY2VDb25uZWN0aW9uU3RhdGUSIwofREVWSUNFX0NPTk5FQ1RJ",
            "T05fU1RBVEVfVU5LTk9XThAAEigKJERFVklDRV9DT05ORUNUSU9OX1NUQVRF",
            "X0RJU0NPTk5FQ1RFRBABEigKJERFVklDRV9DT05ORUNUSU9OX1NUQVRFX0lO",
            "SVRJQUxJWklORxACEiUKIURFVklDRV9DT05ORUNUSU9OX1NUQVRFX0NPTk5F",
            "Q1RFRBADEicKI0RFVklDRV9DT05ORUNUSU9OX1NUQVRFX0xPTkdfRkFJTEVE",
            "EAQSKwonREVWSUNFX0NPTk5FQ1RJT05fU1RBVEVfRkFDVE9SWV9ERUZBVUxU",
            "EAUq2QEKFERldmljZUVuY3J5cHRpb25Nb2RlEisKHkRFVklDRV9FTkNSWVBU",
            "SU9OX01PREVfVU5LTk9XThD///////////8BEiIKHkRFVklDRV9FTkNSWVBU",
            "SU9OX01PREVfT1BFTlNTTBAAEiMKH0RFVklDRV9FTkNSWVBUSU9OX01PREVf",
            "RklQUzE0MDIQARInCiNERVZJQ0VfRU5DUllQVElPTl9NT0RFX0NSWVBUUl9N",
            "SUNSTxACEiIKHkRFVklDRV9FTkNSWVBUSU9OX01PREVfTlhQX1RQTRADKukB",
            "ChRGaXJtd2FyZVVwZ3JhZGVTdGF0ZRIiCh5GSVJNV0FSRV9VUEdSQURFX1NU",
            "QVRFX1VOS05PV04QABIfChtGSVJNV0FSRV9VUEdSQURFX1NUQVRFX0lETEUQ",
            "ARIiCh5GSVJNV0FSRV9VUEdSQURFX1NUQVRFX1BFTkRJTkcQAhIhCh1GSVJN",
            "V0FSRV9VUEdSQURFX1NUQVRFX0FDVElWRRADEiQKIEZJUk1XQVJFX1VQR1JB",
            "REVfU1RBVEVfVkVSSUZZSU5HEAQSHwobRklSTVdBUkVfVVBHUkFERV9TVEFU",
            "RV9ET05FEAUquwEKCFJvb3RUeXBlEhUKEVJPT1RfVFlQRV9VTktOT1dOEAAS",
            "FAoQUk9PVF9UWVBFX0NBTUVSQRABEhUKEVJPT1RfVFlQRV9FTkNPREVSEAIS",
            "GwoXUk9PVF9UWVBFX1NFUklBTF9TRVJWRVIQAxIWChJST09UX1RZUEVfSU9f",
            "Qk9BUkQQBBIVChFST09UX1RZUEVfU1BFQUtFUhAFEh8KG1JPT1RfVFlQRV9Q",
            "UkVTRU5DRV9ERVRFQ1RPUhAG"));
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
  }

  public sealed partial class LoginSessionInfo : pb::IMessage<LoginSessionInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Its six property names end with LocalSession. A field added to the definition must get its
    /// name inserted at the matching declaration position in the list above.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class ClusterInfo : pb::IMessage<ClusterInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// With no oneof, Authenticated and IsCloudConnected are independent values, and the message
    /// does not relate one to the other.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class ServerCaps : pb::IMessage<ServerCaps>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class DeviceApiInfo : pb::IMessage<DeviceApiInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class HelpFileInfo : pb::IMessage<HelpFileInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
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
    }

  public sealed partial class LicenseInfo : pb::IMessage<LicenseInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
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
  }

  public sealed partial class PtzNamedPreset : pb::IMessage<PtzNamedPreset>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PtzNamedPattern : pb::IMessage<PtzNamedPattern>
      , pb::IBufferMessage
{
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PtzPresetTourConstraints : pb::IMessage<PtzPresetTourConstraints>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Values come in Min and Max pairs for index, dwell time and idle start time. The message
    /// itself does not check that a Min is at or below its Max.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PtzPresetTourSpot : pb::IMessage<PtzPresetTourSpot>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PtzPresetTour : pb::IMessage<PtzPresetTour>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Its descriptor entry registers Types.Mode as the only nested enum of this message.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class DeviceUserStrings : pb::IMessage<DeviceUserStrings>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class LensParams : pb::IMessage<LensParams>
      , pb::IBufferMessage
 {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class DewarpingSettings : pb::IMessage<DewarpingSettings>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class EntityInfoCamera : pb::IMessage<EntityInfoCamera>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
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
  }

  public sealed partial class EntityInfoDigitalOutput : pb::IMessage<EntityInfoDigitalOutput>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class EntityInfoMicrophone : pb::IMessage<EntityInfoMicrophone>
      , pb::IBufferMessage
   {
    /// <summary>
    /// No fields, like EntityInfoDigitalInput. Only its presence in a containing message carries
    /// meaning.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class EntityInfoSpeaker : pb::IMessage<EntityInfoSpeaker>
      , pb::IBufferMessage
  {
    /// <summary>
    /// No fields, like EntityInfoDigitalInput.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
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
  }

  public sealed partial class EntityInfoPtz : pb::IMessage<EntityInfoPtz>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Preset, pattern and aux limits come as Min and Max pairs. The message does not check them
    /// against each other or against the named presets and patterns it lists.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class EntityInfoSerialPort : pb::IMessage<EntityInfoSerialPort>
      , pb::IBufferMessage
{
    /// <summary>
    /// No fields, like EntityInfoDigitalInput.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class EntityInfoAnalyticChannel : pb::IMessage<EntityInfoAnalyticChannel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// No fields, like EntityInfoDigitalInput.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class EntityInfoPresenceDetector : pb::IMessage<EntityInfoPresenceDetector>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class LocationInfo : pb::IMessage<LocationInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Latitude, longitude and altitude are stored as given, and the message applies no range check
    /// to them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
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
  }

  public sealed partial class SiteHealthInfo : pb::IMessage<SiteHealthInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
   }

  public sealed partial class DeviceBuildInfo : pb::IMessage<DeviceBuildInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class DevicePlatform : pb::IMessage<DevicePlatform>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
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
  }

  public sealed partial class DeviceConnectionStatus : pb::IMessage<DeviceConnectionStatus>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class DeviceConnectionProperties : pb::IMessage<DeviceConnectionProperties>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class FirmwareUpgradeStatus : pb::IMessage<FirmwareUpgradeStatus>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class RuleParameter : pb::IMessage<RuleParameter>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class RuleDescription : pb::IMessage<RuleDescription>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class DeviceSetupInfo : pb::IMessage<DeviceSetupInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class RootMfrStrings : pb::IMessage<RootMfrStrings>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class FirmwareVersionsInfo : pb::IMessage<FirmwareVersionsInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class RootInfo : pb::IMessage<RootInfo>
      , pb::IBufferMessage
 {
    /// <summary>
    /// 25 property names. DeprecatedDeviceId, OriginatingIdDeprecated and DataStoreIdDeprecated
    /// keep their slots for the same reason as in DeviceVersionInfo.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

  }

  public sealed partial class DeviceDiscoveryInfo : pb::IMessage<DeviceDiscoveryInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class ApiInfo : pb::IMessage<ApiInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class SharedViewInfo : pb::IMessage<SharedViewInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class IntRect : pb::IMessage<IntRect>
      , pb::IBufferMessage
   {
    /// <summary>
    /// The order is Left, Top, Right, Bottom. The message does not ensure that Left is at most
    /// Right or that Top is at most Bottom.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PtzPosition : pb::IMessage<PtzPosition>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PrivacyZone : pb::IMessage<PrivacyZone>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class UInt32Range : pb::IMessage<UInt32Range>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Min and Max are stored independently, and parsing accepts a Max below Min.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PrivacyZonesInfo : pb::IMessage<PrivacyZonesInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The message does not hold the number of DefaultZones to MaxNumberOfZones, or zone sizes to
    /// the three ranges.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class PrivacyZones : pb::IMessage<PrivacyZones>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }

  public sealed partial class TextSourceInfo : pb::IMessage<TextSourceInfo>
      , pb::IBufferMessage
  {
    private pb::UnknownFieldSet _unknownFields;
  }
  #endregion

}

#endregion Designer generated code
