#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>These capability flags are later used by Galrarel applications to determine which commands to show to the user in the client for this device.</summary>
    [global::System.Flags()]
    public enum DeviceCommandCapabilities : uint {
        /// <summary>
        /// N.B. not used.
        /// </summary>
        [pb::OriginalName("PTZ_ABSOLUTE")] PtzAbsolute = 1,
        /// <summary>
        /// The device supports continuous pan-tilt-zoom.
        /// </summary>
        [pb::OriginalName("PTZ_CONTINUOUS")] PtzContinuous = 2,
        /// <summary>
        /// N.B. not used.
        /// </summary>
        [pb::OriginalName("PTZ_RELATIVE")] PtzRelative = 4,
        /// <summary>
        /// The device supports stopping continuous pan and tilt.
        /// </summary>
        [pb::OriginalName("PTZ_STOP")] PtzStop = 8,
        /// <summary>
        /// N.B. not used. Original intent was for this to stop pan, tilt, and zoom.
        /// </summary>
        [pb::OriginalName("PTZ_STOP_ALL")] PtzStopAll = 16,
        /// <summary>
        /// N.B. not used.
        /// </summary>
        [pb::OriginalName("FOCUS_ABSOLUTE")] FocusAbsolute = 32,
        /// <summary>
        /// The device supports continuous focusing.
        /// </summary>
        [pb::OriginalName("FOCUS_CONTINUOUS")] FocusContinuous = 64,
        /// <summary>
        /// N.B. not used.
        /// </summary>
        [pb::OriginalName("FOCUS_RELATIVE")] FocusRelative = 128,
        /// <summary>
        /// N.B. not used.
        /// </summary>
        [pb::OriginalName("FOCUS_ONE_SHOT")] FocusOneShot = 256,
        /// <summary>
        /// The device supports stopping continuous focus.
        /// </summary>
        [pb::OriginalName("FOCUS_STOP")] FocusStop = 512,
        /// <summary>
        /// N.B. not used.
        /// </summary>
        [pb::OriginalName("IRIS_ABSOLUTE")] IrisAbsolute = 1024,
        /// <summary>
        /// The device supports continuous iris.
        /// </summary>
        [pb::OriginalName("IRIS_CONTINUOUS")] IrisContinuous = 2048,
        /// <summary>
        /// N.B. not used.
        /// </summary>
        [pb::OriginalName("IRIS_RELATIVE")] IrisRelative = 4096,
        /// <summary>
        /// The device supports stopping continuous iris.
        /// </summary>
        [pb::OriginalName("IRIS_STOP")] IrisStop = 8192,
        /// <summary>
        /// The device supports rebooting.
        /// </summary>
        [pb::OriginalName("REBOOT")] Reboot = 16384,
        /// <summary>
        /// The device supports triggering digital outputs.
        /// </summary>
        [pb::OriginalName("TRIGGER_DIGITAL_OUTPUT")] TriggerDigitalOutput = 32768,
        /// <summary>
        /// This flag merged in preset, home and pattern.
        /// </summary>
        [pb::OriginalName("PTZ_PRESET")] PtzPreset = 65536,
        /// <summary>
        /// N.B.: Deprecated - merged with PTZ_PRESET
        /// </summary>
        [pb::OriginalName("PTZ_HOME_GO_TO")] PtzHomeGoTo = 131072,
        /// <summary>
        /// N.B.: Deprecated - merged with PTZ_PRESET
        /// </summary>
        [pb::OriginalName("PTZ_PATTERN")] PtzPattern = 262144,
        /// <summary>
        /// The device supports touring around presets continuously.
        /// </summary>
        [pb::OriginalName("PTZ_TOUR")] PtzTour = 524288,
        /// <summary>
        /// The device supports sending auxilary commands.
        /// </summary>
        [pb::OriginalName("PTZ_AUX")] PtzAux = 1048576,
        /// <summary>
        /// The device supports showing the device's configuration menu.
        /// </summary>
        [pb::OriginalName("SHOW_MENU")] ShowMenu = 2097152,
        /// <summary>
        /// The device supports renewing DHCP lease.
        /// </summary>
        [pb::OriginalName("RENEW_IP")] RenewIp = 4194304,
        /// <summary>
        /// The device supports running diagnostics.
        /// </summary>
        [pb::OriginalName("RUN_DIAGNOSTICS")] RunDiagnostics = 8388608,
        /// <summary>
        /// The device supports flashing the LEDs on the camera.
        /// </summary>
        [pb::OriginalName("FLASH_LEDS")] FlashLeds = 16777216,
        /// <summary>
        /// The device supports toggling the defogging feature
        /// </summary>
        [pb::OriginalName("DEFOGGING")] Defogging = 33554432,
        /// <summary>
        /// The device supports impulse mode for digital outputs
        /// </summary>
        [pb::OriginalName("UNTRIGGER_DIGITAL_OUTPUT")] UntriggerDigitalOutput = 67108864,
        /// <summary>
        /// The device supports toggling issuing Night mode commands day/night.
        /// </summary>
        [pb::OriginalName("NIGHT_MODE")] NightMode = 134217728,
    }

    #endregion

}

#endregion Designer generated code
