/*
 * Tells whether a schedule always applies or recurs; 1001 means ScheduleAlways here but
 * RecurrenceDaily in RecurrenceType, so the two types must not be cast into each other.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.Schedule {

    #region Enums 

    public enum ScheduleRecurrenceType {
        [pb::OriginalName("SCHEDULE_UNKNOWN")] ScheduleUnknown = 1000,
        [pb::OriginalName("SCHEDULE_ALWAYS")] ScheduleAlways = 1001,
        [pb::OriginalName("SCHEDULE_RECURRENCE")] ScheduleRecurrence = 1002,
    }

    #endregion

}

#endregion Designer generated code
