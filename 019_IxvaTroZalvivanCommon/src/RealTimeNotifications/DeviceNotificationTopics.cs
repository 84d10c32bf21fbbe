/*
 * Holds device event topic names, each starting with a {0} placeholder that must be filled through
 * string.Format before the topic is used.
 */
namespace IxvaTro.Zalvivan.Common.RealTimeNotifications;

public static class DeviceNotificationTopics
{
    private const string ServerId = "{0}"; // SERVER-GUID

    public const string ServerDeviceConnected = ServerId + "/device_connected"; 
    public const string ServerDeviceDisconnected = ServerId + "/device_disconnected";
    public const string ServerDeviceAudioEventsChanged = ServerId + "/device_audioEventsStateChanged";
}
