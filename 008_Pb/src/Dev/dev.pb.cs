#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Dev {

  #region Enums
  /// <summary>
  /// This enum defines the capability codes for use with setupAcquisition commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupAcquisitionCap : ulong {
    /// <summary>
    /// Each member is a single bit so a device can report several capabilities at once by OR-ing
    /// them. Test with (caps &amp; BacklightComp) != 0 or HasFlag rather than equality. The enum is
    /// ulong because the highest member sits above bit 31.
    /// </summary>
    [pbr::OriginalName("BACKLIGHT_COMP")] BacklightComp = 1,
    [pbr::OriginalName("BACKLIGHT_COMP_LEVEL")] BacklightCompLevel = 2,
    [pbr::OriginalName("DEFOG_MODE")] DefogMode = 4,
    [pbr::OriginalName("DEFOG_LEVEL")] DefogLevel = 8,
    [pbr::OriginalName("BRIGHTNESS")] Brightness = 16,
    [pbr::OriginalName("COLOUR_SATURATION")] ColourSaturation = 32,
    [pbr::OriginalName("SHARPNESS")] Sharpness = 64,
    [pbr::OriginalName("CONTRAST")] Contrast = 128,
    [pbr::OriginalName("IR_CUT_FILTER")] IrCutFilter = 256,
    [pbr::OriginalName("WHITE_BALANCE_AUTO")] WhiteBalanceAuto = 512,
    [pbr::OriginalName("WHITE_BALANCE_MANUAL")] WhiteBalanceManual = 1024,
    [pbr::OriginalName("WIDE_DYNAMIC_RANGE")] WideDynamicRange = 2048,
    [pbr::OriginalName("WIDE_DYNAMIC_RANGE_LEVEL")] WideDynamicRangeLevel = 4096,
    [pbr::OriginalName("FLICKER_CONTROL")] FlickerControl = 8192,
    [pbr::OriginalName("ADAPTIVE_IR")] AdaptiveIr = 16384,
    [pbr::OriginalName("GLOBAL_IMAGING_MODE")] GlobalImagingMode = 32768,
    [pbr::OriginalName("COLOR_PALETTE")] ColorPalette = 65536,
    /// <summary>
    /// Bits 17 to 19 are unassigned; focus capabilities start at bit 20 (1048576). A new image
    /// member placed there must not collide with anything already listed.
    /// </summary>
    [pbr::OriginalName("FOCUS_AUTO")] FocusAuto = 1048576,
    [pbr::OriginalName("FOCUS_AUTO_NEAR_LIMIT")] FocusAutoNearLimit = 2097152,
    [pbr::OriginalName("FOCUS_AUTO_FAR_LIMIT")] FocusAutoFarLimit = 4194304,
    [pbr::OriginalName("FOCUS_MANUAL")] FocusManual = 8388608,
    [pbr::OriginalName("FOCUS_MANUAL_SPEED")] FocusManualSpeed = 16777216,
    [pbr::OriginalName("FOCUS_ONE_SHOT")] FocusOneShot = 33554432,
    [pbr::OriginalName("FOCUS_ADJ_IR_ILLUM_TYPE")] FocusAdjIrIllumType = 67108864,
    [pbr::OriginalName("IMAGE_ROTATION")] ImageRotation = 134217728,
    [pbr::OriginalName("LENS_TYPE")] LensType = 268435456,
    [pbr::OriginalName("PERSPECTIVE")] Perspective = 536870912,
    [pbr::OriginalName("DAY_NIGHT_THRESHOLD")] DayNightThreshold = 1073741824,
    /// <summary>
    /// 2147483648 is bit 31, the top bit of a 32-bit value. If this mask were held in int it would
    /// turn negative, and in uint it would be the last bit that fits.
    /// </summary>
    [pbr::OriginalName("RESTORE_DEFAULTS")] RestoreDefaults = 2147483648,
    /// <summary>
    /// 4294967296 is bit 32, so this flag needs the ulong base type. Casting the mask to uint or
    /// int silently drops it, e.g. (uint)(RestoreDefaults | NightDayThreshold) gives 2147483648.
    /// </summary>
    [pbr::OriginalName("NIGHT_DAY_THRESHOLD")] NightDayThreshold = 4294967296,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupAnalytic commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupAnalyticCap : ulong {
    /// <summary>
    /// Bits run without gaps from 0 up to bit 40, so this mask must stay ulong end to end. Any
    /// 32-bit copy loses every member from RuleObjectCountingEnter onward.
    /// </summary>
    [pbr::OriginalName("ENABLE")] Enable = 1,
    [pbr::OriginalName("LINKABLE")] Linkable = 2,
    [pbr::OriginalName("TEACH_BY_EXAMPLE")] TeachByExample = 4,
    [pbr::OriginalName("SMART_MOTION")] SmartMotion = 8,
    [pbr::OriginalName("RULE_OBJECT_PRESENT")] RuleObjectPresent = 16,
    [pbr::OriginalName("RULE_OBJECT_NOT_PRESENT")] RuleObjectNotPresent = 32,
    [pbr::OriginalName("RULE_OBJECT_LOITERING")] RuleObjectLoitering = 64,
    [pbr::OriginalName("RULE_OBJECT_CROSSES")] RuleObjectCrosses = 128,
    [pbr::OriginalName("RULE_OBJECT_ENTERS")] RuleObjectEnters = 256,
    [pbr::OriginalName("RULE_OBJECT_LEAVES")] RuleObjectLeaves = 512,
    [pbr::OriginalName("RULE_OBJECT_STOPS")] RuleObjectStops = 1024,
    [pbr::OriginalName("RULE_OBJECT_APPEARS")] RuleObjectAppears = 2048,
    [pbr::OriginalName("RULE_OBJECT_DISAPPEARS")] RuleObjectDisappears = 4096,
    [pbr::OriginalName("RULE_PROHIBITED_DIRECTION")] RuleProhibitedDirection = 8192,
    [pbr::OriginalName("RULE_OBJECT_COUNTING")] RuleObjectCounting = 16384,
    [pbr::OriginalName("RULE_OBJECT_REQUIRED")] RuleObjectRequired = 32768,
    [pbr::OriginalName("ANALYTICS_MODE")] AnalyticsMode = 65536,
    [pbr::OriginalName("SELF_LEARNING")] SelfLearning = 131072,
    [pbr::OriginalName("NOISE_FILTER")] NoiseFilter = 262144,
    [pbr::OriginalName("CAMERA_TYPE")] CameraType = 524288,
    [pbr::OriginalName("TAMPERING_SENSITIVITY")] TamperingSensitivity = 1048576,
    [pbr::OriginalName("APPEARANCE_SEARCH")] AppearanceSearch = 2097152,
    [pbr::OriginalName("TAMPERING_GRACE_PERIOD")] TamperingGracePeriod = 4194304,
    [pbr::OriginalName("PRESENCE_DWELL_TIME")] PresenceDwellTime = 8388608,
    [pbr::OriginalName("PRESENCE_RANGE_END")] PresenceRangeEnd = 16777216,
    [pbr::OriginalName("PRESENCE_SENSITIVITY")] PresenceSensitivity = 33554432,
    [pbr::OriginalName("UNUSUAL_MOTION_DETECTION")] UnusualMotionDetection = 67108864,
    [pbr::OriginalName("ONVIF_MOTION_DETECTION")] OnvifMotionDetection = 134217728,
    [pbr::OriginalName("ATOMIC_EVENT_CONFIGURATIONS")] AtomicEventConfigurations = 268435456,
    [pbr::OriginalName("UNUSUAL_ACTIVITY_DETECTION")] UnusualActivityDetection = 536870912,
    [pbr::OriginalName("FACE_MATCH")] FaceMatch = 1073741824,
    /// <summary>
    /// 2147483648 is bit 31. This is the last member that fits in 32 bits.
    /// </summary>
    [pbr::OriginalName("TAMPERING_ENABLE")] TamperingEnable = 2147483648,
    /// <summary>
    /// 4294967296 is bit 32. This and every later member exist only in the 64-bit value.
    /// </summary>
    [pbr::OriginalName("RULE_OBJECT_COUNTING_ENTER")] RuleObjectCountingEnter = 4294967296,
    [pbr::OriginalName("RULE_OBJECT_COUNTING_EXIT")] RuleObjectCountingExit = 8589934592,
    [pbr::OriginalName("FACET_MATCHING")] FacetMatching = 17179869184,
    [pbr::OriginalName("RULE_OBJECTS_TOO_CLOSE")] RuleObjectsTooClose = 34359738368,
    [pbr::OriginalName("RULE_PERSON_ABNORMALLY_LOW_TEMPERATURE")] RulePersonAbnormallyLowTemperature = 68719476736,
    [pbr::OriginalName("RULE_PERSON_ELEVATED_TEMPERATURE")] RulePersonElevatedTemperature = 137438953472,
    [pbr::OriginalName("RULE_PERSON_NORMAL_TEMPERATURE")] RulePersonNormalTemperature = 274877906944,
    [pbr::OriginalName("RULE_RADIOMETRIC_TEMPERATURE_THRESHOLD")] RuleRadiometricTemperatureThreshold = 549755813888,
    /// <summary>
    /// 1099511627776 is bit 40, the highest capability bit in this enum.
    /// </summary>
    [pbr::OriginalName("RULE_RADIOMETRIC_TEMPERATURE_CHANGE")] RuleRadiometricTemperatureChange = 1099511627776,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupAudio commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupAudioCap : uint {
    /// <summary>
    /// The audio masks use bits 0 to 3 only. A uint holds them with room to spare.
    /// </summary>
    [pbr::OriginalName("MICROPHONE_SOURCE")] MicrophoneSource = 1,
    [pbr::OriginalName("MICROPHONE_GAIN")] MicrophoneGain = 2,
    [pbr::OriginalName("MICROPHONE_LINKAGE")] MicrophoneLinkage = 4,
    [pbr::OriginalName("MICROPHONE_LINKAGE_DISABLED")] MicrophoneLinkageDisabled = 8,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupCompression commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupCompressionCap : uint {
    /// <summary>
    /// The encoder formats take bits 0 to 4. Each decoder flag is its encoder flag shifted left by
    /// 12, e.g. H264 8 &lt;&lt; 12 = 32768 = H264_Dec. Keep that pairing if a new format is added
    /// to both groups.
    /// </summary>
    [pbr::OriginalName("JPEG2K")] JPEG2K = 1,
    [pbr::OriginalName("MJPEG")] Mjpeg = 2,
    [pbr::OriginalName("MPEG4")] MPEG4 = 4,
    [pbr::OriginalName("H264")] H264 = 8,
    [pbr::OriginalName("H265")] H265 = 16,
    /// <summary>
    /// The decoder group starts at bit 12 (4096). Bits 5 to 11 lie free between the two groups.
    /// </summary>
    [pbr::OriginalName("JPEG2K_DEC")] JPEG2KDec = 4096,
    [pbr::OriginalName("MJPEG_DEC")] MjpegDec = 8192,
    [pbr::OriginalName("MPEG4_DEC")] MPEG4_Dec = 16384,
    [pbr::OriginalName("H264_DEC")] H264_Dec = 32768,
    [pbr::OriginalName("H265_DEC")] H265_Dec = 65536,
    /// <summary>
    /// The storage flags sit at bits 28 and 29, well apart from both codec groups. A device may
    /// report either, both or neither, since nothing here makes them exclusive.
    /// </summary>
    [pbr::OriginalName("STORE_SECONDARY_ONLY")] StoreSecondaryOnly = 268435456,
    [pbr::OriginalName("STORE_PRIMARY_ONLY")] StorePrimaryOnly = 536870912,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupDigitalIo commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupDigitalIoCap : uint {
    /// <summary>
    /// The input flag uses bit 0 and the output flags start at bit 16. Input and output
    /// capabilities can therefore be split with masks 0xFFFF and 0xFFFF0000.
    /// </summary>
    [pbr::OriginalName("INPUT_DEFAULT_CIRCUIT_STATE")] InputDefaultCircuitState = 1,
    /// <summary>
    /// 65536 is bit 16, the first output capability.
    /// </summary>
    [pbr::OriginalName("OUTPUT_DEFAULT_CIRCUIT_STATE")] OutputDefaultCircuitState = 65536,
    [pbr::OriginalName("OUTPUT_ACTIVATE")] OutputActivate = 131072,
    [pbr::OriginalName("OUTPUT_PULSE")] OutputPulse = 262144,
    /// <summary>
    ///This capability allows the definition of the output as either stateful or pulsed.
    /// </summary>
    [pbr::OriginalName("OUTPUT_MODE")] OutputMode = 524288,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupExposure commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupExposureCap : uint {
    /// <summary>
    /// Exposure takes bits 0 to 6, gain bits 12 to 16, and iris bits 20 to 25. Each group has spare
    /// bits after it for members of that kind.
    /// </summary>
    [pbr::OriginalName("EXPOSURE_AUTO")] ExposureAuto = 1,
    [pbr::OriginalName("EXPOSURE_AUTO_PRIORITY")] ExposureAutoPriority = 2,
    [pbr::OriginalName("EXPOSURE_AUTO_WINDOW")] ExposureAutoWindow = 4,
    [pbr::OriginalName("EXPOSURE_AUTO_MIN_VALUE")] ExposureAutoMinValue = 8,
    [pbr::OriginalName("EXPOSURE_AUTO_MAX_VALUE")] ExposureAutoMaxValue = 16,
    [pbr::OriginalName("EXPOSURE_MANUAL")] ExposureManual = 32,
    [pbr::OriginalName("NIGHT_EXPOSURE_PROFILE")] NightExposureProfile = 64,
    /// <summary>
    /// The gain group starts at bit 12 (4096).
    /// </summary>
    [pbr::OriginalName("GAIN_AUTO")] GainAuto = 4096,
    [pbr::OriginalName("GAIN_AUTO_MIN_VALUE")] GainAutoMinValue = 8192,
    [pbr::OriginalName("GAIN_AUTO_MAX_VALUE")] GainAutoMaxValue = 16384,
    [pbr::OriginalName("GAIN_MANUAL")] GainManual = 32768,
    [pbr::OriginalName("GAIN_AUTO_TIED_TO_EXPOSURE")] GainAutoTiedToExposure = 65536,
    /// <summary>
    /// The iris group starts at bit 20 (1048576).
    /// </summary>
    [pbr::OriginalName("IRIS_AUTO")] IrisAuto = 1048576,
    [pbr::OriginalName("IRIS_AUTO_MIN")] IrisAutoMin = 2097152,
    [pbr::OriginalName("IRIS_AUTO_MAX")] IrisAutoMax = 4194304,
    [pbr::OriginalName("IRIS_MANUAL")] IrisManual = 8388608,
    [pbr::OriginalName("IRIS_RANGED")] IrisRanged = 16777216,
    [pbr::OriginalName("IRIS_AUTO_TIED_TO_EXPOSURE")] IrisAutoTiedToExposure = 33554432,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupGeneral commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupGeneralCap : uint {
    /// <summary>
    /// General capabilities use bits 0 to 11 without gaps.
    /// </summary>
    [pbr::OriginalName("REBOOT")] Reboot = 1,
    [pbr::OriginalName("CONTROL_LEDS")] ControlLeds = 2,
    /// <summary>
    ///The ability to terminate a video input at 75O
    /// </summary>
    [pbr::OriginalName("VIDEO_INPUT_TERMINATION")] VideoInputTermination = 4,
    /// <summary>
    ///The ability to see what internal image dimensions the device is using prior to compression
    /// </summary>
    [pbr::OriginalName("IMAGE_DIMENSIONS")] ImageDimensions = 8,
    /// <summary>
    ///The ability to configure privacy zones.
    /// </summary>
    [pbr::OriginalName("PRIVACY_ZONES")] PrivacyZones = 16,
    /// <summary>
    /// 32 is bit 5. This flag is separate from PrivacyZones, so a device may report zones without
    /// position control.
    /// </summary>
    [pbr::OriginalName("PRIVACY_ZONE_POSITION")] PrivacyZonePosition = 32,
    /// <summary>
    ///The ability to configure the camera in dome mode.
    /// </summary>
    [pbr::OriginalName("CAMERA_MODE")] CameraMode = 64,
    /// <summary>
    ///The ability to change the admin (1) password.
    /// </summary>
    [pbr::OriginalName("CHANGE_PASSWORD")] ChangePassword = 128,
    /// <summary>
    ///The ability to manage camera local saved recordings.
    /// </summary>
    [pbr::OriginalName("LOCAL_CAMERA")] LocalCamera = 256,
    /// <summary>
    ///The ability to detect enabled modules on the fly.
    /// </summary>
    [pbr::OriginalName("ENABLED_MODULES")] EnabledModules = 512,
    /// <summary>
    ///The ability to manage control IR leds.
    /// </summary>
    [pbr::OriginalName("CONTROL_IR_LEDS")] ControlIrLeds = 1024,
    /// <summary>
    ///The ability to manage dewarp functionality.
    /// </summary>
    [pbr::OriginalName("DEWARP")] Dewarp = 2048,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupImageFormat commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupImageFormatCap : uint {
    /// <summary>
    /// Members are not declared in bit order. Bits 24 and 25 (Resolution, MultiStreaming) come
    /// before bits 2 to 22. Check the whole list before choosing a value for a new member.
    /// </summary>
    [pbr::OriginalName("RESOLUTION2CIF4CIF")] RESOLUTION2CIF4Cif = 1,
    [pbr::OriginalName("IMAGE_RATE_FRACTIONAL")] ImageRateFractional = 2,
    /// <summary>
    /// 16777216 is bit 24.
    /// </summary>
    [pbr::OriginalName("RESOLUTION")] Resolution = 16777216,
    /// <summary>
    ///Multiple encoders are active simultaneously.
    /// </summary>
    [pbr::OriginalName("MULTI_STREAMING")] MultiStreaming = 33554432,
    /// <summary>
    ///The ability to configure the CBR bit rate.
    /// </summary>
    [pbr::OriginalName("CONST_BIT_RATE")] ConstBitRate = 4,
    /// <summary>
    ///The ability to configure the VBR bit rate.
    /// </summary>
    [pbr::OriginalName("VARIABLE_BIT_RATE")] VariableBitRate = 8,
    /// <summary>
    ///The ability to configure the CBR image rate.
    /// </summary>
    [pbr::OriginalName("CBR_IMAGE_RATE")] CbrImageRate = 16,
    /// <summary>
    ///The ability to configure the CBR image quality.
    /// </summary>
    [pbr::OriginalName("CBR_IMAGE_QUALITY")] CbrImageQuality = 32,
    /// <summary>
    ///The ability to configure the CBR const bit rate.
    /// </summary>
    [pbr::OriginalName("CBR_CONST_BIT_RATE")] CbrConstBitRate = 64,
    /// <summary>
    ///The ability to configure the CBR max bit rate.
    /// </summary>
    [pbr::OriginalName("CBR_MAX_BIT_RATE")] CbrMaxBitRate = 128,
    /// <summary>
    ///The ability to configure the CBR bit rate priority.
    /// </summary>
    [pbr::OriginalName("CBR_BIT_RATE_PRIORITY")] CbrBitRatePriority = 256,
    /// <summary>
    ///The ability to configure the CBR key frame interval time.
    /// </summary>
    [pbr::OriginalName("CBR_KEY_FRAME_INTERVAL_TIME")] CbrKeyFrameIntervalTime = 512,
    /// <summary>
    ///The ability to configure the CBR key frame interval frames.
    /// </summary>
    [pbr::OriginalName("CBR_KEY_FRAME_INTERVAL_FRAMES")] CbrKeyFrameIntervalFrames = 1024,
    /// <summary>
    ///The ability to configure the idle scene mode setting.
    /// </summary>
    [pbr::OriginalName("IDLE_SCENE_MODE")] IdleSceneMode = 2048,
    /// <summary>
    ///The ability to configure the post motion idle scene mode image rate.
    /// </summary>
    [pbr::OriginalName("IDLE_SCENE_MODE_IMAGE_RATE")] IdleSceneModeImageRate = 4096,
    /// <summary>
    ///The ability to configure the post motion idle scene mode image quality.
    /// </summary>
    [pbr::OriginalName("IDLE_SCENE_MODE_IMAGE_QUALITY")] IdleSceneModeImageQuality = 8192,
    /// <summary>
    ///The ability to configure the post motion idle scene mode max bit rate.
    /// </summary>
    [pbr::OriginalName("IDLE_SCENE_MODE_MAX_BIT_RATE")] IdleSceneModeMaxBitRate = 16384,
    /// <summary>
    ///The ability to configure the post motion idle scene mode key frame interval frames.
    /// </summary>
    [pbr::OriginalName("IDLE_SCENE_MODE_KEY_FRAME_INTERVAL_FRAMES")] IdleSceneModeKeyFrameIntervalFrames = 32768,
    /// <summary>
    /// 8388608 is bit 23. It falls between the VBR group at bits 16 to 22 and Resolution at bit 24,
    /// though it is declared among the idle scene members at bits 11 to 15.
    /// </summary>
    [pbr::OriginalName("IDLE_SCENE_MODE_POST_MOTION_DELAY")] IdleSceneModePostMotionDelay = 8388608,
    /// <summary>
    ///The ability to control VBR image rate.
    /// </summary>
    [pbr::OriginalName("VBR_IMAGE_RATE")] VbrImageRate = 65536,
    /// <summary>
    ///The ability to control VBR image quality.
    /// </summary>
    [pbr::OriginalName("VBR_IMAGE_QUALITY")] VbrImageQuality = 131072,
    /// <summary>
    ///The ability to control VBR const bit rate.
    /// </summary>
    [pbr::OriginalName("VBR_CONST_BIT_RATE")] VbrConstBitRate = 262144,
    /// <summary>
    ///The ability to control VBR max bit rate.
    /// </summary>
    [pbr::OriginalName("VBR_MAX_BIT_RATE")] VbrMaxBitRate = 524288,
    /// <summary>
    ///The ability to control VBR bit rate priority.
    /// </summary>
    [pbr::OriginalName("VBR_BIT_RATE_PRIORITY")] VbrBitRatePriority = 1048576,
    /// <summary>
    ///The ability to control VBR key frame interval time.
    /// </summary>
    [pbr::OriginalName("VBR_KEY_FRAME_INTERVAL_TIME")] VbrKeyFrameIntervalTime = 2097152,
    /// <summary>
    ///The ability to control VBR key frame interval frames.
    /// </summary>
    [pbr::OriginalName("VBR_KEY_FRAME_INTERVAL_FRAMES")] VbrKeyFrameIntervalFrames = 4194304,
    /// <summary>
    ///The ability to combine Primary, alternate, full-motion, and continuous profiles to produce customized recording profiles
    /// </summary>
    [pbr::OriginalName("RECORDING_PROFILES")] RecordingProfiles = 67108864,
    /// <summary>
    ///The ability to control HDSM image quality according to scene changes.
    /// </summary>
    [pbr::OriginalName("HDSM_SMART_BACKGROUND_IMAGE_QUALITY")] HdsmSmartBackgroundImageQuality = 134217728,
    /// <summary>
    ///The ability to control HDSM BW reduction according to scene changes.
    /// </summary>
    [pbr::OriginalName("HDSM_SMART_BANDWIDTH_REDUCTION")] HdsmSmartBandwidthReduction = 268435456,
    /// <summary>
    ///The ability to set tiling capability for the MJPEG stream.
    /// </summary>
    [pbr::OriginalName("HDSM_TILING")] HdsmTiling = 536870912,
    /// <summary>
    ///The ability to set HDSM version 1.0 resolution.
    /// </summary>
    [pbr::OriginalName("HDSM10")] HDSM10 = 1073741824,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupMotion commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupMotionCap : uint {
    /// <summary>
    /// Motion capabilities use bits 0 to 6 without gaps.
    /// </summary>
    [pbr::OriginalName("MASK")] Mask = 1,
    [pbr::OriginalName("INCLUDE_EXCLUDE_RECTANGLES")] IncludeExcludeRectangles = 2,
    [pbr::OriginalName("SENSITIVITY")] Sensitivity = 4,
    [pbr::OriginalName("THRESHOLD")] Threshold = 8,
    /// <summary>
    ///The ability to set the fields from motion that are applied separately to either day or night modules.
    /// </summary>
    [pbr::OriginalName("GLOBAL_SENSITIVITY")] GlobalSensitivity = 16,
    /// <summary>
    /// 32 is bit 5. It is reported separately from GlobalSensitivity at bit 4.
    /// </summary>
    [pbr::OriginalName("GLOBAL_THRESHOLD")] GlobalThreshold = 32,
    /// <summary>
    ///The ability to set the classified object settings.
    /// </summary>
    [pbr::OriginalName("CLASSIFIED_OBJECT")] ClassifiedObject = 64,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupNetwork commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupNetworkCap : uint {
    /// <summary>
    /// Network capabilities use bits 0 to 7. AutoIpConf, AutoIpExplicitZeroConf and ManualIpConf
    /// are separate bits, so a device may report more than one addressing mode.
    /// </summary>
    [pbr::OriginalName("AUTO_IP_CONF")] AutoIpConf = 1,
    /// <summary>
    ///All network interfaces are configured with AutoIP until a discovery packet is received.
    /// </summary>
    [pbr::OriginalName("AUTO_IP_EXPLICIT_ZERO_CONF")] AutoIpExplicitZeroConf = 2,
    /// <summary>
    /// Bit 2. It may be set together with either automatic addressing bit.
    /// </summary>
    [pbr::OriginalName("MANUAL_IP_CONF")] ManualIpConf = 4,
    /// <summary>
    /// The port flags for HTTP, HTTPS and RTSP are bits 3 to 5, one per protocol.
    /// </summary>
    [pbr::OriginalName("HTTP_PORT")] HttpPort = 8,
    [pbr::OriginalName("HTTPS_PORT")] HttpsPort = 16,
    [pbr::OriginalName("RTSP_PORT")] RtspPort = 32,
    /// <summary>
    ///The Multicast address and ports configuration.
    /// </summary>
    [pbr::OriginalName("MULTICAST")] Multicast = 64,
    /// <summary>
    ///HTTPS. If the bit is not set the camera will only use HTTP without SSL service.
    /// </summary>
    [pbr::OriginalName("ENCRYPTION_MODE")] EncryptionMode = 128,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupPtz commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupPtzCap : uint {
    /// <summary>
    /// PTZ capabilities use bits 0 to 3.
    /// </summary>
    [pbr::OriginalName("ENABLE_DISABLE")] EnableDisable = 1,
    [pbr::OriginalName("PROTOCOL")] Protocol = 2,
    /// <summary>
    ///whether the device has a DIP switch for I/O
    /// </summary>
    [pbr::OriginalName("DIP_SWITCH")] DipSwitch = 4,
    /// <summary>
    /// Bit 3 is independent of EnableDisable at bit 0.
    /// </summary>
    [pbr::OriginalName("DISABLE_CONTROLS")] DisableControls = 8,
  }

  /// <summary>
  /// This enum defines the capability codes for use with setupSpeaker commands.
  /// </summary>
  [global::System.Flags]
  public enum SetupSpeakerCap : uint {
    /// <summary>
    /// Speaker capabilities use bits 0 to 2, like the microphone group in SetupAudioCap. The
    /// speaker enum has no separate source or gain bits.
    /// </summary>
    [pbr::OriginalName("SPEAKER_OUTPUT")] SpeakerOutput = 1,
    [pbr::OriginalName("SPEAKER_LINKAGE")] SpeakerLinkage = 2,
    /// <summary>
    /// Bit 2 is a separate flag from SpeakerLinkage at bit 1, so both may be reported at once.
    /// </summary>
    [pbr::OriginalName("SPEAKER_LINKAGE_DISABLED")] SpeakerLinkageDisabled = 4,
  }

  #endregion
}

#endregion Designer generated code
