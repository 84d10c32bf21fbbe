#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#endregion

namespace Pb.CmnSys.Analytics {

  #region Enums

  /// <summary>
  /// These are descriptions of activities that occur in a single frame.
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum ActivityType {
    /// <summary>
    /// The activity is not defined.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Object is present in the field of view.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_PRESENT")] ObjectPresent = 1,
    /// <summary>
    /// An object crosses one of the defined beams.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_CROSSES_BEAM")] ObjectCrossesBeam = 2,
    /// <summary>
    /// An object is standing still for longer than a defined period.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECTS_LOITERING")] ObjectsLoitering = 3,
    /// <summary>
    /// Count how many objects have entered and exited a field.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_COUNTING")] ObjectCounting = 4,
    /// <summary>
    /// A single object enters a field of view.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_SINGLE_OBJECT_ENTERS")] SingleObjectEnters = 5,
    /// <summary>
    /// A single object has left a field of view.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_SINGLE_OBJECT_LEAVES")] SingleObjectLeaves = 6,
    /// <summary>
    /// The presence of an object is required but not seen. Useful for
    /// detecting an object that has been put down.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_NOT_PRESENT")] ObjectNotPresent = 7,
    /// <summary>
    /// An objects motion direction has been violated.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_DIRECTION_VIOLATED")] DirectionViolated = 8,
    /// <summary>
    /// Schedule processing has started.
    /// This is a connectivity-only activity and will not be stored in the database.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_SCHEDULE_STARTED")] ScheduleStarted = 9,
    /// <summary>
    /// Virtual Motion alarm using device alarm.
    /// Analytics will activate this activity upon contact input from teh device.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_ALARM_INPUT")] AlarmInput = 10,
    /// <summary>
    /// Activity in Camera's Field of View - Occlusion
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_MONITORED_OBJECT_OCCLUDED")] MonitoredObjectOccluded = 11,
    /// <summary>
    /// Activity in Camera's Field of View - Camera Tampering
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_MONITORED_OBJECT_MISSING")] MonitoredObjectMissing = 12,
    /// <summary>
    /// Deprecated: Use OBJECT_MOTION_STATUS_CHANGE
    /// An object has stopped.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_STOPPED")] ObjectStopped = 13,
    /// <summary>
    /// Deprecated: Use ACTIVITY_TYPE_OBJECT_PRESENCE_STATUS_CHANGE
    /// A object of interest has appeared in the scene.
    /// This may cause a new visual track to be created.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_APPEARS")] ObjectAppears = 14,
    /// <summary>
    /// Deprecated: Use ACTIVITY_TYPE_OBJECT_PRESENCE_STATUS_CHANGE
    /// A object of interest has disappeared from the scene.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_DISAPPEARS")] ObjectDisappears = 15,
    /// <summary>
    /// Deprecated: Use OBJECT_ENTERS_EXIT_LEAVES_REGION_CHANGE
    /// An object has entered the scene and is in the region.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_ENTERS")] ObjectEnters = 16,
    /// <summary>
    /// Deprecated: Use OBJECT_ENTERS_EXIT_LEAVES_REGION_CHANGE
    /// An object has left the region but remains within the scene.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_LEAVES")] ObjectLeaves = 17,
    /// <summary>
    /// OBJECT_REQUIRED:
    /// An object that is null or cannot be tracked. Useful for triggering
    /// on an getting kind of drop events.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_REQUIRED")] ObjectRequired = 18,
    /// <summary>
    /// Virtual motion activity for a single object track crossing a beam.
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECTS_CROSSED_BEAM")] ObjectsCrossedBeam = 19,
    /// <summary>
    /// Object counting rule event, triggered when an object is counted going in the enter direction
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_COUNTING_ENTER")] ObjectCountingEnter = 20,
    /// <summary>
    /// Object counting rule event, triggered when an object is counted going in the exit direction
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECT_COUNTING_EXIT")] ObjectCountingExit = 21,
    /// <summary>
    /// Driving an individual alarm signal
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECTS_TOO_CLOSE")] ObjectsTooClose = 22,
    /// <summary>
    /// detect if person's temperature is below configured normal temp range (both Fahrenheit or Celsius scale)
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_PERSON_ABNORMALLY_LOW_TEMPERATURE")] PersonAbnormallyLowTemperature = 23,
    /// <summary>
    /// detect if person's temperature is above configured normal temp range (both Fahrenheit or Celsius scale)
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_PERSON_ELEVATED_TEMPERATURE")] PersonElevatedTemperature = 24,
    /// <summary>
    /// detect if person's temperature is within normal range (both Fahrenheit or Celsius scale)
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_PERSON_NORMAL_TEMPERATURE")] PersonNormalTemperature = 25,
    /// <summary>
    /// detect object in area of interest with auto tracking camera
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_OBJECS_IN_AREA_AUTOTRACK")] ObjecsInAreaAutotrack = 26,
    /// <summary>
    /// detect thermal (radiometric) temperature above/below configured temperature limit
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_RADIOMETRIC_TEMPERATURE_THRESHOLD")] RadiometricTemperatureThreshold = 27,
    /// <summary>
    /// detect change in thermal (radiometric) temperature within area of interest during observation period
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_RADIOMETRIC_TEMPERATURE_CHANGE")] RadiometricTemperatureChange = 28,
    /// <summary>
    /// detect Crowd Size Threshold, Like More than 4 persons inside ROI
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_CROWD_SIZE_THRESHOLD")] CrowdSizeThreshold = 29,
    /// <summary>
    /// detect Crowd unusual behavior like People Rapidly Changing Position inside Region of Interest
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_CROWD_UNUSUAL_SIZE")] CrowdUnusualSize = 30,
    /// <summary>
    /// detect sudden crowd size increase inside Region of Interest
    /// </summary>
    [pbr::OriginalName("ACTIVITY_TYPE_CROWD_UNUSUAL_GROWTH")] CrowdUnusualGrowth = 31,
  }

