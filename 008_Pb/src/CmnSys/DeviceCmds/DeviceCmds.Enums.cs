#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.DeviceCmds
{
    #region Enums

    /// <summary>
    /// Numbers run from 0 to 30 without gaps, so a new command needs an unused number such as 31;
    /// reusing or shifting a number would make older peers read a different command.
    /// </summary>
    public enum DeviceCmdType
    {
        /// <summary>
        /// Zero is what an unset field decodes to, so a message that never names a command reads as
        /// Unknown rather than as a real action.
        /// </summary>
        [pbr::OriginalName("DEVICE_CMD_TYPE_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_ABSOLUTE")]
        PtzAbsolute = 1,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_CONTINUOUS")]
        PtzContinuous = 2,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_RELATIVE")]
        PtzRelative = 3,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_STOP")]
        PtzStop = 4,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_STOP_ALL")]
        PtzStopAll = 5,
        [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_ABSOLUTE")]
        FocusAbsolute = 6,
        [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_CONTINUOUS")]
        FocusContinuous = 7,
        [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_RELATIVE")]
        FocusRelative = 8,
        [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_ONESHOT")]
        FocusOneshot = 9,
        [pbr::OriginalName("DEVICE_CMD_TYPE_FOCUS_STOP")]
        FocusStop = 10,
        [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_ABSOLUTE")]
        IrisAbsolute = 11,
        [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_CONTINUOUS")]
        IrisContinuous = 12,
        [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_RELATIVE")]
        IrisRelative = 13,
        [pbr::OriginalName("DEVICE_CMD_TYPE_IRIS_STOP")]
        IrisStop = 14,
        [pbr::OriginalName("DEVICE_CMD_TYPE_REBOOT")]
        Reboot = 15,
        [pbr::OriginalName("DEVICE_CMD_TYPE_TRIGGER_DIGITAL_OUTPUT")]
        TriggerDigitalOutput = 16,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_PRESET")]
        PtzPreset = 17,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_HOMEGOTO")]
        PtzHomegoto = 18,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_PATTERN")]
        PtzPattern = 19,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_TOUR")]
        PtzTour = 20,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PTZ_AUX")]
        PtzAux = 21,
        [pbr::OriginalName("DEVICE_CMD_TYPE_SHOW_MENU")]
        ShowMenu = 22,
        [pbr::OriginalName("DEVICE_CMD_TYPE_RENEW_IP")]
        RenewIp = 23,
        [pbr::OriginalName("DEVICE_CMD_TYPE_RUN_DIAGNOSTICS")]
        RunDiagnostics = 24,
        [pbr::OriginalName("DEVICE_CMD_TYPE_FLASH_LEDS")]
        FlashLeds = 25,
        [pbr::OriginalName("DEVICE_CMD_TYPE_DEFOGGING")]
        Defogging = 26,
        /// <summary>
        /// Sits after Defogging = 26 because members are listed in number order, not grouped by
        /// what they act on; its counterpart TriggerDigitalOutput is 16.
        /// </summary>
        [pbr::OriginalName("DEVICE_CMD_TYPE_UNTRIGGER_DIGITAL_OUTPUT")]
        UntriggerDigitalOutput = 27,
        [pbr::OriginalName("DEVICE_CMD_TYPE_NIGHT_MODE")]
        NightMode = 28,
        [pbr::OriginalName("DEVICE_CMD_TYPE_PAUSE")]
        Pause = 29,
        [pbr::OriginalName("DEVICE_CMD_TYPE_RESUME")]
        Resume = 30,
    }

    /// <summary>
    /// There is no Unknown member here: On is zero, so a NightMode field left unset reads as On,
    /// not Off or Auto.
    /// </summary>
    public enum NightMode
    {
        [pbr::OriginalName("NIGHT_MODE_ON")]
        On = 0,
        [pbr::OriginalName("NIGHT_MODE_OFF")]
        Off = 1,
        [pbr::OriginalName("NIGHT_MODE_AUTO")]
        Auto = 2,
    }

    public enum PTZPatternAction
    {
        [pbr::OriginalName("PTZ_PATTERN_ACTION_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("PTZ_PATTERN_ACTION_START_RECORD")]
        StartRecord = 1,
        [pbr::OriginalName("PTZ_PATTERN_ACTION_STOP_RECORD")]
        StopRecord = 2,
        [pbr::OriginalName("PTZ_PATTERN_ACTION_RUN")]
        Run = 3,
    }

    public enum PTZPresetAction
    {
        [pbr::OriginalName("PTZ_PRESET_ACTION_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("PTZ_PRESET_ACTION_SET")]
        Set = 1,
        [pbr::OriginalName("PTZ_PRESET_ACTION_CLEAR")]
        Clear = 2,
        [pbr::OriginalName("PTZ_PRESET_ACTION_GOTO")]
        Goto = 3,
    }

    /// <summary>
    /// PTZTourModifyAction and PTZTourOperateAction below also start at 0, and numbers are only
    /// unique within one enum, so Set = 1 and Start = 1 don't clash.
    /// </summary>
    public enum PTZTourAction
    {
        [pbr::OriginalName("PTZ_TOUR_ACTION_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("PTZ_TOUR_ACTION_OPERATE")]
        Operate = 1,
        [pbr::OriginalName("PTZ_TOUR_ACTION_MODIFY")]
        Modify = 2,
    }

    public enum PTZTourModifyAction
    {
        [pbr::OriginalName("PTZ_TOUR_MODIFY_ACTION_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("PTZ_TOUR_MODIFY_ACTION_SET")]
        Set = 1,
        [pbr::OriginalName("PTZ_TOUR_MODIFY_ACTION_REMOVE")]
        Remove = 2,
    }

    public enum PTZTourOperateAction
    {
        [pbr::OriginalName("PTZ_TOUR_OPERATE_ACTION_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("PTZ_TOUR_OPERATE_ACTION_START")]
        Start = 1,
        [pbr::OriginalName("PTZ_TOUR_OPERATE_ACTION_STOP")]
        Stop = 2,
        [pbr::OriginalName("PTZ_TOUR_OPERATE_ACTION_PAUSE")]
        Pause = 3,
    }

    /// <summary>
    /// Only MissingBits is defined, so any other nonzero number received is outside the listed
    /// members and matches no name.
    /// </summary>
    public enum RunDiagnosticType
    {
        [pbr::OriginalName("RUN_DIAGNOSTIC_TYPE_UNKNOWN")]
        Unknown = 0,
        [pbr::OriginalName("RUN_DIAGNOSTIC_TYPE_MISSING_BITS")]
        MissingBits = 1,
    }

    #endregion

}

#endregion Designer generated code
