/*
 * Names three recording states, Init, Recording and Finished; Init is 0, so an unset field or a
 * default value reads as Init.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.Stor {

    #region Enums 

    public enum RecordState {
        [pb::OriginalName("RECORD_STATE_INIT")] Init = 0,
        [pb::OriginalName("RECORD_STATE_RECORDING")] Recording = 1,
        [pb::OriginalName("RECORD_STATE_FINISHED")] Finished = 2,
    }

    #endregion

}

#endregion Designer generated code