  /// <summary>
  /// Audio Activity Types:
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum AudioActivityType {
    /// <summary>
    /// Deprecated: Use ACTIVITY_TYPE_UNKNOWN
    /// The activity is not defined
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// A gun shot has been detected.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_GUNSHOT")] Gunshot = 1,
    /// <summary>
    /// A scream has been detected.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_SCREAM")] Scream = 2,
    /// <summary>
    /// A glass break has been detected.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_GLASS_BREAK")] GlassBreak = 3,
    /// <summary>
    /// A car alarm has been detected.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_CAR_ALARM")] CarAlarm = 4,
    /// <summary>
    /// A fire alarm has been detected.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_FIRE_ALARM")] FireAlarm = 5,
    /// <summary>
    /// A dog bark has been detected.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_DOG_BARK")] DogBark = 6,
    /// <summary>
    /// Loud noise detection is triggered.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_LOUD_NOISE")] LoudNoise = 7,
    /// <summary>
    /// Detect glass shattering, gunshots, screams, broken chains, and similar atypical sounds of a suspicious event.
    /// </summary>
    [pbr::OriginalName("AUDIO_ACTIVITY_TYPE_ULTRASOUNIC_AUDIO")] UltrasounicAudio = 8,
  }

  /// <summary>
  /// The current type of ZWave Event
  /// </summary>
  public enum ZWaveEventType {
    /// <summary>
    /// The event type is not defined.
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// The current battery percent 0-100
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_BATTERY_LEVEL_REPORT")] BatteryLevelReport = 1,
    /// <summary>
    /// The current carbon monoxide level in parts per million
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_CARBON_MONOXIDE_REPORT")] CarbonMonoxideReport = 2,
    /// <summary>
    /// Door/Window is open
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_DOOR_WINDOW_OPEN")] DoorWindowOpen = 3,
    /// <summary>
    /// Door/Window is closed
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_DOOR_WINDOW_CLOSE")] DoorWindowClose = 4,
    /// <summary>
    /// The current glass breakage state and its acitonable state
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_GLASS_BREAKAGE_REPORT")] GlassBreakageReport = 5,
    /// <summary>
    /// Device has switched to low battery based on its low battery threshold 20% &lt;= Th &lt;= 30%
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_LOW_BATTERY_WARNING")] LowBatteryWarning = 6,
    /// <summary>
    /// The current motion sensor state and its acitonable state
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_MOTION_SENSOR_REPORT")] MotionSensorReport = 7,
    /// <summary>
    /// A panic button is triggered by the user.
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_PANIC_BUTTON_TRIGGERED")] PanicButtonTriggered = 8,
    /// <summary>
    /// The current panic button state indicating the button has been released.
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_PANIC_BUTTON_RELEASED")] PanicButtonReleased = 9,
    /// <summary>
    /// The current smoke and heat detection state and its acitonable state
    /// </summary>
    [pbr::OriginalName("ZWAVE_EVENT_TYPE_SMOKE_DETECTED_REPORT")] SmokeDetectedReport = 10,
  }

  #endregion

}

#endregion Designer generated code
