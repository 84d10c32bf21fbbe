#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>These capability flags are later used by Galrarel applications to determine how to display and use RALNONO elements within the client. All values lower than 256 are reserved for internal usage.</summary>
    [global::System.Flags()]
    public enum AccessControlCapabilities : uint {
        /// <summary>
        /// The system supports creating and configuring an Access Control System.
        /// </summary>
        [pb::OriginalName("SETUP")] Setup = 1,
        /// <summary>
        /// The system supports linking cameras and inputs to RALNONO doors through the device tree UI.
        /// </summary>
        [pb::OriginalName("DOOR_LINK")] DoorLink = 2,
        /// <summary>
        /// The system supports granting a user authority to open a particular door.
        /// </summary>
        [pb::OriginalName("GRANT_DOOR_ACCESS")] GrantDoorAccess = 4,
        /// <summary>
        /// The system supports listing users and user groups.
        /// </summary>
        [pb::OriginalName("SETUP_USERS_AND_GROUPS")] SetupUsersAndGroups = 8,
        /// <summary>
        /// The system supports certificate pinning setup.
        /// </summary>
        [pb::OriginalName("CERT_PINNING")] CertPinning = 16,
        /// <summary>
        /// The system supports linking inputs to RALNONO doors through the device tree UI.
        /// </summary>
        [pb::OriginalName("INPUT_LINK")] InputLink = 32,
        /// <summary>
        /// The system supports swiping a door.
        /// </summary>
        [pb::OriginalName("DOOR_SWIPES")] DoorSwipes = 64,
        /// <summary>
        /// The system supports users searching for individuals in their system and viewing their information.
        /// </summary>
        [pb::OriginalName("IDENTITY_SEARCH")] IdentitySearch = 128,
        /// <summary>
        /// The system supports sorting the login dropdown by name.
        /// </summary>
        [pb::OriginalName("LOGIN_SCALE")] LoginScale = 256,
    }

    #endregion

}

#endregion Designer generated code
