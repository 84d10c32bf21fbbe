using Ardalis.GuardClauses;
using AutoMapper;
using System.Linq.Expressions;

namespace Zalvivan.Server.Net.Mapping.Enums
{
    /// <summary>
    /// Configuration structure for mapping enums with null.
    /// </summary>
    /// <typeparam name="TSrc">The source of the mapping.</typeparam>
    /// <typeparam name="TDest">The destination of the mapping.</typeparam>
    public class EnumMappingConfiguration<TSrc, TDest>
        where TSrc : struct, Enum
        where TDest : struct, Enum
    {
        /// <summary>
        /// Gets or sets the types of the mapping, including a null source or dest.
        /// </summary>
        public NullableEnumMappingTypes MappingTypes { get; set; }

        /// <summary>
        /// The value that a non-mapped value should correspond to.
        /// </summary>
        public TDest DefaultValue { get; set; }
        /// <summary>
        /// A null value marks a source entry known to be unmapped; a removed key is skipped
        /// entirely by both conversion and Validate.
        /// </summary>
        private readonly Dictionary<TSrc, TDest?> mappings;
        private EnumMappingConfiguration<TDest, TSrc>? reverse;

        /// <summary>
        /// Initializes the configuration object,
        /// mapping as many values as possible by calling <see cref="Enum.ToString" />
        /// on the source and destination values and
        /// mapping based on strings.
        /// </summary>
        public EnumMappingConfiguration()
        {
            // Matching is by name, so values whose names match in both enums map automatically
            // regardless of their numeric values.
            Dictionary<string, TDest> dest = typeof(TDest).GetEnumValues().OfType<TDest>().Distinct().ToDictionary(e => e.ToString());
            mappings = [];
            foreach (TSrc v in typeof(TSrc).GetEnumValues().OfType<TSrc>().Distinct())
            {
                if (dest.TryGetValue(v.ToString(), out var dv))
                {
                    mappings.Add(v, dv);
                }
                else
                {
                    // Kept as an explicit null so Validate reports this value until MapValue
                    // supplies a target.
                    mappings.Add(v, null);
                }
            }
        }

        /// <summary>
        /// Starts from the name-based defaults and overlays the given entries, so names that match
        /// still map even if missing from the dictionary.
        /// </summary>
        private EnumMappingConfiguration(
            Dictionary<TSrc, TDest?> mappings
        ) : this()
        {
            foreach ((TSrc key, TDest? value) in mappings)
            {
                this.mappings[key] = value;
            }
        }

        /// <summary>
        /// Maps an enum to another, all or nothing.
        /// </summary>
        /// <param name="value">The enum to map from.</param>
        /// <param name="mapping">The enum to map to, or null if not mapped.</param>
        /// <returns>This config object (to allow for chaining calls).</returns>
        public EnumMappingConfiguration<TSrc, TDest> MapValue(
            TSrc value,
            TDest? mapping
        )
        {
            mappings[value] = mapping;
            return this;
        }

        /// <summary>
        /// Ignores a particular entry when mapping
        /// (if that entry had been mapped before),
        /// and makes it unmapped.
        /// </summary>
        /// <param name="value">The entry to ignore.</param>
        /// <returns>This config object (to allow for chaining calls).</returns>
        public EnumMappingConfiguration<TSrc, TDest> IgnoreValue(
            TSrc value
        )
        {
            mappings.Remove(value);
            return this;
        }

        /// <summary>
        /// Gets a config object that maps in the reverse direction
        /// that this one maps.
        /// </summary>
        /// <returns>This config object reversed.</returns>
        /// <exception cref="InvalidOperationException">If this config object has already been reversed.</exception>
        public EnumMappingConfiguration<TDest, TSrc> Reverse(
            Action<EnumMappingConfiguration<TDest, TSrc>>? configuration = null
        )
        {
            // Reversing twice would create a second back-link and Apply and Validate would recurse
            // through both configurations.
            if (reverse != null) throw new InvalidOperationException("Cannot reverse again!");
            Dictionary<TDest, TSrc?> reversed = [];
            foreach ((TSrc key, TDest? value) in mappings.Where(kvp => kvp.Value.HasValue))
            {
                // If several source values map to the same destination, the last one enumerated
                // wins for the reverse direction.
                reversed[value!.Value] = key;
            }

            // Swaps the single-sided flags because source and destination trade places; other
            // values are kept as they are.
            NullableEnumMappingTypes reversedMappingTypes = MappingTypes switch
            {
                NullableEnumMappingTypes.SourceMayBeNull => NullableEnumMappingTypes.DestMayBeNull,
                NullableEnumMappingTypes.DestMayBeNull => NullableEnumMappingTypes.SourceMayBeNull,
                _ => MappingTypes
            };
            // The back-link lets Apply and Validate on this object also process the reversed
            // configuration. DefaultValue is not copied, so the reverse falls back to its type
            // default unless the callback sets it.
            var cfg = new EnumMappingConfiguration<TDest, TSrc>(reversed)
            {
                MappingTypes = reversedMappingTypes,
                reverse = this
            };
            configuration?.Invoke(cfg);

            return cfg;
        }

        /// <summary>
        /// Applies the configuration to a <see cref="Profile"/> object.
        /// </summary>
        /// <param name="profile">The profile to use.</param>
        /// <exception cref="ArgumentNullException">If <see cref="profile"/> is <c>null</c>.</exception>
        public void Apply(Profile profile)
        {
            Guard.Against.Null(profile);

            profile.CreateMap<TSrc, TDest>().ConvertUsing(NormalConversion());

            // Symmetrical takes precedence; the single-sided flags are only consulted when it is
            // absent.
            if (MappingTypes.HasFlag(NullableEnumMappingTypes.Symmetrical))
            {
                profile.CreateMap<TSrc?, TDest?>().ConvertUsing(SymmetricNullableConversion());
            }
            else
            {
                // Can't do both options describe below simultaneously,
                // since the AsSource option implies AsDest
                if (MappingTypes.HasFlag(NullableEnumMappingTypes.DestMayBeNull))
                {
                    // If dest may be null, then source cannot be null
                    profile.CreateMap<TSrc, TDest?>().ConvertUsing(NullableDestConversion());
                }
                else if (MappingTypes.HasFlag(NullableEnumMappingTypes.SourceMayBeNull))
                {
                    // If the source may be null, we don't need to worry about the destination also being null
                    profile.CreateMap<TSrc?, TDest>().ConvertUsing(NullableSourceConversion());
                }
            }

            // Setup the rest of the configuration
            reverse?.Apply(profile);
        }

        // Internal methods for CreateMap
        private Expression<Func<TSrc, TDest>> NormalConversion()
        {
            ParameterExpression param = Expression.Parameter(typeof(TSrc));
            return Expression.Lambda<Func<TSrc, TDest>>(GenerateConversionConditional(param), param);
        }

        private Expression<Func<TSrc?, TDest?>> SymmetricNullableConversion()
        {
            ParameterExpression param = Expression.Parameter(typeof(TSrc?));
            // Safe only on the non-null branch of the conditional below, which tests for null
            // first.
            Expression adaptedParam = Expression.Convert(param, typeof(TSrc));
            Expression baseConn = GenerateConversionConditional(adaptedParam);
            return Expression.Lambda<Func<TSrc?, TDest?>>(
                Expression.Condition(
                    Expression.Equal(Expression.Default(typeof(TSrc?)), param),
                    Expression.Default(typeof(TDest?)),
                    Expression.Convert(baseConn, typeof(TDest?))
                ),
                param
            );
        }

        private Expression<Func<TSrc, TDest?>> NullableDestConversion()
        {
            // If the source is non-null, then we'll just the conversion base
            // (turned into a nullable destination type)
            ParameterExpression param = Expression.Parameter(typeof(TSrc));
            return Expression.Lambda<Func<TSrc, TDest?>>(
                Expression.Convert(
                    GenerateConversionConditional(param),
                    typeof(TDest?)
                ),
                param
            );
        }

        /// <summary>
        /// A null source yields DefaultValue instead of null, because the destination type cannot
        /// hold null.
        /// </summary>
        private Expression<Func<TSrc?, TDest>> NullableSourceConversion()
        {
            ParameterExpression param = Expression.Parameter(typeof(TSrc?));
            Expression adaptedParam = Expression.Convert(param, typeof(TSrc));
            Expression baseConn = GenerateConversionConditional(adaptedParam);
            return Expression.Lambda<Func<TSrc?, TDest>>(
                // Want to do both tests in one conditional
                // to preserve just a single null check
                Expression.Condition(
                    Expression.Equal(Expression.Default(typeof(TSrc?)), param),
                    // If the source value is null, we revert back to the default value
                    Expression.Constant(DefaultValue),
                    // Otherwise do the normal conversion
                    baseConn
                ),
                param
            );
        }

        private Expression GenerateConversionConditional(Expression param)
        {
            Dictionary<string, TDest> dest = typeof(TDest).GetEnumValues().OfType<TDest>().Distinct().ToDictionary(e => e.ToString());
            // Any source value without a mapping falls through every condition to DefaultValue.
            Expression baseConn = Expression.Constant(DefaultValue);
            // Builds a chain of nested conditionals, one per mapped value, e.g. for A to X and B
            // to Y: value == B ? Y : (value == A ? X : DefaultValue).
            return mappings
                .Where(s => s.Value.HasValue)
                .Aggregate(
                    baseConn,
                    (prev, s) => Conditional(s.Key, s.Value!.Value, prev)
                );

            Expression Conditional(TSrc srcValue, TDest destValue, Expression elseClauseChain)
            {
                var predicate = Expression.Equal(Expression.Constant(srcValue), param);
                return Expression.Condition(
                    predicate,
                    Expression.Constant(destValue),
                    elseClauseChain
                );
            }
        }

        // Used to test that this configuration is valid
        // Can be useful in unit and/or bootstrap tests
        /// <summary>
        /// Checks to make sure that the enum configuration is correct.
        /// (This ensures that all values in TSrc are mapped to something in the mapping.)
        /// </summary>
        /// <exception cref="InvalidOperationException">If any entry is left unmapped.</exception>
        public void Validate()
        {
            // Only explicit null entries are reported; entries removed by IgnoreValue are not
            // considered problems.
            IEnumerable<string> problems =
                mappings
                    .Where(kvp => !kvp.Value.HasValue)
                    .Select(kvp => $"{kvp.Key} is not mapped to a value")
                    .ToList();
            if (problems.Any())
            {
                throw new InvalidOperationException(
                    $"Enum mapping from {typeof(TSrc)} to {typeof(TDest)} is incomplete: \n" +
                    string.Join('\n', problems)
                );
            }

            // Validates the reversed configuration too, so both directions must be complete.
            reverse?.Validate();
        }
    }
}
