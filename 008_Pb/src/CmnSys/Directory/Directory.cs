/*
 * Defines the Protocol Buffers codes for directory request kinds, for view requests and for view
 * access modes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Directory
{
    #region Enums

    /// <summary>
    /// Create is zero, so a request whose type field is unset reads as Create; the same zero
    /// default makes Submit and Read the fallback values in the two enums below.
    /// </summary>
    public enum RequestType
    {
        [pbr::OriginalName("REQUEST_TYPE_CREATE")]
        Create = 0,
        [pbr::OriginalName("REQUEST_TYPE_MODIFY")]
        Modify = 1,
        [pbr::OriginalName("REQUEST_TYPE_REMOVE")]
        Remove = 2,
    }

    public enum ViewRequestType
    {
        [pbr::OriginalName("VIEW_REQUEST_TYPE_SUBMIT")]
        Submit = 0,
        [pbr::OriginalName("VIEW_REQUEST_TYPE_COMMIT")]
        Commit = 1,
    }

    public enum ViewType
    {
        [pbr::OriginalName("VIEW_TYPE_READ")]
        Read = 0,
        [pbr::OriginalName("VIEW_TYPE_WRITE")]
        Write = 1,
    }

    #endregion

}

#endregion Designer generated code
