#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#endregion

namespace Pb.CmnSys.AccessControl {

  #region Enums

  /// <summary>
  /// Table of access control types.
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AccessControlType {
    /// <summary>
    /// Unknown is the zero default, so an unset type never selects GalrarelAcm.
    /// </summary>
    [pbr::OriginalName("ACCESS_CONTROL_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Local or eMerge
    /// </summary>
    [pbr::OriginalName("ACCESS_CONTROL_TYPE_GALRAREL_ACM")] GalrarelAcm = 1,
  }

  /// <summary>
  /// Table of access control features.
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AccessControlFeature {
    /// <summary>
    /// Unknown is the zero default, so an unset feature is not read as Inputs.
    /// </summary>
    [pbr::OriginalName("ACCESS_CONTROL_FEATURE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("ACCESS_CONTROL_FEATURE_INPUTS")] Inputs = 1,
  }

  /// <summary>
  /// Table of possible door states
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum DoorState {
    /// <summary>
    /// Unknown is zero and separate from Open and Closed, so a missing state is not taken as either
    /// position.
    /// </summary>
    [pbr::OriginalName("DOOR_STATE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("DOOR_STATE_OPEN")] Open = 1,
    [pbr::OriginalName("DOOR_STATE_CLOSED")] Closed = 2,
  }

  /// <summary>
  /// Table of possible entities that can have Rule associations
  /// Abbreviated as ET in the SQL
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum EntityType {
    /// <summary>
    /// Door is zero, so an entity type left unset reads as Door, not as an unknown value. There is
    /// no separate unknown member to catch it.
    /// </summary>
    [pbr::OriginalName("ENTITY_TYPE_DOOR")] Door = 0,
    [pbr::OriginalName("ENTITY_TYPE_PANEL")] Panel = 1,
    [pbr::OriginalName("ENTITY_TYPE_SUBPANEL")] Subpanel = 2,
    [pbr::OriginalName("ENTITY_TYPE_INPUT")] Input = 3,
  }

  /// <summary>
  /// Table of possible mode of operation of a door.
  /// </summary>
  public enum DoorAccessMode {
    /// <summary>
    /// normal: one door is associated with an eCard reader, a keypad, and a REX motion detector
    /// </summary>
    [pbr::OriginalName("DOOR_ACCESS_MODE_SINGLE")] Single = 0,
    /// <summary>
    /// paired: two independent doors operate simultaneous in either the entry or exit direction.  One door is the
    /// "master" with an eCard reader and a keypad and the other door is the "slave" with a REX motion detector.
    /// </summary>
    [pbr::OriginalName("DOOR_ACCESS_MODE_PAIRED_MASTER")] PairedMaster = 1,
    /// <summary>
    /// This is the second door of the paired mode described above. It pairs with PairedMaster = 1,
    /// and the two values are expected together.
    /// </summary>
    [pbr::OriginalName("DOOR_ACCESS_MODE_PAIRED_SLAVE")] PairedSlave = 2,
    /// <summary>
    /// turnstile: operates like a pair of independent doors, but where there is an IN and OUT device for each
    /// direction.
    /// </summary>
    [pbr::OriginalName("DOOR_ACCESS_MODE_TURNSTILE")] Turnstile = 3,
    /// <summary>
    /// elevator: two independent doors operate 'simultaneously' in both directions.  So when the first door (master)
    /// authenticates, the second door unlocks for a longer timeout to allow the user to get to the second
    /// authentication device.
    /// </summary>
    /// <remarks>
    /// Elevator without feedback (input[2] is REX for slave).
    /// </remarks>
    [pbr::OriginalName("DOOR_ACCESS_MODE_ELEVATOR_NO_FEEDBACK")] ElevatorNoFeedback = 4,
    /// <summary>
    /// Elevator with feedback (input[2] is door contact for elevator door, REX for master door)
    /// </summary>
    [pbr::OriginalName("DOOR_ACCESS_MODE_ELEVATOR_WITH_FEEDBACK")] ElevatorWithFeedback = 5,
    /// <summary>
    /// Not specified door access mode means to retrieve the door access mode out of the database.
    /// Used on command requests.
    /// </summary>
    [pbr::OriginalName("DOOR_ACCESS_MODE_NOT_SPECIFIED")] NotSpecified = 9999,
  }

  #endregion

}

#endregion Designer generated code
