/*
 * Names the two ways a monthly schedule can recur, by day or by week, numbered 1000 and 1001
 * rather than from zero.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.Schedule {

    #region Enums 

    public enum MonthlyRecurrecnceType {
        [pb::OriginalName("RECURRENCE_MONTHLY_BY_DAY")] RecurrenceMonthlyByDay = 1000,
        [pb::OriginalName("RECURRENCE_MONTHLY_BY_WEEK")] RecurrenceMonthlyByWeek = 1001,
    }

    #endregion

}

#endregion Designer generated code
