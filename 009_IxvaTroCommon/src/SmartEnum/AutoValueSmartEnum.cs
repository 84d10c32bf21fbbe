/*
 * Gives each constructed instance of TEnum the next integer from 1, in construction order, with a
 * separate static counter for each TEnum.
 */
using Ardalis.SmartEnum;

namespace IxvaTro.Common.SmartEnum
{
    public abstract class AutoValueSmartEnum<TEnum> : SmartEnum<TEnum, int>
        where TEnum : AutoValueSmartEnum<TEnum>
    {
        private static int AutoValue = 1;

        protected AutoValueSmartEnum(string name)
            : base(name, AutoValue++)
        { }
    }
}
