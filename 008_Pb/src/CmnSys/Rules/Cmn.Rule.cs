#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.Rules {

  #region Messages

  #region Enums
  /// <summary>
  /// RuleUsage defines the usage of the rule.
  /// </summary>
  [global::System.Flags]
  public enum RuleUsage : uint {
    /// <summary>
    /// RULE_USAGE_GENERAL is the General Rule.
    /// </summary>
    [pbr::OriginalName("GENERAL")] General = 1,
    /// <summary>
    /// RULE_USAGE_ALARM is for all Alarm Rules.
    /// </summary>
    [pbr::OriginalName("ALARM")] Alarm = 2,
    /// <summary>
    /// RULE_USAGE_EMAIL is for all Email Rules.
    /// </summary>
    [pbr::OriginalName("EMAIL")] Email = 4,
    /// <summary>
    /// RULE_USAGE_FOA is for all Focus On Alarm Rules
    /// </summary>
    [pbr::OriginalName("FOA")] Foa = 8,
    /// <summary>
    /// RULE_USAGE_ALL is not for Rule creation, it is just to pass collection of all RuleUsage.
    /// </summary>
    [pbr::OriginalName("ALL")] All = 65535,
  }

  /// <summary>
  /// RuleType defines the different types of rule that can be triggered.<br />
  /// Scheduled Rule runs on the time elements defined in the RuleSchedule<br />
  /// while Triggered Rule run when a particular metadata fields of its source device value matches to receive.<br />
  /// </summary>
  public enum RuleType {
    /// <summary>
    /// RULE_TYPE_TRIGGERED is for triggered type of rule.
    /// </summary>
    [pbr::OriginalName("RULE_TYPE_TRIGGERED")] Triggered = 0,
    /// <summary>
    /// RULE_TYPE_SCHEDULED is for scheduled type of rule.
    /// </summary>
    [pbr::OriginalName("RULE_TYPE_SCHEDULED")] Scheduled = 1,
  }

  /// <summary>
  /// ScheduleType defines different types of schedule that can be used to schedule a rule.
  /// </summary>
  public enum ScheduleType {
    /// <summary>
    /// SCHEDULE_TYPE_DAY is for schedule type Day.
    /// </summary>
    [pbr::OriginalName("SCHEDULE_TYPE_DAY")] Day = 0,
    /// <summary>
    /// SCHEDULE_TYPE_STORED is for schedule type Stored.
    /// </summary>
    [pbr::OriginalName("SCHEDULE_TYPE_STORED")] Stored = 1,
  }

  #endregion

  #endregion

}

#endregion Designer generated code
