#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#endregion

namespace Pb.CmnSys.DevCmds {

  #region Enums

  /// <summary>
  /// Meta-Info: {"http_content_type": "application/json", "http_property_naming": "snake_case"}
  /// </summary>
  public enum DeviceCmdType {
    /// <summary>
    /// Request is not defined.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Move the camera's PTZ position to a set of absolute coordinates.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_ABSOLUTE")] PtzAbsolute = 1,
    /// <summary>
    /// Start a continuous PTZ movement.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_CONTINUOUS")] PtzContinuous = 2,
    /// <summary>
    /// Pan and tilt the camera by the specified amount.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_RELATIVE")] PtzRelative = 3,
    /// <summary>
    /// Stop all real-time movements and zoom commands immediately.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_STOP")] PtzStop = 4,
    /// <summary>
    /// Move the camera focus to an absolute value.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_ABSOLUTE")] FocusAbsolute = 5,
    /// <summary>
    /// Start a continuous focus movement.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_CONTINUOUS")] FocusContinuous = 6,
    /// <summary>
    /// Adjust the focus by the specified amount.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_RELATIVE")] FocusRelative = 7,
    /// <summary>
    /// Run an autofocus routine one time.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_ONESHOT")] FocusOneshot = 8,
    /// <summary>
    /// Stop all focus-related movements immediately.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_STOP")] FocusStop = 9,
    /// <summary>
    /// Set the camera aperture to an absolute position.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_ABSOLUTE")] IrisAbsolute = 10,
    /// <summary>
    /// Start a continuous DC iris movement.
    /// NOTE: This command DOES NOT effect P-Iris lenses.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_CONTINUOUS")] IrisContinuous = 11,
    /// <summary>
    /// Adjust the iris by the specified amount.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_RELATIVE")] IrisRelative = 12,
    /// <summary>
    /// Stop all iris-related movements immediately.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_STOP")] IrisStop = 13,
    /// <summary>
    /// Request a camera reboot.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_REBOOT")] Reboot = 14,
    /// <summary>
    /// Trigger the configured digital output.
    /// </summary>
    [pbr::OriginalName("DEVICE_CMD_TYPE_TRIGGER_DIGITAL_OUTPUT")] TriggerDigitalOutput = 15,
  }

