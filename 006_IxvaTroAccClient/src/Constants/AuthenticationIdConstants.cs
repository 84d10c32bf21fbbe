using IxvaTro.AccClient.Extensions;
using Pb.CmnSys;

namespace IxvaTro.AccClient.Constants
{
    public static class AuthenticationIdConstants
    {
        private const string AdministratorUserUuid = "4d9eac84-72c0-46ff-bf88-8df24557cb57";
        private const string AdministratorGroupUuid = "500c0bfd-1636-4406-9c88-6d07aacedfa7";
        private const string OthersUserGroupUuid = "f2d6912b-ce26-4cea-930a-f76ba8b1e636";

        /// <summary>
        /// NOTE: Not the Id of the Administrator user at the local service here
        /// </summary>
        public static readonly Gid AdministratorUserGid = new()
        {
            Type = GidType.User,
            Id = AdministratorUserUuid.ToByteString(),
        };
        /// <summary>
        /// Static initializers run in textual order, so each Gid must be declared before the string
        /// derived from it.
        /// </summary>
        public static readonly string AdministratorUserId = AdministratorUserGid.ToPlusDelimitedString();

        /// <summary>
        /// NOTE: Not the Id of the Administrators user group at the local service here
        /// </summary>
        public static readonly Gid AdministratorGroupGid = new()
        {
            Type = GidType.Group,
            Id = AdministratorGroupUuid.ToByteString(),
        };
        public static readonly string AdministratorGroupId = AdministratorGroupGid.ToPlusDelimitedString();

        /// <summary>
        /// NOTE: Not the Id of the Others user group at the local service here
        /// </summary>
        public static readonly Gid OthersUserGroupGid = new()
        {
            Type = GidType.Group,
            Id = OthersUserGroupUuid.ToByteString(),
        };
        public static readonly string OthersUserGroupId = OthersUserGroupGid.ToPlusDelimitedString();

        public const string InternalServiceUserId = "192ee50c-a2e8-466b-8276-ad9200897928";
    }
}
