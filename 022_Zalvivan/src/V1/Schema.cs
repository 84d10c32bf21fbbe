using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Threading.Channels;
using System.Text.Json;
using System.Dynamic;
using System.Linq.Expressions;
using Zalvivan.Net;
using System.Net.Security;

#pragma warning disable 8618

namespace Zalvivan.V1
{
#nullable enable

    [DataContract]
    [GeneratedCode("codegen.py", "1.0")]
    [JsonConverter(typeof(AdvStringEnumConverter), 0)]
    public enum ZalvivanCode
    {
        [EnumMember(Value = "__Unknown")]
        [DataMember(Name            = "__Unknown")]
        __Unknown = 0,
        [EnumMember(Value = "AuthExpired")]
        [DataMember(Name            = "AuthExpired")]
        AuthExpired = 1,
        [EnumMember(Value = "CameraInUse")]
        [DataMember(Name            = "CameraInUse")]
        CameraInUse = 2,
        [EnumMember(Value = "CameraLocked")]
        [DataMember(Name            = "CameraLocked")]
        CameraLocked = 3,
        [EnumMember(Value = "CameraUnavailable")]
        [DataMember(Name            = "CameraUnavailable")]
        CameraUnavailable = 4,
        [EnumMember(Value = "Conflict")]
        [DataMember(Name            = "Conflict")]
        Conflict = 5,
        [EnumMember(Value = "IncompatibleLicense")]
        [DataMember(Name            = "IncompatibleLicense")]
        IncompatibleLicense = 6,
        [EnumMember(Value = "IncompatibleSoftware")]
        [DataMember(Name            = "IncompatibleSoftware")]
        IncompatibleSoftware = 7,
        [EnumMember(Value = "InsufficientResources")]
        [DataMember(Name            = "InsufficientResources")]
        InsufficientResources = 8,
        [EnumMember(Value = "InvalidLicense")]
        [DataMember(Name            = "InvalidLicense")]
        InvalidLicense = 9,
        [EnumMember(Value = "InvalidSoftware")]
        [DataMember(Name            = "InvalidSoftware")]
        InvalidSoftware = 10,
        [EnumMember(Value = "InvalidValue")]
        [DataMember(Name            = "InvalidValue")]
        InvalidValue = 11,
        [EnumMember(Value = "LicenseRequired")]
        [DataMember(Name            = "LicenseRequired")]
        LicenseRequired = 12,
        [EnumMember(Value = "NeedOverride")]
        [DataMember(Name            = "NeedOverride")]
        NeedOverride = 13,
        [EnumMember(Value = "NoAvailableNotificationSubscriptions")]
        [DataMember(Name            = "NoAvailableNotificationSubscriptions")]
        NoAvailableNotificationSubscriptions = 14,
        [EnumMember(Value = "NoAvailableStreams")]
        [DataMember(Name            = "NoAvailableStreams")]
        NoAvailableStreams = 15,
        [EnumMember(Value = "NotReady")]
        [DataMember(Name            = "NotReady")]
        NotReady = 16,
        [EnumMember(Value = "NotReadyUnauthenticated")]
        [DataMember(Name            = "NotReadyUnauthenticated")]
        NotReadyUnauthenticated = 17,
        [EnumMember(Value = "NotReadyUnauthorized")]
        [DataMember(Name            = "NotReadyUnauthorized")]
        NotReadyUnauthorized = 18,
        [EnumMember(Value = "OperationFailed")]
        [DataMember(Name            = "OperationFailed")]
        OperationFailed = 19,
        [EnumMember(Value = "PasswordReqMoreDigits")]
        [DataMember(Name            = "PasswordReqMoreDigits")]
        PasswordReqMoreDigits = 20,
        [EnumMember(Value = "PasswordReqMoreLower")]
        [DataMember(Name            = "PasswordReqMoreLower")]
        PasswordReqMoreLower = 21,
        [EnumMember(Value = "PasswordReqMoreSpecial")]
        [DataMember(Name            = "PasswordReqMoreSpecial")]
        PasswordReqMoreSpecial = 22,
        [EnumMember(Value = "PasswordReqMoreUpper")]
        [DataMember(Name            = "PasswordReqMoreUpper")]
        PasswordReqMoreUpper = 23,
        [EnumMember(Value = "PasswordTooShort")]
        [DataMember(Name            = "PasswordTooShort")]
        PasswordTooShort = 24,
        [EnumMember(Value = "PasswordTooSimilar")]
        [DataMember(Name            = "PasswordTooSimilar")]
        PasswordTooSimilar = 25,
        [EnumMember(Value = "PortInUse")]
        [DataMember(Name            = "PortInUse")]
        PortInUse = 26,
        [EnumMember(Value = "ReadOnlyField")]
        [DataMember(Name            = "ReadOnlyField")]
        ReadOnlyField = 27,
        [EnumMember(Value = "RemoteCapabilitiesNotReady")]
        [DataMember(Name            = "RemoteCapabilitiesNotReady")]
        RemoteCapabilitiesNotReady = 28,
        [EnumMember(Value = "RemoteIncorrectCredentials")]
        [DataMember(Name            = "RemoteIncorrectCredentials")]
        RemoteIncorrectCredentials = 29,
        [EnumMember(Value = "RemoteNotImplemented")]
        [DataMember(Name            = "RemoteNotImplemented")]
        RemoteNotImplemented = 30,
        [EnumMember(Value = "RemoteOperationFailed")]
        [DataMember(Name            = "RemoteOperationFailed")]
        RemoteOperationFailed = 31,
        [EnumMember(Value = "RemoteRequestTimeout")]
        [DataMember(Name            = "RemoteRequestTimeout")]
        RemoteRequestTimeout = 32,
        [EnumMember(Value = "RemoteReturnedInvalidData")]
        [DataMember(Name            = "RemoteReturnedInvalidData")]
        RemoteReturnedInvalidData = 33,
        [EnumMember(Value = "RemoteSystemUnreachable")]
        [DataMember(Name            = "RemoteSystemUnreachable")]
        RemoteSystemUnreachable = 34,
        [EnumMember(Value = "ResponseTooLarge")]
        [DataMember(Name            = "ResponseTooLarge")]
        ResponseTooLarge = 35,
        [EnumMember(Value = "Unauthorized")]
        [DataMember(Name            = "Unauthorized")]
        Unauthorized = 36,
        [EnumMember(Value = "Unprocessable")]
        [DataMember(Name            = "Unprocessable")]
        Unprocessable = 37,
        [EnumMember(Value = "DataConflict")]
        [DataMember(Name            = "DataConflict")]
        DataConflict = 38,
        [EnumMember(Value = "DependencyUnsatisfied")]
        [DataMember(Name            = "DependencyUnsatisfied")]
        DependencyUnsatisfied = 39,
        [EnumMember(Value = "GenericError")]
        [DataMember(Name            = "GenericError")]
        GenericError = 40,
        [EnumMember(Value = "InvalidInput")]
        [DataMember(Name            = "InvalidInput")]
        InvalidInput = 41,
        [EnumMember(Value = "MissingDependency")]
        [DataMember(Name            = "MissingDependency")]
        MissingDependency = 42,
        [EnumMember(Value = "NotInstalled")]
        [DataMember(Name            = "NotInstalled")]
        NotInstalled = 43,
        [EnumMember(Value = "ServerError")]
        [DataMember(Name            = "ServerError")]
        ServerError = 44,
        [EnumMember(Value = "TqcodeUnauthorized")]
        [DataMember(Name            = "TqcodeUnauthorized")]
        TqcodeUnauthorized = 45,
        [EnumMember(Value = "Unsigned")]
        [DataMember(Name            = "Unsigned")]
        Unsigned = 46,
        [EnumMember(Value = "UpdatingNonUpdatableSoftwarePackage")]
        [DataMember(Name            = "UpdatingNonUpdatableSoftwarePackage")]
        UpdatingNonUpdatableSoftwarePackage = 47,
    }