  /// <summary>
  /// PTZ command coordinate spaces.
  /// </summary>
  public enum PanTiltPositionSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("PT_POSITION_UNKNOWN")] PtPositionUnknown = 0,
    /// <summary>
    /// Absolute PTZ value in generic coordinate space [-1.0f,1.0f].
    /// </summary>
    [pbr::OriginalName("PT_POSITION_ABSOLUTE_GENERIC")] PtPositionAbsoluteGeneric = 1,
    /// <summary>
    /// Relative PTZ translation in generic coordinate space [-1.0f, 1.0f].
    /// </summary>
    [pbr::OriginalName("PT_POSITION_TRANSLATION_GENERIC")] PtPositionTranslationGeneric = 2,
    /// <summary>
    /// Relative PTZ translation in degrees.
    /// </summary>
    [pbr::OriginalName("PT_POSITION_TRANSLATION_FOV")] PtPositionTranslationFov = 3,
  }

  /// <summary>
  /// PTZ command coordinate spaces.
  /// </summary>
  public enum PanTiltSpeedSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("PT_SPEED_UNKNOWN")] PtSpeedUnknown = 0,
    /// <summary>
    /// Relative velocity value in generic coordinate space [-1.0f,1.0f]
    /// </summary>
    [pbr::OriginalName("PT_SPEED_VELOCITY_GENERIC")] PtSpeedVelocityGeneric = 1,
    /// <summary>
    /// Relative velocity value coordinate.  [-1.0f, 1.0f] degrees per second.
    /// </summary>
    [pbr::OriginalName("PT_SPEED_VELOCITY_FOVPS")] PtSpeedVelocityFovps = 2,
    /// <summary>
    /// Generic speed value in units of speed. (0.0, 1.0)
    /// </summary>
    [pbr::OriginalName("PT_SPEED_SPEED_GENERIC")] PtSpeedSpeedGeneric = 3,
    /// <summary>
    /// Speed value coordinate space. (0.0, 1.0) degrees per second.
    /// </summary>
    [pbr::OriginalName("PT_SPEED_SPEED_FOVPS")] PtSpeedSpeedFovps = 4,
  }

  /// <summary>
  /// Zoom command coordinate spaces.
  /// </summary>
  public enum ZoomPositionSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("Z_POSITION_UNKNOWN")] ZPositionUnknown = 0,
    /// <summary>
    /// Absolute PTZ value in generic coordinate space [0.0f, 1.0f].
    /// </summary>
    [pbr::OriginalName("Z_POSITION_ABSOLUTE_GENERIC")] ZPositionAbsoluteGeneric = 1,
    /// <summary>
    /// Relative PTZ translation in generic coordinate space [-1.0f, 1.0f].
    /// </summary>
    [pbr::OriginalName("Z_POSITION_TRANSLATION_GENERIC")] ZPositionTranslationGeneric = 2,
    /// <summary>
    /// Relative PTZ translation in degrees.
    /// </summary>
    [pbr::OriginalName("Z_POSITION_TRANSLATION_FOV")] ZPositionTranslationFov = 3,
  }

  /// <summary>
  /// Zoom command coordinate spaces.
  /// </summary>
  public enum ZoomSpeedSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("Z_SPEED_UNKNOWN")] ZSpeedUnknown = 0,
    /// <summary>
    /// Velocity value in  the generic space (-1.0f,1.0f).
    /// </summary>
    [pbr::OriginalName("Z_SPEED_VELOCITY_GENERIC")] ZSpeedVelocityGeneric = 1,
    /// <summary>
    /// Generic speed value of (0.0f, 1.0f)
    /// </summary>
    [pbr::OriginalName("Z_SPEED_SPEED_GENERIC")] ZSpeedSpeedGeneric = 3,
  }

  /// <summary>
  /// Absolute focus position command coordinate space.
  /// </summary>
  public enum FocusAbsolutePositionSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("FOCUS_ABSOLUTE_POSITION_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Absolute focus value in generic coordinate space [0.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("FOCUS_ABSOLUTE_POSITION_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Absolute focus speed command coordinate space.
  /// </summary>
  public enum FocusAbsoluteSpeedSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("FOCUS_ABSOLUTE_SPEED_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Speed value in generic coordinate space [0.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("FOCUS_ABSOLUTE_SPEED_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Relative focus position command coordinate space.
  /// </summary>
  public enum FocusRelativePositionSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("FOCUS_RELATIVE_POSITION_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Relative focus position value in generic space [-1.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("FOCUS_RELATIVE_POSITION_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Relative focus speed command coordinate space.
  /// </summary>
  public enum FocusRelativeSpeedSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("FOCUS_RELATIVE_SPEED_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Focus value in generic coordinate space [0.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("FOCUS_RELATIVE_SPEED_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Continuous focus velocity command coordinate space.
  /// </summary>
  public enum FocusContinuousVelocitySpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("FOCUS_CONTINUOUS_VELOCITY_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Focus control value in generic coordinate space [-1.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("FOCUS_CONTINUOUS_VELOCITY_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Absolute iris position command coordinate space.
  /// </summary>
  public enum IrisAbsolutePositionSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("IRIS_ABSOLUTE_POSITION_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Absolute iris value in generic coordinate space [0.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("IRIS_ABSOLUTE_POSITION_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Absolute iris speed command coordinate space.
  /// </summary>
  public enum IrisAbsoluteSpeedSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("IRIS_ABSOLUTE_SPEED_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Speed value in generic coordinate space [0.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("IRIS_ABSOLUTE_SPEED_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Relative iris position command coordinate space.
  /// </summary>
  public enum IrisRelativePositionSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("IRIS_RELATIVE_POSITION_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Relative iris position value in generic space [-1.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("IRIS_RELATIVE_POSITION_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Relative iris speed command coordinate space.
  /// </summary>
  public enum IrisRelativeSpeedSpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("IRIS_RELATIVE_SPEED_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Iris value in generic coordinate space [0.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("IRIS_RELATIVE_SPEED_SPACE_GENERIC")] Generic = 1,
  }

  /// <summary>
  /// Continuous iris velocity command coordinate space.
  /// </summary>
  public enum IrisContinuousVelocitySpace {
    /// <summary>
    /// Default if not specified by user.
    /// </summary>
    [pbr::OriginalName("IRIS_CONTINUOUS_VELOCITY_SPACE_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Iris control value in generic coordinate space [-1.0f, 1.0f]
    /// </summary>
    [pbr::OriginalName("IRIS_CONTINUOUS_VELOCITY_SPACE_GENERIC")] Generic = 1,
  }

  #endregion

}

#endregion Designer generated code
