/*
 * Declares device enums for PTZ controls and capabilities, camera capabilities, object types and
 * subtypes, camera perspective, analytics activity types and appearance data types. Most are
 * [Flags] bit sets whose members combine with bitwise OR and are tested with a mask;
 * CameraPerspective and ActivityType instead hold a single value each. OriginalName gives the name
 * Google.Protobuf uses for each value in reflection and JSON.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Dev {

#region Enums
/// <summary>
/// PanTilt through Home use bits 1 to 512; Coun is 513, which is Home | PanTilt, so a value built
/// from exactly those two flags formats as Coun rather than as the pair.
/// </summary>
[global::System.Flags]
public enum PtzControl : uint {
  [pbr::OriginalName("PAN_TILT")] PanTilt = 1,
  [pbr::OriginalName("ZOOM")] Zoom = 2,
  [pbr::OriginalName("IRIS")] Iris = 4,
  [pbr::OriginalName("FOCUS")] Focus = 8,
  [pbr::OriginalName("MENU")] Menu = 16,
  [pbr::OriginalName("PRESET")] Preset = 32,
  [pbr::OriginalName("PATTERN")] Pattern = 64,
  [pbr::OriginalName("TOUR")] Tour = 128,
  [pbr::OriginalName("AUX")] Aux = 256,
  [pbr::OriginalName("HOME")] Home = 512,
  [pbr::OriginalName("COUN")] Coun = 513,
}

/// <summary>
/// Not supported on devices with encoders/decoders
/// </summary>
[global::System.Flags]
public enum PtzCap : uint {
  /// <summary>
  /// No member uses bit 1, so the lowest flag is HasPresets at 2, and all flags through
  /// HasPatternsRecord together sum to 262142.
  /// </summary>
  [pbr::OriginalName("HAS_PRESETS")] HasPresets = 2,
  [pbr::OriginalName("HAS_PATTERNS")] HasPatterns = 4,
  [pbr::OriginalName("HAS_AUX")] HasAux = 8,
  [pbr::OriginalName("HAS_MENU")] HasMenu = 16,
  [pbr::OriginalName("HAS_NAMED_PRESETS")] HasNamedPresets = 32,
  [pbr::OriginalName("HAS_NAMED_PATTERNS")] HasNamedPatterns = 64,
  [pbr::OriginalName("HAS_PRESET_TOURS")] HasPresetTours = 128,
  [pbr::OriginalName("HAS_NAMED_PRESET_TOURS")] HasNamedPresetTours = 256,
  [pbr::OriginalName("HAS_PRESET_TOUR_STATE_NOTIFICATION")] HasPresetTourStateNotification = 512,
  [pbr::OriginalName("HAS_PRESET_TOUR_SPOT_SPEED")] HasPresetTourSpotSpeed = 1024,
  [pbr::OriginalName("HAS_PRESET_TOUR_SPOT_DWELL_TIME")] HasPresetTourSpotDwellTime = 2048,
  [pbr::OriginalName("HAS_DEFAULT_PRESET_TOUR")] HasDefaultPresetTour = 4096,
  [pbr::OriginalName("HAS_DEFAULT_PRESET_TOUR_IDLE_START_TIME")] HasDefaultPresetTourIdleStartTime = 8192,
  [pbr::OriginalName("HAS_PRESET_TOUR_MODES")] HasPresetTourModes = 16384,
  [pbr::OriginalName("HAS_PTZ_HOME_GOTO")] HasPtzHomeGoto = 32768,
  [pbr::OriginalName("HAS_PTZ_HOME_SET")] HasPtzHomeSet = 65536,
  [pbr::OriginalName("HAS_PATTERNS_RECORD")] HasPatternsRecord = 131072,
  /// <summary>
  /// Coun is 131073, HasPatternsRecord (131072) plus the unused bit 1, so that exact combination
  /// formats as Coun.
  /// </summary>
  [pbr::OriginalName("COUN")] Coun = 131073,
}

/// <summary>
/// Not supported on devices with encoders/decoders
/// </summary>
[global::System.Flags]
public enum CameraCap : uint {
  /// <summary>
  /// The nine flags take bits 1 to 256, so a camera reporting every one of them has the value 511.
  /// </summary>
  [pbr::OriginalName("HAS_COLOUR")] HasColour = 1,
  [pbr::OriginalName("HAS_DAY_NIGHT_MODE")] HasDayNightMode = 2,
  [pbr::OriginalName("HAS_IRIS_CONTROL")] HasIrisControl = 4,
  [pbr::OriginalName("HAS_FOCUS_CONTROL")] HasFocusControl = 8,
  [pbr::OriginalName("HAS_FOCUS_DISCRETE")] HasFocusDiscrete = 16,
  [pbr::OriginalName("HAS_ZOOM_CONTROL")] HasZoomControl = 32,
  /// <summary>
  /// Camera with fixed focus
  /// </summary>
  [pbr::OriginalName("MANUAL_FOCUS")] ManualFocus = 64,
  [pbr::OriginalName("RESTRICT_ZOOM_TO_CENTER")] RestrictZoomToCenter = 128,
  [pbr::OriginalName("HIDE_VIDEO_ANALYTICS_ACTIVITY")] HideVideoAnalyticsActivity = 256,
}

/// <summary>
/// Face is 16 and no member uses 8, so Person | Face is 17 and a value holding bit 8 has no name.
/// </summary>
[global::System.Flags]
public enum ObjectType : uint {
  [pbr::OriginalName("PERSON")] Person = 1,
  [pbr::OriginalName("VEHICLE")] Vehicle = 2,
  [pbr::OriginalName("SUSPICIOUS")] Suspicious = 4,
  [pbr::OriginalName("FACE")] Face = 16,
}

/// <summary>
/// Unknown is 4294967295, uint.MaxValue, while Floor takes 0, so default(CameraPerspective) reads
/// as Floor, not Unknown.
/// </summary>
public enum CameraPerspective : uint {
  [pbr::OriginalName("UNKNOWN")] Unknown = 4294967295,
  [pbr::OriginalName("FLOOR")] Floor = 0,
  [pbr::OriginalName("CEILING")] Ceiling = 1,
  [pbr::OriginalName("WALL")] Wall = 2,
}

/// <summary>
/// This is a plain list, not flags: each value names one activity. Members run from 0 to 34 in
/// order, and Coun at 35 is one above the highest of them.
/// </summary>
public enum ActivityType : uint {
  /// <summary>
  /// Unknown (0) is the default and differs from Undefined (1).
  /// </summary>
  [pbr::OriginalName("UNKNOWN")] Unknown = 0,
  [pbr::OriginalName("UNDEFINED")] Undefined = 1,
  [pbr::OriginalName("OBJECT_COUNTING")] ObjectCounting = 2,
  [pbr::OriginalName("OBJECT_CROSSES_BEAM")] ObjectCrossesBeam = 3,
  [pbr::OriginalName("SINGLE_OBJECT_ENTERS")] SingleObjectEnters = 4,
  [pbr::OriginalName("SINGLE_OBJECT_LEAVES")] SingleObjectLeaves = 5,
  [pbr::OriginalName("OBJECT_PRESENT")] ObjectPresent = 6,
  [pbr::OriginalName("OBJECT_NOT_PRESENT")] ObjectNotPresent = 7,
  [pbr::OriginalName("PROHIBITED_DIRECTION")] ProhibitedDirection = 8,
  [pbr::OriginalName("SCHEDULE_STARTED")] ScheduleStarted = 9,
  [pbr::OriginalName("ALARM_INPUT")] AlarmInput = 10,
  [pbr::OriginalName("MONITORED_OBJECT_OCCLUDED")] MonitoredObjectOccluded = 11,
  [pbr::OriginalName("MONITORED_OBJECT_MISSING")] MonitoredObjectMissing = 12,
  [pbr::OriginalName("OBJECT_LOITERING")] ObjectLoitering = 13,
  [pbr::OriginalName("OBJECT_STOPPED")] ObjectStopped = 14,
  [pbr::OriginalName("OBJECT_APPEARS")] ObjectAppears = 15,
  [pbr::OriginalName("OBJECT_DISAPPEARS")] ObjectDisappears = 16,
  [pbr::OriginalName("OBJECT_ENTERS")] ObjectEnters = 17,
  [pbr::OriginalName("OBJECT_LEAVES")] ObjectLeaves = 18,
  [pbr::OriginalName("OBJECT_REQUIRED")] ObjectRequired = 19,
  [pbr::OriginalName("OBJECTS_CROSSED_BEAM")] ObjectsCrossedBeam = 20,
  [pbr::OriginalName("VIDEO_LOST")] VideoLost = 21,
  [pbr::OriginalName("SCENE_CHANGED")] SceneChanged = 22,
  [pbr::OriginalName("SMART_MOTION")] SmartMotion = 23,
  [pbr::OriginalName("ANOMALY_DETECTED")] AnomalyDetected = 24,
  [pbr::OriginalName("OBJECT_UNUSUAL_LOCATION")] ObjectUnusualLocation = 25,
  [pbr::OriginalName("OBJECT_UNUSUAL_SPEED")] ObjectUnusualSpeed = 26,
  [pbr::OriginalName("OBJECT_COUNTING_ENTER")] ObjectCountingEnter = 27,
  [pbr::OriginalName("OBJECT_COUNTING_EXIT")] ObjectCountingExit = 28,
  [pbr::OriginalName("OBJECTS_TOO_CLOSE")] ObjectsTooClose = 29,
  [pbr::OriginalName("PERSON_ABNORMALLY_LOW_TEMPERATURE")] PersonAbnormallyLowTemperature = 30,
  [pbr::OriginalName("PERSON_ELEVATED_TEMPERATURE")] PersonElevatedTemperature = 31,
  [pbr::OriginalName("PERSON_NORMAL_TEMPERATURE")] PersonNormalTemperature = 32,
  [pbr::OriginalName("RADIOMETRIC_TEMPERATURE_THRESHOLD")] RadiometricTemperatureThreshold = 33,
  [pbr::OriginalName("RADIOMETRIC_TEMEPRATURE_CHANGE")] RadiometricTemepratureChange = 34,
  [pbr::OriginalName("COUN")] Coun = 35,
}

/// <summary>
/// The four flags take bits 1 to 8, so a value with every appearance data type set is 15.
/// </summary>
[global::System.Flags]
public enum AppearanceDataType : uint {
  [pbr::OriginalName("PERSON")] Person = 1,
  [pbr::OriginalName("VEHICLE")] Vehicle = 2,
  [pbr::OriginalName("FACET")] Facet = 4,
  [pbr::OriginalName("FACE_BIOMETRIC_SIGNATURE")] FaceBiometricSignature = 8,
}

/// <summary>
/// This enum is backed by ulong. Human subtypes use the low bits 1 and 2 and vehicle subtypes use
/// bits 16777216 to 536870912, so value &amp; 3 isolates the human part and value &amp; 0x3F000000
/// the vehicle part; for example, VehicleCar | VehicleTruck is 335544320.
/// </summary>
[global::System.Flags]
public enum ObjectSubtype : ulong {
  [pbr::OriginalName("HUMAN_BODY")] HumanBody = 1,
  [pbr::OriginalName("HUMAN_FACE")] HumanFace = 2,
  [pbr::OriginalName("VEHICLE_BICYCLE")] VehicleBicycle = 16777216,
  [pbr::OriginalName("VEHICLE_MOTORCYCLE")] VehicleMotorcycle = 33554432,
  [pbr::OriginalName("VEHICLE_CAR")] VehicleCar = 67108864,
  [pbr::OriginalName("VEHICLE_BOAT")] VehicleBoat = 134217728,
  [pbr::OriginalName("VEHICLE_TRUCK")] VehicleTruck = 268435456,
  [pbr::OriginalName("VEHICLE_BUS")] VehicleBus = 536870912,
}
#endregion

}
#endregion Designer generated code
