/*
 * Picks a neutral fallback culture: null yields the invariant culture, a specific one such as
 * en-US yields its parent en, and a neutral one is returned unchanged.
 */
using System.Globalization;

namespace IxvaTro.InstallationManager.Utils;
public static class CultureUtils
{
    // this will get our desired fallback
    public static CultureInfo GetNeutralCulture(CultureInfo? specificCulture)
    {
        if (specificCulture == null)
        {
            return CultureInfo.InvariantCulture;
        }

        if (!specificCulture.IsNeutralCulture)
        {
            return specificCulture.Parent;
        }

        return specificCulture;
    }
}
