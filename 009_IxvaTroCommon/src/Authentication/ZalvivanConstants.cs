/*
 * Header key strings under which a Zalvivan user name and password are passed.
 */
namespace IxvaTro.Common.Authentication;

public static class ZalvivanConstants
{
    public static readonly string ZalvivanUsernameHeaderKey = "X-Zalvivan-User";
    public static readonly string ZalvivanPasswordHeaderKey = "X-Zalvivan-Password";
}
