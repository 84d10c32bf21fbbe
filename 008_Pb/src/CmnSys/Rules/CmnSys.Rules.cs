#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Rules
{
#region Static class

/// <summary>Holder for reflection information generated from ProtoBuf/CmnSys/CmnSys.Rules.proto</summary>
public static partial class CmnSysRulesReflection
{
    #region Pbrt info

    /// <summary>
    /// Runs exactly once per application domain, before the first access to any static member of
    /// this class, and the runtime makes that one run thread-safe. Touching each dependency's
    /// Descriptor property inside it runs those classes' own static constructors first, so
    /// dependencies are always built before this descriptor. If anything in here throws, the
    /// exception reaches callers wrapped in a TypeInitializationException, and every later use of
    /// the class fails in the same way.
    /// </summary>
    static CmnSysRulesReflection()
    {
        // The literal pieces are joined into one string and Convert.FromBase64String turns it into
        // the serialized descriptor bytes. Malformed text would throw a FormatException here,
        // which stops type initialization as described above. The bytes must agree with the type
        // information given below: each message type listed there must appear in this descriptor,
        // with the fields whose property names are given. Editing this string without changing
        // those lists to match, or the reverse, breaks building the descriptor.
        byte[] descriptorData = global::System.Convert.FromBase64String("CiJQcm90b0J1Zi9DbW5TeXMvQ21uU3lzLlJ1bGVzLnByb3RvEg9QYi5DbW5T"
                + "eXMuUnVsZXMaHFByb3RvQnVmL0NtblN5cy9DbW5TeXMucHJvdG8aI1Byb3Rv"
                + "QnVmL0NtblN5cy9DbW5TeXMuRXZlbnRzLnByb3RvGiNQcm90b0J1Zi9DbW5T"
                + "eXMvQ21uU3lzLkFsYXJtcy5wcm90bxomUHJvdG9CdWYvQ21uU3lzL0NtblN5"
                + "cy5BbmFseXRpY3MucHJvdG8aIlByb3RvQnVmL0NtblN5cy9DbW5TeXMuRW1h"
                + "aWwucHJvdG8aIFByb3RvQnVmL0NtblN5cy9DbW5TeXMuR2lkLnByb3RvGipQ"
                + "cm90b0J1Zi9DbW5TeXMvQ21uU3lzLklkZW50aXR5V2F0Y2gucHJvdG8aGlBy"
                + "b3RvQnVmL01lZGlhL01lZGlhLnByb3RvGiFQcm90b0J1Zi9FYWdsZS9MZWdh"
                + "Y3kuRWFnbGUucHJvdG8iQQoOUnVsZUdsb2JQYXJhbXMSFAoMZ2xvYmJpbmdf"
                + "bWF4GAEgASgNEhkKEWdsb2JiaW5nX2ludGVydmFsGAIgASgDIjoKE1J1bGVQ"
                + "YXJhbURldmljZUxpc3QSIwoLZGV2aWNlX2dpZHMYASADKAsyDi5QYi5DbW5T"
                + "eXMuR2lkIjUKD1J1bGVQYXJhbURldmljZRIiCgpkZXZpY2VfZ2lkGAEgASgL"
                + "Mg4uUGIuQ21uU3lzLkdpZCI4ChFSdWxlUGFyYW1Vc2VyTGlzdBIQCgh1c2Vy"
                + "X2lkcxgBIAMoDBIRCglncm91cF9pZHMYAiADKAwiHQoNUnVsZVBhcmFtVGlt"
                + "ZRIMCgR0aW1lGAEgASgQIiMKEFJ1bGVQYXJhbVNlY29uZHMSDwoHc2Vjb25k"
                + "cxgBIAEoDSItChVSdWxlUGFyYW1NaWxsaXNlY29uZHMSFAoMbWlsbGlzZWNv"
                + "bmRzGAEgASgNIikKFlJ1bGVQYXJhbVN0cmluZ01lc3NhZ2USDwoHbWVzc2Fn"
                + "ZRgBIAEoCSJyChVSdWxlUGFyYW1FbWFpbE1lc3NhZ2USNAoNZW1haWxfbWVz"
                + "c2FnZRgBIAEoCzIdLlBiLkNtblN5cy5FbWFpbC5FbWFpbE1lc3NhZ2USEAoI"
                + "dXNlcl9pZHMYAiADKAwSEQoJZ3JvdXBfaWRzGAMgAygMIiIKD1J1bGVQYXJh"
                + "bVNpemVNQhIPCgdzaXplX21iGAEgASgNIiEKElJ1bGVQYXJhbUZsb2F0MFRv"
                + "MRILCgN2YWwYASABKAIiMAoWUnVsZVBhcmFtTGljZW5zZVBsYXRlcxIWCg5s"
                + "aWNlbnNlX3BsYXRlcxgBIAMoCSIjChBSdWxlUGFyYW1NaW51dGVzEg8KB21p"
                + "bnV0ZXMYASABKA0iHQoOUnVsZVBhcmFtT25PZmYSCwoDdmFsGAEgASgIIkkK"
                + "GlJ1bGVQYXJhbURpZ2l0YWxPdXRwdXRMaXN0EisKE2RpZ2l0YWxfb3V0cHV0"
                + "X2dpZHMYASADKAsyDi5QYi5DbW5TeXMuR2lkIl0KIVJ1bGVQYXJhbURpZ2l0"
                + "YWxPdXRwdXRQdWxzZUNvbmZpZxIOCgZwZXJpb2QYASABKAMSEgoKZHV0eV9j"
                + "eWNsZRgCIAEoAhIUCgxyZXBlYXRfY291bnQYAyABKA0iIgoRUnVsZVBhcmFt"
                + "UHR6SW5kZXgSDQoFaW5kZXgYASABKAUiRwoZUnVsZVBhcmFtRGlnaXRhbElu"
                + "cHV0TGlzdBIqChJkaWdpdGFsX2lucHV0X2dpZHMYASADKAsyDi5QYi5DbW5T"
                + "eXMuR2lkIjgKDlJ1bGVQYXJhbUV2ZW50EiYKBWV2ZW50GAEgASgLMhcuUGIu"
                + "Q21uU3lzLkV2ZW50cy5FdmVudCJpChRSdWxlUGFyYW1BbGFybUlkTGlzdBIn"
                + "CghhbGFybV9pZBgBIAEoCzIVLlBiLkxlZ2FjeS5FYWdsZS5VdWlkEigKCWFs"
                + "YXJtX2lkcxgCIAMoCzIVLlBiLkxlZ2FjeS5FYWdsZS5VdWlkIkMKF1J1bGVQ"
                + "YXJhbVRleHRTb3VyY2VMaXN0EigKEHRleHRfc291cmNlX2dpZHMYASADKAsy"
                + "Di5QYi5DbW5TeXMuR2lkIkYKGlJ1bGVQYXJhbVRyYW5zYWN0V2F0Y2hMaXN0"
                + "EigKEHdhdGNoX2dyb3VwX2dpZHMYASADKAsyDi5QYi5DbW5TeXMuR2lkIigK"
                + "ElJ1bGVQYXJhbUF1ZGlvRmlsZRISCgphdWRpb19maWxlGAEgASgJIjQKEFJ1"
                + "bGVQYXJhbVB0ekxpc3QSIAoIcHR6X2dpZHMYASADKAsyDi5QYi5DbW5TeXMu"
                + "R2lkIjwKFFJ1bGVQYXJhbVNwZWFrZXJMaXN0EiQKDHNwZWFrZXJfZ2lkcxgB"
                + "IAMoCzIOLlBiLkNtblN5cy5HaWQiJAoRUnVsZVBhcmFtRHVyYXRpb24SDwoH"
                + "c2Vjb25kcxgBIAEoDSJLChRSdWxlUGFyYW1JbWFnZUF0dGFjaBIjCgtkZXZp"
                + "Y2VfZ2lkcxgBIAMoCzIOLlBiLkNtblN5cy5HaWQSDgoGYXR0YWNoGAIgASgI"
                + "ImkKG1J1bGVQYXJhbUFsYXJtQWNrUGVybWlzc2lvbhJKChRhbGFybV9hY2tf"
                + "cGVybWlzc2lvbhgBIAEoDjIsLlBiLkNtblN5cy5BbGFybXMuQWxhcm1BY2tu"
                + "b3dsZWRnZVBlcm1pc3Npb24iTQoaUnVsZVBhcmFtU2hhcmVkVmlld1Nlc3Np"
                + "b24SLwoXc2hhcmVkX3ZpZXdfc2Vzc2lvbl9naWQYASABKAsyDi5QYi5DbW5T"
                + "eXMuR2lkIlIKHlJ1bGVQYXJhbVNoYXJlZFZpZXdTZXNzaW9uTGlzdBIwChhz"
                + "aGFyZWRfdmlld19zZXNzaW9uX2dpZHMYASADKAsyDi5QYi5DbW5TeXMuR2lk"
                + "IjwKElJ1bGVQYXJhbVNhdmVkVmlldxImCg5zYXZlZF92aWV3X2dpZBgBIAEo"
                + "CzIOLlBiLkNtblN5cy5HaWQiQQoWUnVsZVBhcmFtU2F2ZWRWaWV3TGlzdBIn"
                + "Cg9zYXZlZF92aWV3X2dpZHMYASADKAsyDi5QYi5DbW5TeXMuR2lkIjQKEFJ1"
                + "bGVQYXJhbU1hcExpc3QSIAoIbWFwX2dpZHMYASADKAsyDi5QYi5DbW5TeXMu"
                + "R2lkIi8KDFJ1bGVQYXJhbU1hcBIfCgdtYXBfZ2lkGAEgASgLMg4uUGIuQ21u"
                + "U3lzLkdpZCI0ChBSdWxlUGFyYW1XZWJMaXN0EiAKCHdlYl9naWRzGAEgAygL"
                + "Mg4uUGIuQ21uU3lzLkdpZCIvCgxSdWxlUGFyYW1XZWISHwoHd2ViX2dpZBgB"
                + "IAEoCzIOLlBiLkNtblN5cy5HaWQiEwoRUnVsZVBhcmFtU2l0ZVZpZXciYQoe"
                + "UnVsZVBhcmFtQW5hbHl0aWNzQWN0aXZpdHlMaXN0Ej8KFGFuYWx5dGljc19h"
                + "Y3Rpdml0aWVzGAEgAygOMiEuUGIuQ21uU3lzLkFuYWx5dGljcy5BY3Rpdml0"
                + "eVR5cGUicQojUnVsZVBhcmFtQXVkaW9BbmFseXRpY3NBY3Rpdml0eUxpc3QS"
                + "SgoaYXVkaW9fYW5hbHl0aWNzX2FjdGl2aXRpZXMYASADKA4yJi5QYi5DbW5T"
                + "eXMuQW5hbHl0aWNzLkF1ZGlvQWN0aXZpdHlUeXBlIisKGlJ1bGVQYXJhbUFu"
                + "YWx5dGljc05hbWVMaXN0Eg0KBW5hbWVzGAEgAygJIigKF1J1bGVQYXJhbU1v"
                + "dGlvblR5cGVMaXN0Eg0KBXR5cGVzGAEgAygJIlIKKlJ1bGVQYXJhbVVzZXJE"
                + "ZWZpbmVkQXJiaXRyYXJ5RXZlbnROYW1lTGlzdBIkChx1c2VyX2RlZmluZWRf"
                + "YWNjX2V2ZW50X25hbWVzGAEgAygJIroBChRSdWxlUGFyYW1NZWRpYUF0dGFj"
                + "aBIRCgloYXNfaW1hZ2UYASABKAgSFgoOaGFzX3ZpZGVvX2NsaXAYAiABKAgS"
                + "LQoNdmlkZW9fcXVhbGl0eRgDIAEoDjIWLlBiLk1lZGlhLlZpZGVvUXVhbGl0"
                + "eRJIChlyZW5kZXJfYW5hbHl0aWNzX2FjdGl2aXR5GAQgASgOMiUuUGIuTWVk"
                + "aWEuUmVuZGVyQW5hbHl0aWNzQWN0aXZpdHlUeXBlIlUKHlJ1bGVQYXJhbU1l"
                + "ZGlhQXR0YWNobWVudFNvdXJjZRIjCgtkZXZpY2VfZ2lkcxgBIAMoCzIOLlBi"
                + "LkNtblN5cy5HaWQSDgoGYXR0YWNoGAIgASgIIk0KHlJ1bGVQYXJhbUFjY2Vz"
                + "c0NvbnRyb2xEb29yTGlzdBIrChNhY2Nlc3NfY29udHJvbF9naWRzGAEgAygL"
                + "Mg4uUGIuQ21uU3lzLkdpZCJEChZSdWxlUGFyYW1BY2Nlc3NDb250cm9sEioK"
                + "EmFjY2Vzc19jb250cm9sX2dpZBgBIAEoCzIOLlBiLkNtblN5cy5HaWQiTgof"
                + "UnVsZVBhcmFtQWNjZXNzQ29udHJvbElucHV0TGlzdBIrChNhY2Nlc3NfY29u"
                + "dHJvbF9naWRzGAEgAygLMg4uUGIuQ21uU3lzLkdpZCJJChtSdWxlUGFyYW1B"
                + "Y2Nlc3NDb250cm9sSW5wdXQSKgoSYWNjZXNzX2NvbnRyb2xfZ2lkGAEgASgL"
                + "Mg4uUGIuQ21uU3lzLkdpZCJDChlSdWxlUGFyYW1McHJXYXRjaGxpc3RMaXN0"
                + "EiYKDndhdGNobGlzdF9naWRzGAEgAygLMg4uUGIuQ21uU3lzLkdpZCKlAQoa"
                + "UnVsZVBhcmFtRmFjZVdhdGNobGlzdExpc3QSJgoOd2F0Y2hsaXN0X2dpZHMY"
                + "ASADKAsyDi5QYi5DbW5TeXMuR2lkEhcKD2FsbF93YXRjaF9saXN0cxgCIAEo"
                + "CBJGCg53YXRjaGxpc3RfdHlwZRgDIAEoDjIuLlBiLkNtblN5cy5JZGVudGl0"
                + "eVdhdGNoLklkZW50aXR5V2F0Y2hMaXN0VHlwZSJsCiBSdWxlUGFyYW1SZW5k"
                + "ZXJBbmFseXRpY3NBY3Rpdml0eRJIChlyZW5kZXJfYW5hbHl0aWNzX2FjdGl2"
                + "aXR5GAEgASgOMiUuUGIuTWVkaWEuUmVuZGVyQW5hbHl0aWNzQWN0aXZpdHlU"
                + "eXBlIvQdCglSdWxlUGFyYW0SNwoPcnVsZV9wYXJhbV90eXBlGA8gASgOMh4u"
                + "UGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbVR5cGUSRAoWcnVsZV9wYXJhbV9k"
                + "ZXZpY2VfbGlzdBhkIAEoCzIkLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1E"
                + "ZXZpY2VMaXN0EkAKFHJ1bGVfcGFyYW1fdXNlcl9saXN0GGUgASgLMiIuUGIu"
                + "Q21uU3lzLlJ1bGVzLlJ1bGVQYXJhbVVzZXJMaXN0EjcKD3J1bGVfcGFyYW1f"
                + "dGltZRhmIAEoCzIeLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1UaW1lEj0K"
                + "EnJ1bGVfcGFyYW1fc2Vjb25kcxhnIAEoCzIhLlBiLkNtblN5cy5SdWxlcy5S"
                + "dWxlUGFyYW1TZWNvbmRzEkcKF3J1bGVfcGFyYW1fbWlsbGlzZWNvbmRzGGgg"
                + "ASgLMiYuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbU1pbGxpc2Vjb25kcxJK"
                + "ChlydWxlX3BhcmFtX3N0cmluZ19tZXNzYWdlGGkgASgLMicuUGIuQ21uU3lz"
                + "LlJ1bGVzLlJ1bGVQYXJhbVN0cmluZ01lc3NhZ2USSAoYcnVsZV9wYXJhbV9l"
                + "bWFpbF9tZXNzYWdlGGogASgLMiYuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJh"
                + "bUVtYWlsTWVzc2FnZRI8ChJydWxlX3BhcmFtX3NpemVfbWIYayABKAsyIC5Q"
                + "Yi5DbW5TeXMuUnVsZXMuUnVsZVBhcmFtU2l6ZU1CEkIKFXJ1bGVfcGFyYW1f"
                + "ZmxvYXRfMHRvMRhsIAEoCzIjLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1G"
                + "bG9hdDBUbzESSgoZcnVsZV9wYXJhbV9saWNlbnNlX3BsYXRlcxhtIAEoCzIn"
                + "LlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1MaWNlbnNlUGxhdGVzEj0KEnJ1"
                + "bGVfcGFyYW1fbWludXRlcxhuIAEoCzIhLlBiLkNtblN5cy5SdWxlcy5SdWxl"
                + "UGFyYW1NaW51dGVzEjoKEXJ1bGVfcGFyYW1fb25fb2ZmGG8gASgLMh8uUGIu"
                + "Q21uU3lzLlJ1bGVzLlJ1bGVQYXJhbU9uT2ZmElMKHnJ1bGVfcGFyYW1fZGln"
                + "aXRhbF9vdXRwdXRfbGlzdBhwIAEoCzIrLlBiLkNtblN5cy5SdWxlcy5SdWxl"
                + "UGFyYW1EaWdpdGFsT3V0cHV0TGlzdBJiCiZydWxlX3BhcmFtX2RpZ2l0YWxf"
                + "b3V0cHV0X3B1bHNlX2NvbmZpZxhxIAEoCzIyLlBiLkNtblN5cy5SdWxlcy5S"
                + "dWxlUGFyYW1EaWdpdGFsT3V0cHV0UHVsc2VDb25maWcSQAoUcnVsZV9wYXJh"
                + "bV9wdHpfaW5kZXgYciABKAsyIi5QYi5DbW5TeXMuUnVsZXMuUnVsZVBhcmFt"
                + "UHR6SW5kZXgSUQodcnVsZV9wYXJhbV9kaWdpdGFsX2lucHV0X2xpc3QYcyAB"
                + "KAsyKi5QYi5DbW5TeXMuUnVsZXMuUnVsZVBhcmFtRGlnaXRhbElucHV0TGlz"
                + "dBI5ChBydWxlX3BhcmFtX2V2ZW50GHQgASgLMh8uUGIuQ21uU3lzLlJ1bGVz"
                + "LlJ1bGVQYXJhbUV2ZW50EkcKGHJ1bGVfcGFyYW1fYWxhcm1faWRfbGlzdBh1"
                + "IAEoCzIlLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1BbGFybUlkTGlzdBJN"
                + "ChtydWxlX3BhcmFtX3RleHRfc291cmNlX2xpc3QYdiABKAsyKC5QYi5DbW5T"
                + "eXMuUnVsZXMuUnVsZVBhcmFtVGV4dFNvdXJjZUxpc3QSUwoecnVsZV9wYXJh"
                + "bV90cmFuc2FjdF93YXRjaF9saXN0GHcgASgLMisuUGIuQ21uU3lzLlJ1bGVz"
                + "LlJ1bGVQYXJhbVRyYW5zYWN0V2F0Y2hMaXN0EkIKFXJ1bGVfcGFyYW1fYXVk"
                + "aW9fZmlsZRh4IAEoCzIjLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1BdWRp"
                + "b0ZpbGUSPgoTcnVsZV9wYXJhbV9wdHpfbGlzdBh5IAEoCzIhLlBiLkNtblN5"
                + "cy5SdWxlcy5SdWxlUGFyYW1QdHpMaXN0EkYKF3J1bGVfcGFyYW1fc3BlYWtl"
                + "cl9saXN0GHogASgLMiUuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbVNwZWFr"
                + "ZXJMaXN0Ej8KE3J1bGVfcGFyYW1fZHVyYXRpb24YeyABKAsyIi5QYi5DbW5T"
                + "eXMuUnVsZXMuUnVsZVBhcmFtRHVyYXRpb24SRgoXcnVsZV9wYXJhbV9pbWFn"
                + "ZV9hdHRhY2gYfCABKAsyJS5QYi5DbW5TeXMuUnVsZXMuUnVsZVBhcmFtSW1h"
                + "Z2VBdHRhY2gSVQofcnVsZV9wYXJhbV9hbGFybV9hY2tfcGVybWlzc2lvbhh9"
                + "IAEoCzIsLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1BbGFybUFja1Blcm1p"
                + "c3Npb24SQgoVcnVsZV9wYXJhbV9zYXZlZF92aWV3GH4gASgLMiMuUGIuQ21u"
                + "U3lzLlJ1bGVzLlJ1bGVQYXJhbVNhdmVkVmlldxJLChpydWxlX3BhcmFtX3Nh"
                + "dmVkX3ZpZXdfbGlzdBh/IAEoCzInLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFy"
                + "YW1TYXZlZFZpZXdMaXN0EjwKEXJ1bGVfcGFyYW1fZGV2aWNlGIABIAEoCzIg"
                + "LlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1EZXZpY2USNgoOcnVsZV9wYXJh"
                + "bV9tYXAYgQEgASgLMh0uUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbU1hcBI/"
                + "ChNydWxlX3BhcmFtX21hcF9saXN0GIIBIAEoCzIhLlBiLkNtblN5cy5SdWxl"
                + "cy5SdWxlUGFyYW1NYXBMaXN0EjYKDnJ1bGVfcGFyYW1fd2ViGIMBIAEoCzId"
                + "LlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1XZWISPwoTcnVsZV9wYXJhbV93"
                + "ZWJfbGlzdBiEASABKAsyIS5QYi5DbW5TeXMuUnVsZXMuUnVsZVBhcmFtV2Vi"
                + "TGlzdBJUCh5ydWxlX3BhcmFtX3NoYXJlZF92aWV3X3Nlc3Npb24YhQEgASgL"
                + "MisuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbVNoYXJlZFZpZXdTZXNzaW9u"
                + "El0KI3J1bGVfcGFyYW1fc2hhcmVkX3ZpZXdfc2Vzc2lvbl9saXN0GIYBIAEo"
                + "CzIvLlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1TaGFyZWRWaWV3U2Vzc2lv"
                + "bkxpc3QSQQoUcnVsZV9wYXJhbV9zaXRlX3ZpZXcYhwEgASgLMiIuUGIuQ21u"
                + "U3lzLlJ1bGVzLlJ1bGVQYXJhbVNpdGVWaWV3ElwKInJ1bGVfcGFyYW1fYW5h"
                + "bHl0aWNzX2FjdGl2aXR5X2xpc3QYiAEgASgLMi8uUGIuQ21uU3lzLlJ1bGVz"
                + "LlJ1bGVQYXJhbUFuYWx5dGljc0FjdGl2aXR5TGlzdBJYCh5ydWxlX3BhcmFt"
                + "X2FuYWx5dGljc19uYW1lX2xpc3QYiQEgASgLMisuUGIuQ21uU3lzLlJ1bGVz"
                + "LlJ1bGVQYXJhbUFuYWx5dGljc05hbWVMaXN0QgIYARJ3CjFydWxlX3BhcmFt"
                + "X3VzZXJfZGVmaW5lZF9hcmJpdHJhcnlfZXZlbnRfbmFtZV9saXN0GIoBIAEo"
                + "CzI7LlBiLkNtblN5cy5SdWxlcy5SdWxlUGFyYW1Vc2VyRGVmaW5lZEFyYml0"
                + "cmFyeUV2ZW50TmFtZUxpc3QSRwoXcnVsZV9wYXJhbV9tZWRpYV9hdHRhY2gY"
                + "iwEgASgLMiUuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbU1lZGlhQXR0YWNo"
                + "ElwKInJ1bGVfcGFyYW1fbWVkaWFfYXR0YWNobWVudF9zb3VyY2UYjAEgASgL"
                + "Mi8uUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbU1lZGlhQXR0YWNobWVudFNv"
                + "dXJjZRJYCh5ydWxlX3BhcmFtX2FjY2Vzc19jb250cm9sX2xpc3QYjQEgASgL"
                + "Mi8uUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbUFjY2Vzc0NvbnRyb2xEb29y"
                + "TGlzdBJLChlydWxlX3BhcmFtX2FjY2Vzc19jb250cm9sGI4BIAEoCzInLlBi"
                + "LkNtblN5cy5SdWxlcy5SdWxlUGFyYW1BY2Nlc3NDb250cm9sEl8KJHJ1bGVf"
                + "cGFyYW1fYWNjZXNzX2NvbnRyb2xfaW5wdXRfbGlzdBiPASABKAsyMC5QYi5D"
                + "bW5TeXMuUnVsZXMuUnVsZVBhcmFtQWNjZXNzQ29udHJvbElucHV0TGlzdBJW"
                + "Ch9ydWxlX3BhcmFtX2FjY2Vzc19jb250cm9sX2lucHV0GJABIAEoCzIsLlBi"
                + "LkNtblN5cy5SdWxlcy5SdWxlUGFyYW1BY2Nlc3NDb250cm9sSW5wdXQSUgod"
                + "cnVsZV9wYXJhbV9scHJfd2F0Y2hsaXN0X2xpc3QYkQEgASgLMiouUGIuQ21u"
                + "U3lzLlJ1bGVzLlJ1bGVQYXJhbUxwcldhdGNobGlzdExpc3QSVAoecnVsZV9w"
                + "YXJhbV9mYWNlX3dhdGNobGlzdF9saXN0GJIBIAEoCzIrLlBiLkNtblN5cy5S"
                + "dWxlcy5SdWxlUGFyYW1GYWNlV2F0Y2hsaXN0TGlzdBJgCiRydWxlX3BhcmFt"
                + "X3JlbmRlcl9hbmFseXRpY3NfYWN0aXZpdHkYkwEgASgLMjEuUGIuQ21uU3lz"
                + "LlJ1bGVzLlJ1bGVQYXJhbVJlbmRlckFuYWx5dGljc0FjdGl2aXR5EmcKKHJ1"
                + "bGVfcGFyYW1fYXVkaW9fYW5hbHl0aWNzX2FjdGl2aXR5X2xpc3QYlAEgASgL"
                + "MjQuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbUF1ZGlvQW5hbHl0aWNzQWN0"
                + "aXZpdHlMaXN0IjMKGFJ1bGVBY3Rpb25SZXN0YXJ0U2VydmljZRIXCg9leGVj"
                + "dXRpb25fZGVsYXkYASABKAMiSwoTUnVsZUFjdGlvblNlbmRFbWFpbBI0Cgtn"
                + "bG9iX3BhcmFtcxgBIAEoCzIfLlBiLkNtblN5cy5SdWxlcy5SdWxlR2xvYlBh"
                + "cmFtcyJOChZSdWxlQWN0aW9uU2VuZEVtYWlsX3YyEjQKC2dsb2JfcGFyYW1z"
                + "GAEgASgLMh8uUGIuQ21uU3lzLlJ1bGVzLlJ1bGVHbG9iUGFyYW1zIiQKIlJ1"
                + "bGVBY3Rpb25TZW5kRXh0ZXJuYWxOb3RpZmljYXRpb24iIAoeUnVsZUFjdGlv"
                + "blNlbmRQdXNoTm90aWZpY2F0aW9uIicKJVJ1bGVBY3Rpb25TZW5kRXh0ZXJu"
                + "YWxOb3RpZmljYXRpb25fdjIi1wEKJ1J1bGVBY3Rpb25SZWNvcmREZXZpY2VF"
                + "dmVudENyZWF0b3JBbGFybRIQCghhbGFybV9pZBgBIAEoDBISCgphbGFybV9u"
                + "YW1lGAIgASgJEkMKG3N0YXJ0X3JlY29yZF90cmlnZ2VyX3BhcmFtcxgDIAEo"
                + "CzIeLlBiLkNtblN5cy5SZWNvcmRUcmlnZ2VyUGFyYW1zEkEKGWVuZF9yZWNv"
                + "cmRfdHJpZ2dlcl9wYXJhbXMYBCABKAsyHi5QYi5DbW5TeXMuUmVjb3JkVHJp"
                + "Z2dlclBhcmFtcyKbAgoiUnVsZUFjdGlvblJlY29yZERldmljZUV2ZW50Q3Jl"
                + "YXRvchJSCgR0eXBlGAEgASgOMkQuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rp"
                + "b25SZWNvcmREZXZpY2VFdmVudENyZWF0b3IuRXZlbnRDcmVhdG9yVHlwZRJv"
                + "Ci1ydWxlX2FjdGlvbl9yZWNvcmRfZGV2aWNlX2V2ZW50X2NyZWF0b3JfYWxh"
                + "cm0YZCABKAsyOC5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblJlY29yZERl"
                + "dmljZUV2ZW50Q3JlYXRvckFsYXJtIjAKEEV2ZW50Q3JlYXRvclR5cGUSHAoY"
                + "RVZFTlRfQ1JFQVRPUl9UWVBFX0FMQVJNEAAipwEKFlJ1bGVBY3Rpb25SZWNv"
                + "cmREZXZpY2USFAoMbWF4X2R1cmF0aW9uGAIgASgDEhcKD2V4ZWN1dGlvbl9k"
                + "ZWxheRgDIAEoAxISCgpzdG9wX2RlbGF5GAQgASgDEkoKDWV2ZW50X2NyZWF0"
                + "b3IYBSABKAsyMy5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblJlY29yZERl"
                + "dmljZUV2ZW50Q3JlYXRvciJOChJSdWxlQWN0aW9uTXNnVXNlcnMSEwoLc2Vy"
                + "dmVyX3V1aWQYASABKAwSEAoIdXNlcl9pZHMYAiADKAwSEQoJZ3JvdXBfaWRz"
                + "GAMgAygMInQKFVJ1bGVBY3Rpb25Nc2dVc2Vyc192MhITCgtzZXJ2ZXJfdXVp"
                + "ZBgBIAEoDBIQCgh1c2VyX2lkcxgCIAMoDBIRCglncm91cF9pZHMYAyADKAwS"
                + "IQoZZXhlY3V0ZV9mb3Jfb2ZmbGluZV91c2VycxgEIAEoCCJtChhSdWxlQWN0"
                + "aW9uT3BlbkxpdmVTdHJlYW0SEwoLc2VydmVyX3V1aWQYASABKAwSEAoIdXNl"
                + "cl9pZHMYAiADKAwSEQoJZ3JvdXBfaWRzGAMgAygMEhcKD2V4ZWN1dGlvbl9k"
                + "ZWxheRgEIAEoAyKUAQobUnVsZUFjdGlvblZpZGVvSW50ZXJjb21DYWxsEhMK"
                + "C3NlcnZlcl91dWlkGAEgASgMEhAKCHVzZXJfaWRzGAIgAygMEhEKCWdyb3Vw"
                + "X2lkcxgDIAMoDBIXCg9leGVjdXRpb25fZGVsYXkYBCABKAMSIgoKY2xpZW50"
                + "X2lkcxgFIAMoCzIOLlBiLkNtblN5cy5HaWQibQoTRm9jdXNBdHRlbnRpb25F"
                + "dmVudBImCgVldmVudBgBIAEoCzIXLlBiLkNtblN5cy5FdmVudHMuRXZlbnQS"
                + "LgoWYXNzb2NpYXRlZF9kZXZpY2VfZ2lkcxgCIAMoCzIOLlBiLkNtblN5cy5H"
                + "aWQiqwEKGFJ1bGVBY3Rpb25Gb2N1c0F0dGVudGlvbhITCgtzZXJ2ZXJfdXVp"
                + "ZBgBIAEoDBIQCgh1c2VyX2lkcxgCIAMoDBIRCglncm91cF9pZHMYAyADKAwS"
                + "OAoKZXZlbnRfZ2xvYhgEIAMoCzIkLlBiLkNtblN5cy5SdWxlcy5Gb2N1c0F0"
                + "dGVudGlvbkV2ZW50EhsKE2lzX2Zvcl9kZWZhdWx0X3J1bGUYBSABKAgiMQoW"
                + "UnVsZUFjdGlvblJlYm9vdERldmljZRIXCg9leGVjdXRpb25fZGVsYXkYASAB"
                + "KAMiFwoVUnVsZUFjdGlvblBhdXNlRGV2aWNlIhgKFlJ1bGVBY3Rpb25SZXN1"
                + "bWVEZXZpY2UiNwocUnVsZUFjdGlvblB1bHNlRGlnaXRhbE91dHB1dBIXCg9l"
                + "eGVjdXRpb25fZGVsYXkYASABKAMiXwoaUnVsZUFjdGlvblNldERpZ2l0YWxP"
                + "dXRwdXQSFAoMbWF4X2R1cmF0aW9uGAIgASgDEhcKD2V4ZWN1dGlvbl9kZWxh"
                + "eRgDIAEoAxISCgpzdG9wX2RlbGF5GAQgASgDIjAKFVJ1bGVBY3Rpb25QdHpD"
                + "bGVhckF1eBIXCg9leGVjdXRpb25fZGVsYXkYASABKAMiMgoXUnVsZUFjdGlv"
                + "blB0ekdvVG9QcmVzZXQSFwoPZXhlY3V0aW9uX2RlbGF5GAEgASgDIjAKFVJ1"
                + "bGVBY3Rpb25QdHpHb1RvSG9tZRIXCg9leGVjdXRpb25fZGVsYXkYASABKAMi"
                + "MgoXUnVsZUFjdGlvblB0elJ1blBhdHRlcm4SFwoPZXhlY3V0aW9uX2RlbGF5"
                + "GAEgASgDIlgKE1J1bGVBY3Rpb25QdHpTZXRBdXgSFAoMbWF4X2R1cmF0aW9u"
                + "GAIgASgDEhcKD2V4ZWN1dGlvbl9kZWxheRgDIAEoAxISCgpzdG9wX2RlbGF5"
                + "GAQgASgDIkEKFlJ1bGVBY3Rpb25BbGFybVRyaWdnZXISJwoIYWxhcm1faWQY"
                + "ASABKAsyFS5QYi5MZWdhY3kuRWFnbGUuVXVpZCKHAQoWUnVsZUFjdGlvbkFs"
                + "YXJtQXV0b0FjaxInCghhbGFybV9pZBgBIAEoCzIVLlBiLkxlZ2FjeS5FYWds"
                + "ZS5VdWlkEkQKDmFja19wZXJtaXNzaW9uGAIgASgOMiwuUGIuQ21uU3lzLkFs"
                + "YXJtcy5BbGFybUFja25vd2xlZGdlUGVybWlzc2lvbiJiChNSdWxlQWN0aW9u"
                + "UGxheVNvdW5kEhMKC3NlcnZlcl91dWlkGAEgASgMEhAKCHVzZXJfaWRzGAIg"
                + "AygMEhEKCWdyb3VwX2lkcxgDIAMoDBIRCglmaWxlX25hbWUYBCABKAkigwEK"
                + "ElJ1bGVBY3Rpb25BbGFybUFjaxInCghhbGFybV9pZBgBIAEoCzIVLlBiLkxl"
                + "Z2FjeS5FYWdsZS5VdWlkEkQKDmFja19wZXJtaXNzaW9uGAIgASgOMiwuUGIu"
                + "Q21uU3lzLkFsYXJtcy5BbGFybUFja25vd2xlZGdlUGVybWlzc2lvbiJnChJS"
                + "dWxlQWN0aW9uT3BlblZpZXcSEwoLc2VydmVyX3V1aWQYASABKAwSEAoIdXNl"
                + "cl9pZHMYAiADKAwSEQoJZ3JvdXBfaWRzGAMgAygMEhcKD2V4ZWN1dGlvbl9k"
                + "ZWxheRgEIAEoAyI6Ch9SdWxlQWN0aW9uTW9uaXRvck9wZW5MaXZlU3RyZWFt"
                + "EhcKD2V4ZWN1dGlvbl9kZWxheRgBIAEoAyIzChhSdWxlQWN0aW9uTW9uaXRv"
                + "ck9wZW5NYXASFwoPZXhlY3V0aW9uX2RlbGF5GAEgASgDIjMKGFJ1bGVBY3Rp"
                + "b25Nb25pdG9yT3BlbldlYhIXCg9leGVjdXRpb25fZGVsYXkYASABKAMiIAoe"
                + "UnVsZUFjdGlvblRyaWdnZXJEaWdpdGFsT3V0cHV0IiIKIFJ1bGVBY3Rpb25V"
                + "blRyaWdnZXJEaWdpdGFsT3V0cHV0IhoKGFJ1bGVBY3Rpb25DcmVhdGVCb29r"
                + "bWFyayKnFgoKUnVsZUFjdGlvbhIvCgtydWxlX3BhcmFtcxgBIAMoCzIaLlBi"
                + "LkNtblN5cy5SdWxlcy5SdWxlUGFyYW0SKgoLYWN0aW9uX3V1aWQYAiABKAsy"
                + "FS5QYi5MZWdhY3kuRWFnbGUuVXVpZBIXCg9wYXJhbXNfYWNjZXB0ZWQYAyAB"
                + "KAgSOQoQcnVsZV9hY3Rpb25fdHlwZRgPIAEoDjIfLlBiLkNtblN5cy5SdWxl"
                + "cy5SdWxlQWN0aW9uVHlwZRJOChtydWxlX2FjdGlvbl9yZXN0YXJ0X3NlcnZp"
                + "Y2UYZCABKAsyKS5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblJlc3RhcnRT"
                + "ZXJ2aWNlEkQKFnJ1bGVfYWN0aW9uX3NlbmRfZW1haWwYZSABKAsyJC5QYi5D"
                + "bW5TeXMuUnVsZXMuUnVsZUFjdGlvblNlbmRFbWFpbBJKChlydWxlX2FjdGlv"
                + "bl9yZWNvcmRfZGV2aWNlGGYgASgLMicuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVB"
                + "Y3Rpb25SZWNvcmREZXZpY2USQgoVcnVsZV9hY3Rpb25fbXNnX3VzZXJzGGcg"
                + "ASgLMiMuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25Nc2dVc2VycxJPChxy"
                + "dWxlX2FjdGlvbl9vcGVuX2xpdmVfc3RyZWFtGGggASgLMikuUGIuQ21uU3lz"
                + "LlJ1bGVzLlJ1bGVBY3Rpb25PcGVuTGl2ZVN0cmVhbRJKChlydWxlX2FjdGlv"
                + "bl9yZWJvb3RfZGV2aWNlGGkgASgLMicuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVB"
                + "Y3Rpb25SZWJvb3REZXZpY2USVwogcnVsZV9hY3Rpb25fcHVsc2VfZGlnaXRh"
                + "bF9vdXRwdXQYaiABKAsyLS5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblB1"
                + "bHNlRGlnaXRhbE91dHB1dBJTCh5ydWxlX2FjdGlvbl9zZXRfZGlnaXRhbF9v"
                + "dXRwdXQYayABKAsyKy5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblNldERp"
                + "Z2l0YWxPdXRwdXQSSQoZcnVsZV9hY3Rpb25fcHR6X2NsZWFyX2F1eBhsIAEo"
                + "CzImLlBiLkNtblN5cy5SdWxlcy5SdWxlQWN0aW9uUHR6Q2xlYXJBdXgSTgoc"
                + "cnVsZV9hY3Rpb25fcHR6X2dvX3RvX3ByZXNldBhtIAEoCzIoLlBiLkNtblN5"
                + "cy5SdWxlcy5SdWxlQWN0aW9uUHR6R29Ub1ByZXNldBJNChtydWxlX2FjdGlv"
                + "bl9wdHpfcnVuX3BhdHRlcm4YbiABKAsyKC5QYi5DbW5TeXMuUnVsZXMuUnVs"
                + "ZUFjdGlvblB0elJ1blBhdHRlcm4SRQoXcnVsZV9hY3Rpb25fcHR6X3NldF9h"
                + "dXgYbyABKAsyJC5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblB0elNldEF1"
                + "eBJKChlydWxlX2FjdGlvbl9hbGFybV90cmlnZ2VyGHAgASgLMicuUGIuQ21u"
                + "U3lzLlJ1bGVzLlJ1bGVBY3Rpb25BbGFybVRyaWdnZXISSwoacnVsZV9hY3Rp"
                + "b25fYWxhcm1fYXV0b19hY2sYcSABKAsyJy5QYi5DbW5TeXMuUnVsZXMuUnVs"
                + "ZUFjdGlvbkFsYXJtQXV0b0FjaxJEChZydWxlX2FjdGlvbl9wbGF5X3NvdW5k"
                + "GHIgASgLMiQuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25QbGF5U291bmQS"
                + "QgoVcnVsZV9hY3Rpb25fYWxhcm1fYWNrGHMgASgLMiMuUGIuQ21uU3lzLlJ1"
                + "bGVzLlJ1bGVBY3Rpb25BbGFybUFjaxJbCiJydWxlX2FjdGlvbl90cmlnZ2Vy"
                + "X2RpZ2l0YWxfb3V0cHV0GHQgASgLMi8uUGIuQ21uU3lzLlJ1bGVzLlJ1bGVB"
                + "Y3Rpb25UcmlnZ2VyRGlnaXRhbE91dHB1dBJKChlydWxlX2FjdGlvbl9zZW5k"
                + "X2VtYWlsX3YyGHUgASgLMicuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25T"
                + "ZW5kRW1haWxfdjISSAoYcnVsZV9hY3Rpb25fbXNnX3VzZXJzX3YyGHYgASgL"
                + "MiYuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25Nc2dVc2Vyc192MhJOChty"
                + "dWxlX2FjdGlvbl9jcmVhdGVfYm9va21hcmsYdyABKAsyKS5QYi5DbW5TeXMu"
                + "UnVsZXMuUnVsZUFjdGlvbkNyZWF0ZUJvb2ttYXJrEkIKFXJ1bGVfYWN0aW9u"
                + "X29wZW5fdmlldxh4IAEoCzIjLlBiLkNtblN5cy5SdWxlcy5SdWxlQWN0aW9u"
                + "T3BlblZpZXcSXgokcnVsZV9hY3Rpb25fbW9uaXRvcl9vcGVuX2xpdmVfc3Ry"
                + "ZWFtGHkgASgLMjAuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25Nb25pdG9y"
                + "T3BlbkxpdmVTdHJlYW0STwoccnVsZV9hY3Rpb25fbW9uaXRvcl9vcGVuX21h"
                + "cBh6IAEoCzIpLlBiLkNtblN5cy5SdWxlcy5SdWxlQWN0aW9uTW9uaXRvck9w"
                + "ZW5NYXASTwoccnVsZV9hY3Rpb25fbW9uaXRvcl9vcGVuX3dlYhh7IAEoCzIp"
                + "LlBiLkNtblN5cy5SdWxlcy5SdWxlQWN0aW9uTW9uaXRvck9wZW5XZWISYwom"
                + "cnVsZV9hY3Rpb25fc2VuZF9leHRlcm5hbF9ub3RpZmljYXRpb24YfCABKAsy"
                + "My5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblNlbmRFeHRlcm5hbE5vdGlm"
                + "aWNhdGlvbhJKChpydWxlX2FjdGlvbl9wdHpfZ29fdG9faG9tZRh9IAEoCzIm"
                + "LlBiLkNtblN5cy5SdWxlcy5SdWxlQWN0aW9uUHR6R29Ub0hvbWUSWwoicnVs"
                + "ZV9hY3Rpb25fc2VuZF9wdXNoX25vdGlmaWNhdGlvbhh+IAEoCzIvLlBiLkNt"
                + "blN5cy5SdWxlcy5SdWxlQWN0aW9uU2VuZFB1c2hOb3RpZmljYXRpb24SaQop"
                + "cnVsZV9hY3Rpb25fc2VuZF9leHRlcm5hbF9ub3RpZmljYXRpb25fdjIYfyAB"
                + "KAsyNi5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblNlbmRFeHRlcm5hbE5v"
                + "dGlmaWNhdGlvbl92MhJgCiRydWxlX2FjdGlvbl91bnRyaWdnZXJfZGlnaXRh"
                + "bF9vdXRwdXQYgAEgASgLMjEuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25V"
                + "blRyaWdnZXJEaWdpdGFsT3V0cHV0ElYKH3J1bGVfYWN0aW9uX3ZpZGVvX2lu"
                + "dGVyY29tX2NhbGwYgQEgASgLMiwuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rp"
                + "b25WaWRlb0ludGVyY29tQ2FsbBJJChhydWxlX2FjdGlvbl9wYXVzZV9kZXZp"
                + "Y2UYggEgASgLMiYuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25QYXVzZURl"
                + "dmljZRJLChlydWxlX2FjdGlvbl9yZXN1bWVfZGV2aWNlGIMBIAEoCzInLlBi"
                + "LkNtblN5cy5SdWxlcy5SdWxlQWN0aW9uUmVzdW1lRGV2aWNlEk8KG3J1bGVf"
                + "YWN0aW9uX2ZvY3VzX2F0dGVudGlvbhiEASABKAsyKS5QYi5DbW5TeXMuUnVs"
                + "ZXMuUnVsZUFjdGlvbkZvY3VzQXR0ZW50aW9uIkkKDVJ1bGVDb25kaXRpb24S"
                + "KgoGcGFyYW1zGAEgAygLMhouUGIuQ21uU3lzLlJ1bGVzLlJ1bGVQYXJhbRIM"
                + "CgR0eXBlGAIgASgFIkYKEFJ1bGVDb25kaXRpb25TZXQSMgoKY29uZGl0aW9u"
                + "cxgBIAMoCzIeLlBiLkNtblN5cy5SdWxlcy5SdWxlQ29uZGl0aW9uIlQKDkV2"
                + "ZW50U3RhdGVEZXNjEhIKCmV2ZW50X3R5cGUYASABKA0SEQoJdGltZXN0YW1w"
                + "GAIgASgDEhsKA2dpZBgDIAEoCzIOLlBiLkNtblN5cy5HaWQiWAoQRXZlbnRT"
                + "dGF0ZVJlc3VsdBI0CgtxdWVyeV9wYXJhbRgBIAEoCzIfLlBiLkNtblN5cy5S"
                + "dWxlcy5FdmVudFN0YXRlRGVzYxIOCgZyZXN1bHQYAiABKA0iZAoWUnVsZUFj"
                + "dGlvblR5cGVBbmRDb3VudBIPCgdjb3VudGVyGAEgASgNEjkKEHJ1bGVfYWN0"
                + "aW9uX3R5cGUYAiABKA4yHy5QYi5DbW5TeXMuUnVsZXMuUnVsZUFjdGlvblR5"
                + "cGUiHwoLU2NoZWR1bGVEYXkSEAoIc2NoZWR1bGUYASADKA0iJwoOU2NoZWR1"
                + "bGVTdG9yZWQSFQoNc2NoZWR1bGVfdXVpZBgBIAEoDCKuAQoIU2NoZWR1bGUS"
                + "NAoNc2NoZWR1bGVfdHlwZRgBIAEoDjIdLlBiLkNtblN5cy5SdWxlcy5TY2hl"
                + "ZHVsZVR5cGUSMgoMc2NoZWR1bGVfZGF5GGQgASgLMhwuUGIuQ21uU3lzLlJ1"
                + "bGVzLlNjaGVkdWxlRGF5EjgKD3NjaGVkdWxlX3N0b3JlZBhlIAEoCzIfLlBi"
                + "LkNtblN5cy5SdWxlcy5TY2hlZHVsZVN0b3JlZCJxCgtSdWxlVHJpZ2dlchIq"
                + "CgZwYXJhbXMYASADKAsyGi5QYi5DbW5TeXMuUnVsZXMuUnVsZVBhcmFtEjYK"
                + "DHRyaWdnZXJfdHlwZRgCIAEoDjIgLlBiLkNtblN5cy5SdWxlcy5SdWxlVHJp"
                + "Z2dlclR5cGUigQEKElJ1bGVBY3Rpb25TZXF1ZW5jZRIsCgdhY3Rpb25zGAEg"
                + "AygLMhsuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb24SPQoMYWN0aW9uX3R5"
                + "cGVzGAIgAygLMicuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25UeXBlQW5k"
                + "Q291bnQiQAoOUnVsZVRyaWdnZXJTZXQSLgoIdHJpZ2dlcnMYASADKAsyHC5Q"
                + "Yi5DbW5TeXMuUnVsZXMuUnVsZVRyaWdnZXIikAEKDVJ1bGVUcmlnZ2VyZWQS"
                + "NAoLdHJpZ2dlcl9zZXQYASABKAsyHy5QYi5DbW5TeXMuUnVsZXMuUnVsZVRy"
                + "aWdnZXJTZXQSKwoIc2NoZWR1bGUYAiABKAsyGS5QYi5DbW5TeXMuUnVsZXMu"
                + "U2NoZWR1bGUSHAoUZGVmYXVsdF9ydWxlX3ZlcnNpb24YAyABKA0iPAoNUnVs"
                + "ZVNjaGVkdWxlZBIrCghzY2hlZHVsZRgBIAEoCzIZLlBiLkNtblN5cy5SdWxl"
                + "cy5TY2hlZHVsZSLyAgoEUnVsZRIMCgR1dWlkGAEgASgMEgwKBG5hbWUYAiAB"
                + "KAkSEwoLZGVzY3JpcHRpb24YAyABKAkSPAoPYWN0aW9uX3NlcXVlbmNlGAQg"
                + "ASgLMiMuUGIuQ21uU3lzLlJ1bGVzLlJ1bGVBY3Rpb25TZXF1ZW5jZRIPCgdl"
                + "bmFibGVkGAUgASgIEg0KBXVzYWdlGAYgASgNEiwKCXJ1bGVfdHlwZRgHIAEo"
                + "DjIZLlBiLkNtblN5cy5SdWxlcy5SdWxlVHlwZRI9ChJydWxlX2NvbmRpdGlv"
                + "bl9zZXQYCCABKAsyIS5QYi5DbW5TeXMuUnVsZXMuUnVsZUNvbmRpdGlvblNl"
                + "dBI2Cg5ydWxlX3RyaWdnZXJlZBhkIAEoCzIeLlBiLkNtblN5cy5SdWxlcy5S"
                + "dWxlVHJpZ2dlcmVkEjYKDnJ1bGVfc2NoZWR1bGVkGGUgASgLMh4uUGIuQ21u"
                + "U3lzLlJ1bGVzLlJ1bGVTY2hlZHVsZWQiLQoFUnVsZXMSJAoFcnVsZXMYASAD"
                + "KAsyFS5QYi5DbW5TeXMuUnVsZXMuUnVsZSqfDgoNUnVsZVBhcmFtVHlwZRIb"
                + "ChdSVUxFX1BBUkFNX1RZUEVfVU5LTk9XThAAEh8KG1JVTEVfUEFSQU1fVFlQ"
                + "RV9ERVZJQ0VfTElTVBABEh0KGVJVTEVfUEFSQU1fVFlQRV9VU0VSX0xJU1QQ"
                + "AhIYChRSVUxFX1BBUkFNX1RZUEVfVElNRRADEhsKF1JVTEVfUEFSQU1fVFlQ"
                + "RV9TRUNPTkRTEAQSIAocUlVMRV9QQVJBTV9UWVBFX01JTExJU0VDT05EUxAF"
                + "EiIKHlJVTEVfUEFSQU1fVFlQRV9TVFJJTkdfTUVTU0FHRRAGEiEKHVJVTEVf"
                + "UEFSQU1fVFlQRV9FTUFJTF9NRVNTQUdFEAcSGwoXUlVMRV9QQVJBTV9UWVBF"
                + "X1NJWkVfTUIQCBIgChxSVUxFX1BBUkFNX1RZUEVfRkxPQVRfMF9UMF8xEAkS"
                + "IgoeUlVMRV9QQVJBTV9UWVBFX0xJQ0VOU0VfUExBVEVTEAoSGwoXUlVMRV9Q"
                + "QVJBTV9UWVBFX01JTlVURVMQCxIaChZSVUxFX1BBUkFNX1RZUEVfT05fT0ZG"
                + "EAwSJwojUlVMRV9QQVJBTV9UWVBFX0RJR0lUQUxfT1VUUFVUX0xJU1QQDRIv"
                + "CitSVUxFX1BBUkFNX1RZUEVfRElHSVRBTF9PVVRQVVRfUFVMU0VfQ09ORklH"
                + "EA4SHQoZUlVMRV9QQVJBTV9UWVBFX1BUWl9JTkRFWBAPEiYKIlJVTEVfUEFS"
                + "QU1fVFlQRV9ESUdJVEFMX0lOUFVUX0xJU1QQEBIZChVSVUxFX1BBUkFNX1RZ"
                + "UEVfRVZFTlQQERIhCh1SVUxFX1BBUkFNX1RZUEVfQUxBUk1fSURfTElTVBAS"
                + "EiQKIFJVTEVfUEFSQU1fVFlQRV9URVhUX1NPVVJDRV9MSVNUEBMSJwojUlVM"
                + "RV9QQVJBTV9UWVBFX1RSQU5TQUNUX1dBVENIX0xJU1QQFBIeChpSVUxFX1BB"
                + "UkFNX1RZUEVfQVVESU9fRklMRRAVEhwKGFJVTEVfUEFSQU1fVFlQRV9QVFpf"
                + "TElTVBAWEiAKHFJVTEVfUEFSQU1fVFlQRV9TUEVBS0VSX0xJU1QQFxIcChhS"
                + "VUxFX1BBUkFNX1RZUEVfRFVSQVRJT04QGBIgChxSVUxFX1BBUkFNX1RZUEVf"
                + "SU1BR0VfQVRUQUNIEBkSKAokUlVMRV9QQVJBTV9UWVBFX0FMQVJNX0FDS19Q"
                + "RVJNSVNTSU9OEBoSHgoaUlVMRV9QQVJBTV9UWVBFX1NBVkVEX1ZJRVcQGxIj"
                + "Ch9SVUxFX1BBUkFNX1RZUEVfU0FWRURfVklFV19MSVNUEBwSGgoWUlVMRV9Q"
                + "QVJBTV9UWVBFX0RFVklDRRAdEhcKE1JVTEVfUEFSQU1fVFlQRV9NQVAQHhIc"
                + "ChhSVUxFX1BBUkFNX1RZUEVfTUFQX0xJU1QQHxIXChNSVUxFX1BBUkFNX1RZ"
                + "UEVfV0VCECASHAoYUlVMRV9QQVJBTV9UWVBFX1dFQl9MSVNUECESJwojUlVM"
                + "RV9QQVJBTV9UWVBFX1NIQVJFRF9WSUVXX1NFU1NJT04QIhIsCihSVUxFX1BB"
                + "UkFNX1RZUEVfU0hBUkVEX1ZJRVdfU0VTU0lPTl9MSVNUECMSHQoZUlVMRV9Q"
                + "QVJBTV9UWVBFX1NJVEVfVklFVxAkEisKJ1JVTEVfUEFSQU1fVFlQRV9BTkFM"
                + "WVRJQ1NfQUNUSVZJVFlfTElTVBAlEicKI1JVTEVfUEFSQU1fVFlQRV9BTkFM"
                + "WVRJQ1NfTkFNRV9MSVNUECYSOgo2UlVMRV9QQVJBTV9UWVBFX1VTRVJfREVG"
                + "SU5FRF9BUkJJVFJBUllfRVZFTlRfTkFNRV9MSVNUECcSIAocUlVMRV9QQVJB"
                + "TV9UWVBFX01FRElBX0FUVEFDSBAoEisKJ1JVTEVfUEFSQU1fVFlQRV9NRURJ"
                + "QV9BVFRBQ0hNRU5UX1NPVVJDRRApEiIKHlJVTEVfUEFSQU1fVFlQRV9BQ0NF"
                + "U1NfQ09OVFJPTBAqEicKI1JVTEVfUEFSQU1fVFlQRV9BQ0NFU1NfQ09OVFJP"
                + "TF9MSVNUECsSKAokUlVMRV9QQVJBTV9UWVBFX0FDQ0VTU19DT05UUk9MX0lO"
                + "UFVUECwSLQopUlVMRV9QQVJBTV9UWVBFX0FDQ0VTU19DT05UUk9MX0lOUFVU"
                + "X0xJU1QQLRImCiJSVUxFX1BBUkFNX1RZUEVfTFBSX1dBVENITElTVF9MSVNU"
                + "EC4SJwojUlVMRV9QQVJBTV9UWVBFX0ZBQ0VfV0FUQ0hMSVNUX0xJU1QQLxIt"
                + "CilSVUxFX1BBUkFNX1RZUEVfUkVOREVSX0FOQUxZVElDU19BQ1RJVklUWRAw"
                + "EjEKLVJVTEVfUEFSQU1fVFlQRV9BVURJT19BTkFMWVRJQ1NfQUNUSVZJVFlf"
                + "TElTVBAxKqkKCg5SdWxlQWN0aW9uVHlwZRIcChhSVUxFX0FDVElPTl9UWVBF"
                + "X1VOS05PV04QABIkCiBSVUxFX0FDVElPTl9UWVBFX1JFU1RBUlRfU0VSVklD"
                + "RRABEh8KG1JVTEVfQUNUSU9OX1RZUEVfU0VORF9FTUFJTBACEiIKHlJVTEVf"
                + "QUNUSU9OX1RZUEVfUkVDT1JEX0RFVklDRRADEh4KGlJVTEVfQUNUSU9OX1RZ"
                + "UEVfTVNHX1VTRVJTEAQSJQohUlVMRV9BQ1RJT05fVFlQRV9PUEVOX0xJVkVf"
                + "U1RSRUFNEAUSIgoeUlVMRV9BQ1RJT05fVFlQRV9SRUJPT1RfREVWSUNFEAYS"
                + "KQolUlVMRV9BQ1RJT05fVFlQRV9QVUxTRV9ESUdJVEFMX09VVFBVVBAHEicK"
                + "I1JVTEVfQUNUSU9OX1RZUEVfU0VUX0RJR0lUQUxfT1VUUFVUEAgSIgoeUlVM"
                + "RV9BQ1RJT05fVFlQRV9QVFpfQ0xFQVJfQVVYEAkSJQohUlVMRV9BQ1RJT05f"
                + "VFlQRV9QVFpfR09fVE9fUFJFU0VUEAoSJAogUlVMRV9BQ1RJT05fVFlQRV9Q"
                + "VFpfUlVOX1BBVFRFUk4QCxIgChxSVUxFX0FDVElPTl9UWVBFX1BUWl9TRVRf"
                + "QVVYEAwSIgoeUlVMRV9BQ1RJT05fVFlQRV9BTEFSTV9UUklHR0VSEA0SIwof"
                + "UlVMRV9BQ1RJT05fVFlQRV9BTEFSTV9BVVRPX0FDSxAOEh8KG1JVTEVfQUNU"
                + "SU9OX1RZUEVfUExBWV9TT1VORBAPEh4KGlJVTEVfQUNUSU9OX1RZUEVfQUxB"
                + "Uk1fQUNLEBASKwonUlVMRV9BQ1RJT05fVFlQRV9UUklHR0VSX0RJR0lUQUxf"
                + "T1VUUFVUEBESIgoeUlVMRV9BQ1RJT05fVFlQRV9TRU5EX0VNQUlMX1YyEBIS"
                + "IQodUlVMRV9BQ1RJT05fVFlQRV9NU0dfVVNFUlNfVjIQExIkCiBSVUxFX0FD"
                + "VElPTl9UWVBFX0NSRUFURV9CT09LTUFSSxAUEh4KGlJVTEVfQUNUSU9OX1RZ"
                + "UEVfT1BFTl9WSUVXEBUSLQopUlVMRV9BQ1RJT05fVFlQRV9NT05JVE9SX09Q"
                + "RU5fTElWRV9TVFJFQU0QFhIlCiFSVUxFX0FDVElPTl9UWVBFX01PTklUT1Jf"
                + "T1BFTl9NQVAQFxIlCiFSVUxFX0FDVElPTl9UWVBFX01PTklUT1JfT1BFTl9X"
                + "RUIQGBIvCitSVUxFX0FDVElPTl9UWVBFX1NFTkRfRVhURVJOQUxfTk9USUZJ"
                + "Q0FUSU9OEBkSIwofUlVMRV9BQ1RJT05fVFlQRV9QVFpfR09fVE9fSE9NRRAa"
                + "EisKJ1JVTEVfQUNUSU9OX1RZUEVfU0VORF9QVVNIX05PVElGSUNBVElPThAb"
                + "EjIKLlJVTEVfQUNUSU9OX1RZUEVfU0VORF9FWFRFUk5BTF9OT1RJRklDQVRJ"
                + "T05fVjIQHBItCilSVUxFX0FDVElPTl9UWVBFX1VOVFJJR0dFUl9ESUdJVEFM"
                + "X09VVFBVVBAdEigKJFJVTEVfQUNUSU9OX1RZUEVfVklERU9fSU5URVJDT01f"
                + "Q0FMTBAeEiEKHVJVTEVfQUNUSU9OX1RZUEVfUEFVU0VfREVWSUNFEB8SIgoe"
                + "UlVMRV9BQ1RJT05fVFlQRV9SRVNVTUVfREVWSUNFECASJAogUlVMRV9BQ1RJ"
                + "T05fVFlQRV9GT0NVU19BVFRFTlRJT04QISo/CgxTY2hlZHVsZVR5cGUSFQoR"
                + "U0NIRURVTEVfVFlQRV9EQVkQABIYChRTQ0hFRFVMRV9UWVBFX1NUT1JFRBAB"
                + "KoIzCg9SdWxlVHJpZ2dlclR5cGUSHQoZUlVMRV9UUklHR0VSX1RZUEVfVU5L"
                + "Tk9XThAAEiEKHVJVTEVfVFJJR0dFUl9UWVBFX0RFVklDRV9MT1NUEAESJgoi"
                + "UlVMRV9UUklHR0VSX1RZUEVfREVWSUNFX1JFQ09WRVJFRBACEiYKIlJVTEVf"
                + "VFJJR0dFUl9UWVBFX0ZBSUxPVkVSX1NUQVJURUQQAxImCiJSVUxFX1RSSUdH"
                + "RVJfVFlQRV9GQUlMT1ZFUl9TVE9QUEVEEAQSJwojUlVMRV9UUklHR0VSX1RZ"
                + "UEVfRldfVVBHUkFERV9GQUlMRUQQBRImCiJSVUxFX1RSSUdHRVJfVFlQRV9G"
                + "V19VUEdSQURFX1NUQVJUEAYSKAokUlVMRV9UUklHR0VSX1RZUEVfRldfVVBH"
                + "UkFERV9TVUNDRVNTEAcSIgoeUlVMRV9UUklHR0VSX1RZUEVfTU9USU9OX0VO"
                + "REVEEAgSJAogUlVMRV9UUklHR0VSX1RZUEVfTU9USU9OX1NUQVJURUQQCRIr"
                + "CidSVUxFX1RSSUdHRVJfVFlQRV9SRUNPUkRJTkdfSU5URVJSVVBURUQQChIn"
                + "CiNSVUxFX1RSSUdHRVJfVFlQRV9SRUNPUkRJTkdfUkVTVU1FRBALEi0KKVJV"
                + "TEVfVFJJR0dFUl9UWVBFX0RJR0lUQUxfSU5QVVRfQUNUSVZBVEVEEAwSLwor"
                + "UlVMRV9UUklHR0VSX1RZUEVfRElHSVRBTF9JTlBVVF9ERUFDVElWQVRFRBAN"
                + "EiUKIVJVTEVfVFJJR0dFUl9UWVBFX0xJQ0VOU0VfRVhQSVJFRBAOEikKJVJV"
                + "TEVfVFJJR0dFUl9UWVBFX0xJQ0VOU0VfRVhQSVJZX1NPT04QDxIpCiVSVUxF"
                + "X1RSSUdHRVJfVFlQRV9TRVJWRVJfU0hVVERPV05fQkFEEBASLAooUlVMRV9U"
                + "UklHR0VSX1RZUEVfU0VSVkVSX1NIVVRET1dOX05PUk1BTBAREiIKHlJVTEVf"
                + "VFJJR0dFUl9UWVBFX1NFUlZFUl9TVEFSVBASEiIKHlJVTEVfVFJJR0dFUl9U"
                + "WVBFX0RCX1JFQ09WRVJFRBATEiEKHVJVTEVfVFJJR0dFUl9UWVBFX0VNQUlM"
                + "X0VSUk9SEBQSJAogUlVMRV9UUklHR0VSX1RZUEVfSEFSRFdBUkVfRVJST1IQ"
                + "FRIjCh9SVUxFX1RSSUdHRVJfVFlQRV9MT1dfUkVTT1VSQ0VTEBYSJQohUlVM"
                + "RV9UUklHR0VSX1RZUEVfTkVUV09SS19SRU1PVkVEEBgSIwofUlVMRV9UUklH"
                + "R0VSX1RZUEVfTkVUV09SS19BRERFRBAZEiQKIFJVTEVfVFJJR0dFUl9UWVBF"
                + "X0JBQ0tVUF9TVEFSVEVEEBsSIgoeUlVMRV9UUklHR0VSX1RZUEVfQkFDS1VQ"
                + "X0VOREVEEBwSIwofUlVMRV9UUklHR0VSX1RZUEVfQkFDS1VQX0ZBSUxFRBAd"
                + "EigKJFJVTEVfVFJJR0dFUl9UWVBFX1NUT1JBR0VfSU5JVF9FUlJPUhAeEiwK"
                + "KFJVTEVfVFJJR0dFUl9UWVBFX1NUT1JBR0VfTE9XX0RJU0tfU1BBQ0UQHxIp"
                + "CiVSVUxFX1RSSUdHRVJfVFlQRV9TVE9SQUdFX1dSSVRFX0VSUk9SECASKwon"
                + "UlVMRV9UUklHR0VSX1RZUEVfU1RPUkFHRV9VUEdSQURFX0VOREVEECESLAoo"
                + "UlVMRV9UUklHR0VSX1RZUEVfU1RPUkFHRV9VUEdSQURFX0ZBSUxFRBAiEi0K"
                + "KVJVTEVfVFJJR0dFUl9UWVBFX1NUT1JBR0VfVVBHUkFERV9TVEFSVEVEECMS"
                + "LAooUlVMRV9UUklHR0VSX1RZUEVfU1RPUkFHRV9SRUNPVkVSWV9FTkRFRBAk"
                + "Ei0KKVJVTEVfVFJJR0dFUl9UWVBFX1NUT1JBR0VfUkVDT1ZFUllfRkFJTEVE"
                + "ECUSLgoqUlVMRV9UUklHR0VSX1RZUEVfU1RPUkFHRV9SRUNPVkVSWV9TVEFS"
                + "VEVEECYSKwonUlVMRV9UUklHR0VSX1RZUEVfU1RPUkFHRV9WT0xVTUVfRkFJ"
                + "TEVEECcSLQopUlVMRV9UUklHR0VSX1RZUEVfU1RPUkFHRV9WT0xVTUVfUkVT"
                + "VE9SRUQQKBIlCiFSVUxFX1RSSUdHRVJfVFlQRV9FWFRFUk5BTF9QTFVHSU4Q"
                + "KRIiCh5SVUxFX1RSSUdHRVJfVFlQRV9QQUNLRVRTX0xPU1QQKhInCiNSVUxF"
                + "X1RSSUdHRVJfVFlQRV9QQUNLRVRTX1JFQ09WRVJFRBArEiUKIVJVTEVfVFJJ"
                + "R0dFUl9UWVBFX1JFQ09SRElOR19FTkRFRBAsEicKI1JVTEVfVFJJR0dFUl9U"
                + "WVBFX1JFQ09SRElOR19TVEFSVEVEEC0SKQolUlVMRV9UUklHR0VSX1RZUEVf"
                + "TElDRU5TRV9QTEFURV9NQVRDSBAuEiwKKFJVTEVfVFJJR0dFUl9UWVBFX0xJ"
                + "Q0VOU0VfUExBVEVfSU5fU0lHSFQQLxIwCixSVUxFX1RSSUdHRVJfVFlQRV9M"
                + "SUNFTlNFX1BMQVRFX09VVF9PRl9TSUdIVBAwEiUKIVJVTEVfVFJJR0dFUl9U"
                + "WVBFX0FMQVJNX1RSSUdHRVJFRBAxEigKJFJVTEVfVFJJR0dFUl9UWVBFX0FM"
                + "QVJNX0FDS05PV0xFREdFRBAyEi0KKVJVTEVfVFJJR0dFUl9UWVBFX0FMQVJN"
                + "X0FDS05PV0xFREdFRF9ERU5ZEDMSLgoqUlVMRV9UUklHR0VSX1RZUEVfQUxB"
                + "Uk1fQUNLTk9XTEVER0VEX0dSQU5UEDQSLAooUlVMRV9UUklHR0VSX1RZUEVf"
                + "QUxBUk1fQVVUT0FDS05PV0xFREdFRBA1EiQKIFJVTEVfVFJJR0dFUl9UWVBF"
                + "X0FMQVJNX0FTU0lHTkVEEDYSIgoeUlVMRV9UUklHR0VSX1RZUEVfQUxBUk1f"
                + "UFVSR0VEEDcSJgoiUlVMRV9UUklHR0VSX1RZUEVfQUxBUk1fVU5BU1NJR05F"
                + "RBA4Ei0KKVJVTEVfVFJJR0dFUl9UWVBFX1RUWF9UUkFOU0FDVElPTl9TVEFS"
                + "VEVEEDkSKwonUlVMRV9UUklHR0VSX1RZUEVfVFRYX1RSQU5TQUNUSU9OX0VO"
                + "REVEEDoSKgomUlVMRV9UUklHR0VSX1RZUEVfVFRYX1dBVENIX0lURU1fTUFU"
                + "Q0gQOxIgChxSVUxFX1RSSUdHRVJfVFlQRV9VU0VSX0xPR0lOEDwSIQodUlVM"
                + "RV9UUklHR0VSX1RZUEVfVVNFUl9MT0dPVVQQPRImCiJSVUxFX1RSSUdHRVJf"
                + "VFlQRV9ERVZJQ0VfQ09OTkVDVEVEED4SKQolUlVMRV9UUklHR0VSX1RZUEVf"
                + "REVWSUNFX0RJU0NPTk5FQ1RFRBA/EigKJFJVTEVfVFJJR0dFUl9UWVBFX1VT"
                + "RVJfUFRaX0FDVElWQVRFRBBAEiMKH1JVTEVfVFJJR0dFUl9UWVBFX1VTRVJf"
                + "UFRaX0lETEUQQRIpCiVSVUxFX1RSSUdHRVJfVFlQRV9VU0VSX1NFUlZFUl9T"
                + "RVRUSU5HEEISKQolUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9ERVZJQ0VfU0VU"
                + "VElORxBDEicKI1JVTEVfVFJJR0dFUl9UWVBFX1VTRVJfQk9PS01BUktfQURE"
                + "EEQSKgomUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9CT09LTUFSS19VUERBVEUQ"
                + "RRIqCiZSVUxFX1RSSUdHRVJfVFlQRV9VU0VSX0JPT0tNQVJLX0RFTEVURRBG"
                + "EiEKHVJVTEVfVFJJR0dFUl9UWVBFX1VTRVJfRVhQT1JUEEcSKwonUlVMRV9U"
                + "UklHR0VSX1RZUEVfVVNFUl9ERVZJQ0VfQ09OTkVDVEVEEEgSLgoqUlVMRV9U"
                + "UklHR0VSX1RZUEVfVVNFUl9ERVZJQ0VfRElTQ09OTkVDVEVEEEkSMwovUlVM"
                + "RV9UUklHR0VSX1RZUEVfVVNFUl9ESUdJVEFMX09VVFBVVF9UUklHR0VSRUQQ"
                + "ShIsCihSVUxFX1RSSUdHRVJfVFlQRV9VU0VSX1NQRUFLRVJfQUNUSVZBVEVE"
                + "EEsSLgoqUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9TUEVBS0VSX0RFQUNUSVZB"
                + "VEVEEEwSLAooUlVMRV9UUklHR0VSX1RZUEVfTElDRU5TRV9QTEFURV9NQVRD"
                + "SF9WMhBNEjIKLlJVTEVfVFJJR0dFUl9UWVBFX1NUT1JBR0VfU0FWRV9CT09L"
                + "TUFSS19GQUlMRUQQThI4CjRSVUxFX1RSSUdHRVJfVFlQRV9VU0VSX1ZJUlRV"
                + "QUxfTUFUUklYX01PTklUT1JfT1BFTkVEEE8SJQohUlVMRV9UUklHR0VSX1RZ"
                + "UEVfVVNFUl9NQVBfQ1JFQVRFEFASJQohUlVMRV9UUklHR0VSX1RZUEVfVVNF"
                + "Ul9NQVBfTU9ESUZZEFESJQohUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9NQVBf"
                + "REVMRVRFEFISLAooUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9TQVZFRF9WSUVX"
                + "X0NSRUFURRBTEiwKKFJVTEVfVFJJR0dFUl9UWVBFX1VTRVJfU0FWRURfVklF"
                + "V19NT0RJRlkQVBIsCihSVUxFX1RSSUdHRVJfVFlQRV9VU0VSX1NBVkVEX1ZJ"
                + "RVdfREVMRVRFEFUSKgomUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9XRUJfTElO"
                + "S19DUkVBVEUQVhIqCiZSVUxFX1RSSUdHRVJfVFlQRV9VU0VSX1dFQl9MSU5L"
                + "X01PRElGWRBXEioKJlJVTEVfVFJJR0dFUl9UWVBFX1VTRVJfV0VCX0xJTktf"
                + "REVMRVRFEFgSJwojUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9TSVRFX1NFVFRJ"
                + "TkcQWRIsCihSVUxFX1RSSUdHRVJfVFlQRV9TRVJWRVJfQ09OTkVDVElPTl9M"
                + "T1NUEFoSKwonUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9TSVRFX1ZJRVdfTU9E"
                + "SUZZEFsSIAocUlVMRV9UUklHR0VSX1RZUEVfVVNFUl9NQUNSTxBcEicKI1JV"
                + "TEVfVFJJR0dFUl9UWVBFX0FOQUxZVElDU19TVEFSVEVEEF0SJQohUlVMRV9U"
                + "UklHR0VSX1RZUEVfQU5BTFlUSUNTX0VOREVEEF4SJgoiUlVMRV9UUklHR0VS"
                + "X1RZUEVfREVWSUNFX1RBTVBFUklORxBfEi4KKlJVTEVfVFJJR0dFUl9UWVBF"
                + "X0RFVklDRV9PQlNPTEVURV9GSVJNV0FSRRBgEioKJlJVTEVfVFJJR0dFUl9U"
                + "WVBFX0FOQUxZVElDU19RVUVVRV9GVUxMEGESLworUlVMRV9UUklHR0VSX1RZ"
                + "UEVfQU5BTFlUSUNTX0NPTk5FQ1RJT05fTE9TVBBiEjoKNlJVTEVfVFJJR0dF"
                + "Ul9UWVBFX1VTRVJfREVGSU5FRF9BUkJJVFJBUllfRVZFTlRfU1RBUlRFRBBj"
                + "EjoKNlJVTEVfVFJJR0dFUl9UWVBFX1VTRVJfREVGSU5FRF9BUkJJVFJBUllf"
                + "RVZFTlRfU1RPUFBFRBBkEjcKM1JVTEVfVFJJR0dFUl9UWVBFX0FDQ0VTU19D"
                + "T05UUk9MX0RPT1JfQUNDRVNTX0RFTklFRBBlEjgKNFJVTEVfVFJJR0dFUl9U"
                + "WVBFX0FDQ0VTU19DT05UUk9MX0RPT1JfQUNDRVNTX0dSQU5URUQQZhIwCixS"
                + "VUxFX1RSSUdHRVJfVFlQRV9BQ0NFU1NfQ09OVFJPTF9ET09SX0ZPUkNFRBBn"
                + "EjcKM1JVTEVfVFJJR0dFUl9UWVBFX0FDQ0VTU19DT05UUk9MX0RPT1JfRk9S"
                + "Q0VEX05PUk1BTBBoEisKJ1JVTEVfVFJJR0dFUl9UWVBFX0FDQ0VTU19DT05U"
                + "Uk9MX0RVUkVTUxBpEigKJFJVTEVfVFJJR0dFUl9UWVBFX0FDQ0VTU19DT05U"
                + "Uk9MX1JFWBBqEjMKL1JVTEVfVFJJR0dFUl9UWVBFX0FDQ0VTU19DT05UUk9M"
                + "X0RPT1JfSEVMRF9PUEVOEGsSOgo2UlVMRV9UUklHR0VSX1RZUEVfQUNDRVNT"
                + "X0NPTlRST0xfRE9PUl9IRUxEX09QRU5fTk9STUFMEGwSMAosUlVMRV9UUklH"
                + "R0VSX1RZUEVfQUNDRVNTX0NPTlRST0xfRE9PUl9PUEVORUQQbRIwCixSVUxF"
                + "X1RSSUdHRVJfVFlQRV9BQ0NFU1NfQ09OVFJPTF9ET09SX0NMT1NFRBBuEiwK"
                + "KFJVTEVfVFJJR0dFUl9UWVBFX1BSRVNFTkNFX0RXRUxMX1NUQVJURUQQbxIs"
                + "CihSVUxFX1RSSUdHRVJfVFlQRV9QUkVTRU5DRV9EV0VMTF9TVE9QUEVEEHAS"
                + "JgoiUlVMRV9UUklHR0VSX1RZUEVfUFJFU0VOQ0VfU1RBUlRFRBBxEiYKIlJV"
                + "TEVfVFJJR0dFUl9UWVBFX1BSRVNFTkNFX1NUT1BQRUQQchI6CjZSVUxFX1RS"
                + "SUdHRVJfVFlQRV9BQ0NFU1NfQ09OVFJPTF9ET09SX0FDQ0VTU19SRVFVRVNU"
                + "RUQQcxI7CjdSVUxFX1RSSUdHRVJfVFlQRV9BQ0NFU1NfQ09OVFJPTF9DRVJU"
                + "X1ZBTElEQVRJT05fRkFJTEVEEHQSNAowUlVMRV9UUklHR0VSX1RZUEVfQUND"
                + "RVNTX0NPTlRST0xfSU5QVVRfQUNUSVZBVEVEEHUSMwovUlVMRV9UUklHR0VS"
                + "X1RZUEVfQUNDRVNTX0NPTlRST0xfSU5QVVRfSU5fRVJST1IQdhI2CjJSVUxF"
                + "X1RSSUdHRVJfVFlQRV9BQ0NFU1NfQ09OVFJPTF9JTlBVVF9ERUFDVElWQVRF"
                + "RBB3EjcKM1JVTEVfVFJJR0dFUl9UWVBFX0FDQ0VTU19DT05UUk9MX0lOUFVU"
                + "X05PVF9JTl9FUlJPUhB4EiEKHVJVTEVfVFJJR0dFUl9UWVBFX0xQUl9TVEFS"
                + "VEVEEHkSIQodUlVMRV9UUklHR0VSX1RZUEVfTFBSX1NUT1BQRUQQehIoCiRS"
                + "VUxFX1RSSUdHRVJfVFlQRV9ERVZJQ0VfTE9OR19GQUlMRUQQexIhCh1SVUxF"
                + "X1RSSUdHRVJfVFlQRV9VTURfU1RBUlRFRBB8Eh8KG1JVTEVfVFJJR0dFUl9U"
                + "WVBFX1VNRF9FTkRFRBB9EiUKIVJVTEVfVFJJR0dFUl9UWVBFX0FOT01BTFlf"
                + "U1RBUlRFRBB+EiMKH1JVTEVfVFJJR0dFUl9UWVBFX0FOT01BTFlfRU5ERUQQ"
                + "fxI4CjNSVUxFX1RSSUdHRVJfVFlQRV9DTEFTU0lGSUVEX09CSkVDVF9BTk9N"
                + "QUxZX1NUQVJURUQQgAESNgoxUlVMRV9UUklHR0VSX1RZUEVfQ0xBU1NJRklF"
                + "RF9PQkpFQ1RfQU5PTUFMWV9FTkRFRBCBARI5CjRSVUxFX1RSSUdHRVJfVFlQ"
                + "RV9BQ1RJVkVfRElSRUNUT1JZX0NPTk5FQ1RJT05fRkFJTEVEEIMBEikKJFJV"
                + "TEVfVFJJR0dFUl9UWVBFX0ZBQ0VfTUFUQ0hfU1RBUlRFRBCEARInCiJSVUxF"
                + "X1RSSUdHRVJfVFlQRV9GQUNFX01BVENIX0VOREVEEIUBEigKI1JVTEVfVFJJ"
                + "R0dFUl9UWVBFX1VTRVJfRU9fUEVSRk9STUVEEIYBEiQKH1JVTEVfVFJJR0dF"
                + "Ul9UWVBFX0ZBQ0VUX1NUQVJURUQQhwESJQogUlVMRV9UUklHR0VSX1RZUEVf"
                + "SVJfUklOR19GQUlMRUQQiQESJAofUlVMRV9UUklHR0VSX1RZUEVfV0lQRVJf"
                + "U1RBTExFRBCKARIkCh9SVUxFX1RSSUdHRVJfVFlQRV9XSVBFUl9SRVNVTUVE"
                + "EIsBEjUKMFJVTEVfVFJJR0dFUl9UWVBFX0NMQVNTSUZJRURfT0JKRUNUX01P"
                + "VElPTl9FTkRFRBCMARI3CjJSVUxFX1RSSUdHRVJfVFlQRV9DTEFTU0lGSUVE"
                + "X09CSkVDVF9NT1RJT05fU1RBUlRFRBCNARIyCi1SVUxFX1RSSUdHRVJfVFlQ"
                + "RV9PQkpFQ1RfREVTQ1JJUFRJT05fREVURUNURUQQjgESMwouUlVMRV9UUklH"
                + "R0VSX1RZUEVfUEVSU09OX1dJVEhPVVRfTUFTS19ERVRFQ1RFRBCPARIyCi1S"
                + "VUxFX1RSSUdHRVJfVFlQRV9QRVJTT05fV0lUSF9XRUFQT05fREVURUNURUQQ"
                + "kAESLgopUlVMRV9UUklHR0VSX1RZUEVfQVVESU9fQU5BTFlUSUNTX1NUQVJU"
                + "RUQQkQESLgopUlVMRV9UUklHR0VSX1RZUEVfQ1JPV0RfREVURUNUSU9OX1NU"
                + "QVJURUQQkgESLAonUlVMRV9UUklHR0VSX1RZUEVfQ1JPV0RfREVURUNUSU9O"
                + "X0VOREVEEJMBEiwKJ1JVTEVfVFJJR0dFUl9UWVBFX0FVRElPX0FOQUxZVElD"
                + "U19FTkRFRBCUARIrCiZSVUxFX1RSSUdHRVJfVFlQRV9VTktOT1dOX0ZBQ0Vf"
                + "U1RBUlRFRBCVARIpCiRSVUxFX1RSSUdHRVJfVFlQRV9VTktOT1dOX0ZBQ0Vf"
                + "RU5ERUQQlgEqPAoIUnVsZVR5cGUSFwoTUlVMRV9UWVBFX1RSSUdHRVJFRBAA"
                + "EhcKE1JVTEVfVFlQRV9TQ0hFRFVMRUQQAUICSAE=");

        // FileDescriptor.FromGeneratedCode parses the bytes, resolves cross-file references
        // against the nine dependency descriptors, and attaches the CLR details. The outer
        // GeneratedClrTypeInfo takes the five top-level enum types, null for extensions, and one
        // entry per top-level message. Each message entry gives the CLR type, its static Parser
        // and its property names, and passes null where that message has no oneofs, nested enums,
        // extensions or nested messages. Entries with a null property list belong to messages with
        // no fields. RuleActionRecordDeviceEventCreator is the only entry that supplies a nested
        // enum, EventCreatorType, through its Types class. The names Rules_ and Types_ carry an
        // underscore because a C# member cannot share the name of its enclosing type, and because
        // Types is already taken by the nested-types class.
        descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
            new pbr::FileDescriptor[] { CmnSysReflection.Descriptor, global::Pb.CmnSys.Events.CmnSysEventsReflection.Descriptor, global::Pb.CmnSys.Alarms.CmnSysAlarmsReflection.Descriptor, global::Pb.CmnSys.Analytics.CmnSysAnalyticsReflection.Descriptor, global::Pb.CmnSys.Email.CmnSysEmailReflection.Descriptor, CmnSysGidReflection.Descriptor, global::Pb.CmnSys.IdentityWatch.CmnSysIdentityWatchReflection.Descriptor, global::Pb.Media.MediaReflection.Descriptor, global::Pb.Legacy.Eagle.LegacyEagleReflection.Descriptor, },
            new pbr::GeneratedClrTypeInfo(new[] {typeof(RuleParamType), typeof(RuleActionType), typeof(ScheduleType), typeof(RuleTriggerType), typeof(RuleType), }, null, new pbr::GeneratedClrTypeInfo[] {
                new pbr::GeneratedClrTypeInfo(typeof(RuleGlobParams), RuleGlobParams.Parser, new[]{ "GlobbingMax", "GlobbingInterval" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamDeviceList), RuleParamDeviceList.Parser, new[]{ "DeviceGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamDevice), RuleParamDevice.Parser, new[]{ "DeviceGid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamUserList), RuleParamUserList.Parser, new[]{ "UserIds", "GroupIds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamTime), RuleParamTime.Parser, new[]{ "Time" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSeconds), RuleParamSeconds.Parser, new[]{ "Seconds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamMilliseconds), RuleParamMilliseconds.Parser, new[]{ "Milliseconds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamStringMessage), RuleParamStringMessage.Parser, new[]{ "Message" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamEmailMessage), RuleParamEmailMessage.Parser, new[]{ "EmailMessage", "UserIds", "GroupIds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSizeMB), RuleParamSizeMB.Parser, new[]{ "SizeMb" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamFloat0To1), RuleParamFloat0To1.Parser, new[]{ "Val" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamLicensePlates), RuleParamLicensePlates.Parser, new[]{ "LicensePlates" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamMinutes), RuleParamMinutes.Parser, new[]{ "Minutes" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamOnOff), RuleParamOnOff.Parser, new[]{ "Val" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamDigitalOutputList), RuleParamDigitalOutputList.Parser, new[]{ "DigitalOutputGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamDigitalOutputPulseConfig), RuleParamDigitalOutputPulseConfig.Parser, new[]{ "Period", "DutyCycle", "RepeatCount" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamPtzIndex), RuleParamPtzIndex.Parser, new[]{ "Index" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamDigitalInputList), RuleParamDigitalInputList.Parser, new[]{ "DigitalInputGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamEvent), RuleParamEvent.Parser, new[]{ "Event" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAlarmIdList), RuleParamAlarmIdList.Parser, new[]{ "AlarmId", "AlarmIds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamTextSourceList), RuleParamTextSourceList.Parser, new[]{ "TextSourceGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamTransactWatchList), RuleParamTransactWatchList.Parser, new[]{ "WatchGroupGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAudioFile), RuleParamAudioFile.Parser, new[]{ "AudioFile" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamPtzList), RuleParamPtzList.Parser, new[]{ "PtzGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSpeakerList), RuleParamSpeakerList.Parser, new[]{ "SpeakerGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamDuration), RuleParamDuration.Parser, new[]{ "Seconds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamImageAttach), RuleParamImageAttach.Parser, new[]{ "DeviceGids", "Attach" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAlarmAckPermission), RuleParamAlarmAckPermission.Parser, new[]{ "AlarmAckPermission" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSharedViewSession), RuleParamSharedViewSession.Parser, new[]{ "SharedViewSessionGid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSharedViewSessionList), RuleParamSharedViewSessionList.Parser, new[]{ "SharedViewSessionGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSavedView), RuleParamSavedView.Parser, new[]{ "SavedViewGid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSavedViewList), RuleParamSavedViewList.Parser, new[]{ "SavedViewGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamMapList), RuleParamMapList.Parser, new[]{ "MapGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamMap), RuleParamMap.Parser, new[]{ "MapGid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamWebList), RuleParamWebList.Parser, new[]{ "WebGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamWeb), RuleParamWeb.Parser, new[]{ "WebGid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamSiteView), RuleParamSiteView.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAnalyticsActivityList), RuleParamAnalyticsActivityList.Parser, new[]{ "AnalyticsActivities" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAudioAnalyticsActivityList), RuleParamAudioAnalyticsActivityList.Parser, new[]{ "AudioAnalyticsActivities" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAnalyticsNameList), RuleParamAnalyticsNameList.Parser, new[]{ "Names" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamMotionTypeList), RuleParamMotionTypeList.Parser, new[]{ "Types_" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamUserDefinedArbitraryEventNameList), RuleParamUserDefinedArbitraryEventNameList.Parser, new[]{ "UserDefinedAccEventNames" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamMediaAttach), RuleParamMediaAttach.Parser, new[]{ "HasImage", "HasVideoClip", "VideoQuality", "RenderAnalyticsActivity" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamMediaAttachmentSource), RuleParamMediaAttachmentSource.Parser, new[]{ "DeviceGids", "Attach" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAccessControlDoorList), RuleParamAccessControlDoorList.Parser, new[]{ "AccessControlGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAccessControl), RuleParamAccessControl.Parser, new[]{ "AccessControlGid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAccessControlInputList), RuleParamAccessControlInputList.Parser, new[]{ "AccessControlGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamAccessControlInput), RuleParamAccessControlInput.Parser, new[]{ "AccessControlGid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamLprWatchlistList), RuleParamLprWatchlistList.Parser, new[]{ "WatchlistGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamFaceWatchlistList), RuleParamFaceWatchlistList.Parser, new[]{ "WatchlistGids", "AllWatchLists", "WatchlistType" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParamRenderAnalyticsActivity), RuleParamRenderAnalyticsActivity.Parser, new[]{ "RenderAnalyticsActivity" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleParam), RuleParam.Parser, new[]{ "RuleParamType", "RuleParamDeviceList", "RuleParamUserList", "RuleParamTime", "RuleParamSeconds", "RuleParamMilliseconds", "RuleParamStringMessage", "RuleParamEmailMessage", "RuleParamSizeMb", "RuleParamFloat0To1", "RuleParamLicensePlates", "RuleParamMinutes", "RuleParamOnOff", "RuleParamDigitalOutputList", "RuleParamDigitalOutputPulseConfig", "RuleParamPtzIndex", "RuleParamDigitalInputList", "RuleParamEvent", "RuleParamAlarmIdList", "RuleParamTextSourceList", "RuleParamTransactWatchList", "RuleParamAudioFile", "RuleParamPtzList", "RuleParamSpeakerList", "RuleParamDuration", "RuleParamImageAttach", "RuleParamAlarmAckPermission", "RuleParamSavedView", "RuleParamSavedViewList", "RuleParamDevice", "RuleParamMap", "RuleParamMapList", "RuleParamWeb", "RuleParamWebList", "RuleParamSharedViewSession", "RuleParamSharedViewSessionList", "RuleParamSiteView", "RuleParamAnalyticsActivityList", "RuleParamAnalyticsNameList", "RuleParamUserDefinedArbitraryEventNameList", "RuleParamMediaAttach", "RuleParamMediaAttachmentSource", "RuleParamAccessControlList", "RuleParamAccessControl", "RuleParamAccessControlInputList", "RuleParamAccessControlInput", "RuleParamLprWatchlistList", "RuleParamFaceWatchlistList", "RuleParamRenderAnalyticsActivity", "RuleParamAudioAnalyticsActivityList" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionRestartService), RuleActionRestartService.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionSendEmail), RuleActionSendEmail.Parser, new[]{ "GlobParams" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionSendEmail_v2), RuleActionSendEmail_v2.Parser, new[]{ "GlobParams" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionSendExternalNotification), RuleActionSendExternalNotification.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionSendPushNotification), RuleActionSendPushNotification.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionSendExternalNotification_v2), RuleActionSendExternalNotification_v2.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionRecordDeviceEventCreatorAlarm), RuleActionRecordDeviceEventCreatorAlarm.Parser, new[]{ "AlarmId", "AlarmName", "StartRecordTriggerParams", "EndRecordTriggerParams" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionRecordDeviceEventCreator), RuleActionRecordDeviceEventCreator.Parser, new[]{ "Type", "RuleActionRecordDeviceEventCreatorAlarm" }, null, new[]{ typeof(RuleActionRecordDeviceEventCreator.Types.EventCreatorType) }, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionRecordDevice), RuleActionRecordDevice.Parser, new[]{ "MaxDuration", "ExecutionDelay", "StopDelay", "EventCreator" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionMsgUsers), RuleActionMsgUsers.Parser, new[]{ "ServerUuid", "UserIds", "GroupIds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionMsgUsers_v2), RuleActionMsgUsers_v2.Parser, new[]{ "ServerUuid", "UserIds", "GroupIds", "ExecuteForOfflineUsers" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionOpenLiveStream), RuleActionOpenLiveStream.Parser, new[]{ "ServerUuid", "UserIds", "GroupIds", "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionVideoIntercomCall), RuleActionVideoIntercomCall.Parser, new[]{ "ServerUuid", "UserIds", "GroupIds", "ExecutionDelay", "ClientIds" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(FocusAttentionEvent), FocusAttentionEvent.Parser, new[]{ "Event", "AssociatedDeviceGids" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionFocusAttention), RuleActionFocusAttention.Parser, new[]{ "ServerUuid", "UserIds", "GroupIds", "EventGlob", "IsForDefaultRule" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionRebootDevice), RuleActionRebootDevice.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPauseDevice), RuleActionPauseDevice.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionResumeDevice), RuleActionResumeDevice.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPulseDigitalOutput), RuleActionPulseDigitalOutput.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionSetDigitalOutput), RuleActionSetDigitalOutput.Parser, new[]{ "MaxDuration", "ExecutionDelay", "StopDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPtzClearAux), RuleActionPtzClearAux.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPtzGoToPreset), RuleActionPtzGoToPreset.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPtzGoToHome), RuleActionPtzGoToHome.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPtzRunPattern), RuleActionPtzRunPattern.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPtzSetAux), RuleActionPtzSetAux.Parser, new[]{ "MaxDuration", "ExecutionDelay", "StopDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionAlarmTrigger), RuleActionAlarmTrigger.Parser, new[]{ "AlarmId" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionAlarmAutoAck), RuleActionAlarmAutoAck.Parser, new[]{ "AlarmId", "AckPermission" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionPlaySound), RuleActionPlaySound.Parser, new[]{ "ServerUuid", "UserIds", "GroupIds", "FileName" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionAlarmAck), RuleActionAlarmAck.Parser, new[]{ "AlarmId", "AckPermission" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionOpenView), RuleActionOpenView.Parser, new[]{ "ServerUuid", "UserIds", "GroupIds", "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionMonitorOpenLiveStream), RuleActionMonitorOpenLiveStream.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionMonitorOpenMap), RuleActionMonitorOpenMap.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionMonitorOpenWeb), RuleActionMonitorOpenWeb.Parser, new[]{ "ExecutionDelay" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionTriggerDigitalOutput), RuleActionTriggerDigitalOutput.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionUnTriggerDigitalOutput), RuleActionUnTriggerDigitalOutput.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionCreateBookmark), RuleActionCreateBookmark.Parser, null, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleAction), RuleAction.Parser, new[]{ "RuleParams", "ActionUuid", "ParamsAccepted", "RuleActionType", "RuleActionRestartService", "RuleActionSendEmail", "RuleActionRecordDevice", "RuleActionMsgUsers", "RuleActionOpenLiveStream", "RuleActionRebootDevice", "RuleActionPulseDigitalOutput", "RuleActionSetDigitalOutput", "RuleActionPtzClearAux", "RuleActionPtzGoToPreset", "RuleActionPtzRunPattern", "RuleActionPtzSetAux", "RuleActionAlarmTrigger", "RuleActionAlarmAutoAck", "RuleActionPlaySound", "RuleActionAlarmAck", "RuleActionTriggerDigitalOutput", "RuleActionSendEmailV2", "RuleActionMsgUsersV2", "RuleActionCreateBookmark", "RuleActionOpenView", "RuleActionMonitorOpenLiveStream", "RuleActionMonitorOpenMap", "RuleActionMonitorOpenWeb", "RuleActionSendExternalNotification", "RuleActionPtzGoToHome", "RuleActionSendPushNotification", "RuleActionSendExternalNotificationV2", "RuleActionUntriggerDigitalOutput", "RuleActionVideoIntercomCall", "RuleActionPauseDevice", "RuleActionResumeDevice", "RuleActionFocusAttention" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleCondition), RuleCondition.Parser, new[]{ "Params", "Type" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleConditionSet), RuleConditionSet.Parser, new[]{ "Conditions" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(EventStateDesc), EventStateDesc.Parser, new[]{ "EventType", "Timestamp", "Gid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(EventStateResult), EventStateResult.Parser, new[]{ "QueryParam", "Result" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionTypeAndCount), RuleActionTypeAndCount.Parser, new[]{ "Counter", "RuleActionType" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(ScheduleDay), ScheduleDay.Parser, new[]{ "Schedule" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(ScheduleStored), ScheduleStored.Parser, new[]{ "ScheduleUuid" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(Schedule), Schedule.Parser, new[]{ "ScheduleType", "ScheduleDay", "ScheduleStored" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleTrigger), RuleTrigger.Parser, new[]{ "Params", "TriggerType" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleActionSequence), RuleActionSequence.Parser, new[]{ "Actions", "ActionTypes" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleTriggerSet), RuleTriggerSet.Parser, new[]{ "Triggers" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleTriggered), RuleTriggered.Parser, new[]{ "TriggerSet", "Schedule", "DefaultRuleVersion" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(RuleScheduled), RuleScheduled.Parser, new[]{ "Schedule" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(Rule), Rule.Parser, new[]{ "Uuid", "Name", "Description", "ActionSequence", "Enabled", "Usage", "RuleType", "RuleConditionSet", "RuleTriggered", "RuleScheduled" }, null, null, null, null),
                new pbr::GeneratedClrTypeInfo(typeof(Rules), Rules.Parser, new[]{ "Rules_" }, null, null, null, null)
            }));
    }

    /// <summary>
    /// This field is assigned only by the static constructor above, and nothing else in this class
    /// writes to it. Because the runtime finishes the static constructor before any code can read
    /// the field, callers never see it unset unless initialization has failed.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// This is the public entry point to the rules schema's reflection data: message and enum
    /// descriptors, field lists and dependencies. Reading it for the first time runs the static
    /// constructor if that has not already happened.
    /// </summary>
    public static pbr::FileDescriptor Descriptor
    {
        // Returns the same FileDescriptor instance on every call, so callers may cache it or
        // compare it by reference.
        get { return descriptor; }
    }
    #endregion
}

#endregion
}
#endregion Designer generated code
