/*
 * Where a user account comes from; Unknown is the default value zero.
 */
namespace IxvaTro.Framework.Api.Models.Primitives
{
    public enum UserType
    {
        Unknown,
        Local,
        Ldap,
        AccessControl,
        LegacyHelios,
        ParentSite,
        WinNT,
        Unity
    }
}
