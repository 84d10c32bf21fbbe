/*
 * One-way WPF converter that formats a number with a metric or binary magnitude prefix. The
 * converter parameter is split on ';' or '|' and gives a mode, then either a number of decimal
 * places or a unit text, then an optional unit text. The mode either lets FindPrefix pick a prefix
 * that keeps the scaled value below 1000, or names a fixed prefix. The value is divided by that
 * prefix's factor, rounded, and printed as number, space, prefix and unit.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using GuiClr.Conv;

namespace GuiClr.WpfBase.Conv
{
    [ValueConversion(typeof(decimal), typeof(string))]
    public class NumberToSiPrefixedNumberConverter : SingletonConverter<NumberToSiPrefixedNumberConverter>, IValueConverter
    {
        public virtual object Convert(object value, Type targetType,
                                      object parameter, CultureInfo culture)
        {
            //convert the value in the base units. you can add more units to the factors array
            //default para: Decimal with zeroplaces -> 3 digits + prefix + unit +comment

            //parse the input
            decimal BaseValue = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.CurrentCulture);

            // The value is parsed with the current culture, while the result is formatted with the
            // binding's culture. Output defaults to one decimal place.
            int ZeroPlaces = 1;

            string Comment = string.Empty;

            ConvParamType mode = ConvParamType.Decimal;

            if (!string.IsNullOrWhiteSpace(parameter as string))
            {
                string[] parametercomponents = (parameter as string).Split(new char[] { ';', '|' });
                if (parametercomponents.Length >= 1)
                {
                    // The mode must name a ConvParamType member, such as Decimal, Binary or a
                    // fixed prefix like k; Enum.Parse throws ArgumentException for any other text.
                    mode = (ConvParamType)Enum.Parse(typeof(ConvParamType), parametercomponents[0]);
                }
                if (parametercomponents.Length >= 2)
                {
                    // A second part that is not an integer is taken as unit text. The default of
                    // one place has to be restored because int.TryParse sets its output to 0 when
                    // it fails.
                    if (int.TryParse(parametercomponents[1], out ZeroPlaces))
                    {
                        ZeroPlaces = ZeroPlaces.LimitTo(0, 6);
                    }
                    else
                    {
                        ZeroPlaces = 1;
                        //it might be a unit or comment
                        Comment = EagleClr.Localization.GetString(parametercomponents[1]);
                    }
                }

                // A third part replaces any unit text taken from the second.
                if (parametercomponents.Length >= 3)
                {
                    Comment = EagleClr.Localization.GetString(parametercomponents[2]);
                }
            }

            ConvParamType startPrefix;
            ConvParamType endPrefix;
            ConvParamType chosenPrefix;

            if (mode == ConvParamType.Decimal)
            {
                // Magnitudes above 1 search One..Z, others a..One. Example: for 1500, One gives 1500,
                // which is not below 1000, and k gives 1, so it shows "1.5 k".
                startPrefix = (Math.Abs(BaseValue) > 1) ? ConvParamType.One : ConvParamType.a;
                // Example for 0.002: the prefixes a through µ all leave 1000 or more, and m gives
                // 2, so the text is "2 m".
                endPrefix = (Math.Abs(BaseValue) > 1) ? ConvParamType.Z : ConvParamType.One;
                chosenPrefix = FindPrefix(Math.Abs(BaseValue), startPrefix, endPrefix);
            }
            else if (mode == ConvParamType.Binary ||
                     mode == ConvParamType.OldSchoolBinary)
            {
                // The binary modes search the 1024-based factors upward from _i. Example: 1536
                // gives 1.5 at ki, and because the "i" is stripped from the name below, the text
                // is "1.5 k".
                startPrefix = ConvParamType._i;
                endPrefix = ConvParamType.Zi;
                chosenPrefix = FindPrefix(BaseValue, startPrefix, endPrefix);
            }
            else
            {
                // Any other mode is a fixed prefix, used whatever the magnitude. Example: "k"
                // turns 250 into 0.25, which rounds to 0.2 at one place because decimal.Round
                // rounds halves to even.
                chosenPrefix = mode;
            }

            decimal DisplayVal = BaseValue / factors[(int)chosenPrefix];
            DisplayVal = decimal.Round(DisplayVal, ZeroPlaces);

            //convert SSD to normal unit
            chosenPrefix = (mode == ConvParamType.OldSchoolBinary && chosenPrefix != ConvParamType.One) ?
                (chosenPrefix - 8) : chosenPrefix;

            // One and _i stand for no prefix. Every other member name is printed, with "i" removed
            // so that Mi becomes M.
            string prefix = (chosenPrefix == ConvParamType.One || chosenPrefix == ConvParamType._i) ?
            String.Empty : System.Enum.GetName(typeof(ConvParamType), chosenPrefix);

            prefix = prefix.Replace("i", String.Empty);
            return String.Format(culture, "{0:0.######} {1}{2}", DisplayVal, prefix, Comment);
        }

        /// <summary>
        /// Returns the first prefix from begin to end whose scaled, truncated value is below 1000.
        /// Zero, or a value that no prefix in the range brings below 1000, gets One.
        /// </summary>
        private static ConvParamType FindPrefix(decimal workValue, ConvParamType begin, ConvParamType end)
        {
            if (workValue == 0)
            {
                return ConvParamType.One;
            }

            for (ConvParamType i = begin; i <= end; i++)
            {
                if (decimal.Truncate(workValue / factors[(int)i]) < 1000)
                {
                    return (i);
                }
            }
            return (ConvParamType.One);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Member order matters. The members up to Zi index the factors array, and OldSchoolBinary
        /// relies on each binary member sitting eight places after its decimal counterpart, as ki
        /// does after k. Binary, Decimal and OldSchoolBinary are modes and have no factor.
        /// </summary>
        enum ConvParamType
        {
            a, f, p, n, µ, m, One, k, M, G, T, P, E, Z, _i, ki, Mi, Gi, Ti, Pi, Ei, Zi, Binary, Decimal, OldSchoolBinary
        };

        /// <summary>
        /// There is one entry per prefix member, in enum order: a through Z as powers of ten, _i as
        /// 1, then the powers of 1024.
        /// </summary>
        private static readonly Decimal[] factors =
        {
            //atto, femto, pico, nano
            (decimal)Math.Pow(10, -18), (decimal)Math.Pow(10, -15), (decimal)Math.Pow(10, -12),             (decimal)Math.Pow(10, -9),
            //micro, milli, no prefix, kilo
            (decimal)Math.Pow(10, -6),   (decimal)Math.Pow(10, -3), (decimal)Math.Pow(10, -0),   (decimal)Math.Pow(10, 3),
            //mega, giga, tera, peta, exa, zetta
            (decimal)Math.Pow(10, 6),    (decimal)Math.Pow(10, 9),  (decimal)Math.Pow(10, 12),    (decimal)Math.Pow(10, 15),
            (decimal)Math.Pow(10, +18),  (decimal)Math.Pow(10, 21),
            //no prefix
            (decimal)Math.Pow(10, 0),
            //ki,mi,gi,ti,pi,ei,zi
            1024,                        1048576,                   1073741824,              1099511627776,
            1125899906842624,            1152921504606846976,       1208925819614629174706176m
        };
    }
}
