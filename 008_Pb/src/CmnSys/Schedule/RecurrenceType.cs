/*
 * Lists the periods a schedule can recur by, from daily to yearly, plus an unknown value; all
 * numbers start at 1000, so the C# default of 0 matches no member.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.Schedule {

    #region Enums 

    public enum RecurrenceType {
        [pb::OriginalName("RECURRENCE_UNKNOWN")] RecurrenceUnknown = 1000,
        [pb::OriginalName("RECURRENCE_DAILY")] RecurrenceDaily = 1001,
        [pb::OriginalName("RECURRENCE_WEEKLY")] RecurrenceWeekly = 1002,
        [pb::OriginalName("RECURRENCE_MONTHLY")] RecurrenceMonthly = 1003,
        [pb::OriginalName("RECURRENCE_YEARLY")] RecurrenceYearly = 1004,
    }

    #endregion

}

#endregion Designer generated code
