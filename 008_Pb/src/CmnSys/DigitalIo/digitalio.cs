/*
 * Defines the Protocol Buffers codes that classify digital inputs and digital outputs by where
 * they sit: device, server, external or client, with zero as Unknown.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.DigitalIo
{
    #region Enums

    public enum DigitalInputType
    {
        [pbr::OriginalName("DIGITAL_INPUT_TYPE_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("DIGITAL_INPUT_TYPE_DEVICE")]
        Device = 1,
        [pbr::OriginalName("DIGITAL_INPUT_TYPE_SERVER")]
        Server = 2,
        [pbr::OriginalName("DIGITAL_INPUT_TYPE_EXTERNAL")]
        External = 3,
        [pbr::OriginalName("DIGITAL_INPUT_TYPE_CLIENT")]
        Client = 4,
    }

    /// <summary>
    /// Uses the same number as DigitalInputType for each location, for example Server is 2 in both,
    /// though the two are distinct C# types and need an explicit cast to convert.
    /// </summary>
    public enum DigitalOutputType
    {
        [pbr::OriginalName("DIGITAL_OUTPUT_TYPE_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("DIGITAL_OUTPUT_TYPE_DEVICE")]
        Device = 1,
        [pbr::OriginalName("DIGITAL_OUTPUT_TYPE_SERVER")]
        Server = 2,
        [pbr::OriginalName("DIGITAL_OUTPUT_TYPE_EXTERNAL")]
        External = 3,
        [pbr::OriginalName("DIGITAL_OUTPUT_TYPE_CLIENT")]
        Client = 4,
    }

    #endregion

}

#endregion Designer generated code
