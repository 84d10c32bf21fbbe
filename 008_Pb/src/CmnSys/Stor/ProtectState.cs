/*
 * Gives a protection state of none, protected or removed; None is 0, so an unset field or a
 * default value reads as None.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.Stor {

    #region Enums 

    public enum ProtectState {
        [pb::OriginalName("PROTECT_STATE_NONE")] None = 0,
        [pb::OriginalName("PROTECT_STATE_PROTECTED")] Protected = 1,
        [pb::OriginalName("PROTECT_STATE_REMOVED")] Removed = 2,
    }

    #endregion

}

#endregion Designer generated code
