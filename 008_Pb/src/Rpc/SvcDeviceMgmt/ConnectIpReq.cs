#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Rpc.SvcDeviceMgmt {

  #region Messages
  /// <summary>
  /// ConnectIP request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ConnectIpReq : pb::IMessage<ConnectIpReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser instance serves every caller, and each parse builds a new ConnectIpReq. The
    /// debugger attribute makes Just My Code step over this member. The ModifyLoginCredReq and
    /// ModifyFailoverReq messages carry the same kinds of fields as this one, but for a device
    /// already known by DeviceId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConnectIpReq> Parser { get { return _parser; } }
  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DisconnectReq : pb::IMessage<DisconnectReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// DisconnectReq names its device by a DeviceId string, as the Modify and ChangeEndpoint
    /// requests do, not by a Gid.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DisconnectReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// IP Discovery endpoint request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IpDiscEndpointReq : pb::IMessage<IpDiscEndpointReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// IpDiscEndpointReq and IpDiscIpRangeReq both carry UseCredentialsToInitialize, while
    /// IpDiscPortRangeReq does not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IpDiscEndpointReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// IP Discovery IP range request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IpDiscIpRangeReq : pb::IMessage<IpDiscIpRangeReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One Port applies to every address from StartAddress to EndAddress.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IpDiscIpRangeReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// IP Discovery port range scan request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IpDiscPortRangeReq : pb::IMessage<IpDiscPortRangeReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Probes a single Address from StartPort to EndPort, and has no UseCredentialsToInitialize
    /// field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IpDiscPortRangeReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Modify login credentials request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ModifyLoginCredReq : pb::IMessage<ModifyLoginCredReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// ModifyOnDevice is a field of its own, so new Username and Password values travel with it
    /// whichever value it holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyLoginCredReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Change appEndpoint request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ChangeEndpointReq : pb::IMessage<ChangeEndpointReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds a single AppEndpoint for a device known by DeviceId, where ConnectIpReq holds
    /// AppEndpoints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeEndpointReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Modify device's failover state
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ModifyFailoverReq : pb::IMessage<ModifyFailoverReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// FailoverLevel and Priority always arrive together in one message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyFailoverReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Modify device's network type
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ModifyNetworkTypeReq : pb::IMessage<ModifyNetworkTypeReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Only ReliableTransport changes here, and DeviceId picks the device.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyNetworkTypeReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Cancel current request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CancelReq : pb::IMessage<CancelReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// RequestId is the only field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CancelReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Top-level Device Management request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DmReq : pb::IMessage<DmReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Sub-requests are plain fields rather than a oneof, so setting one never clears another.
    /// ReqType is set on its own and defaults to None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DmReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Top-level Device Management response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DmRsp : pb::IMessage<DmRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Returns ReqId with Error, and CancelReq refers back to a request by RequestId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DmRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Device command request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeviceCmdReq : pb::IMessage<DeviceCmdReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Targets one device by DeviceGid, and ResponseRequired travels in the same message as the
    /// commands.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceCmdReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Device command response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeviceCmdRsp : pb::IMessage<DeviceCmdRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Answers with CmdId and Error, not the ReqId that DmRsp uses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceCmdRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// PTZ lock request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzLockReq : pb::IMessage<PtzLockReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Lock is the only setting beside DeviceGid, and the same message type serves both of its
    /// values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzLockReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// PTZ lock response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzLockRsp : pb::IMessage<PtzLockRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Error is the only field, as in every PTZ, teach and learning-reset response.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzLockRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// PTZ override request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzOverrideReq : pb::IMessage<PtzOverrideReq>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzOverrideReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// PTZ override response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PtzOverrideRsp : pb::IMessage<PtzOverrideRsp>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PtzOverrideRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Teach apply request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachApplyReq : pb::IMessage<TeachApplyReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// TeachApplyReq and TeachRestoreReq carry only DeviceGid, so the message type alone says which
    /// action is meant.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachApplyReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Teach apply response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachApplyRsp : pb::IMessage<TeachApplyRsp>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachApplyRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Teach restore request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachRestoreReq : pb::IMessage<TeachRestoreReq>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachRestoreReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Teach restore response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TeachRestoreRsp : pb::IMessage<TeachRestoreRsp>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeachRestoreRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Self learning reset request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SelfLearningResetReq : pb::IMessage<SelfLearningResetReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Self-learning, unusual-motion and unusual-activity resets each have their own request type
    /// that holds only DeviceGid.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SelfLearningResetReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Self learning reset response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SelfLearningResetRsp : pb::IMessage<SelfLearningResetRsp>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SelfLearningResetRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Unusual motion learning reset request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualMotionLearningResetReq : pb::IMessage<UnusualMotionLearningResetReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The reflection list orders these as motion request, activity request, motion response,
    /// activity response, matching the declarations here. The two orders must be kept in step.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualMotionLearningResetReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Unusual activity learning reset request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualActivityLearningResetReq : pb::IMessage<UnusualActivityLearningResetReq>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualActivityLearningResetReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Unusual motion learning reset response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualMotionLearningResetRsp : pb::IMessage<UnusualMotionLearningResetRsp>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualMotionLearningResetRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Unusual activity learning reset response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class UnusualActivityLearningResetRsp : pb::IMessage<UnusualActivityLearningResetRsp>
      , pb::IBufferMessage
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnusualActivityLearningResetRsp> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Connection information of a device
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DeviceConnectionInfo : pb::IMessage<DeviceConnectionInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Groups DeviceGid with the Username and Password for one device.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceConnectionInfo> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Get devices connection information request
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetDevicesConnectionInfoReq : pb::IMessage<GetDevicesConnectionInfoReq>
      , pb::IBufferMessage
  {
    /// <summary>
    /// DeviceGid is the only field of this request.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetDevicesConnectionInfoReq> Parser { get { return _parser; } }
  }

  /// <summary>
  /// Get devices connection information response
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GetDevicesConnectionInfoRsp : pb::IMessage<GetDevicesConnectionInfoRsp>
      , pb::IBufferMessage
  {
    /// <summary>
    /// DeviceCredentials is the only field. The reflection type list ends with this message, so a
    /// new message type goes after it in both places.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetDevicesConnectionInfoRsp> Parser { get { return _parser; } }
  }

  #endregion

}

#endregion Designer generated code