    [DataContract]
    [GeneratedCode("codegen.py", "1.0")]
    [JsonConverter(typeof(AdvStringEnumConverter), 0)]
    public enum VideoRotationMode
    {
        [EnumMember(Value = "__Unknown")]
        [DataMember(Name            = "__Unknown")]
        __Unknown = 0,
        [EnumMember(Value = "Auto")]
        [DataMember(Name            = "Auto")]
        Auto = 1,
        [EnumMember(Value = "Off")]
        [DataMember(Name            = "Off")]
        Off = 2,
        [EnumMember(Value = "On")]
        [DataMember(Name            = "On")]
        On = 3,
    }

    [DataContract]
    [GeneratedCode("codegen.py", "1.0")]
    [JsonConverter(typeof(AdvStringEnumConverter), 0)]
    public enum ViewPerspective
    {
        [EnumMember(Value = "__Unknown")]
        [DataMember(Name            = "__Unknown")]
        __Unknown = 0,
        [EnumMember(Value = "Ceiling")]
        [DataMember(Name            = "Ceiling")]
        Ceiling = 1,
        [EnumMember(Value = "Floor")]
        [DataMember(Name            = "Floor")]
        Floor = 2,
        [EnumMember(Value = "Wall")]
        [DataMember(Name            = "Wall")]
        Wall = 3,
    }

}
