using Ardalis.GuardClauses;
using AutoMapper;
using Microsoft.AspNetCore.OData.Deltas;
using System.Linq.Expressions;
using Zalvivan.V1;

namespace Zalvivan.Server.Net.Mapping
{
    /// <summary>
    /// Commonly needed methods when dealing with AutoMapper.
    /// </summary>
    public static class AutoMapperExtensions
    {
        /// <summary>
        /// Ignores a member in dest when performing a mapping.
        /// </summary>
        /// <typeparam name="TSrc">The source of the mapping.</typeparam>
        /// <typeparam name="TDest">The destination of the mapping.</typeparam>
        /// <typeparam name="TMember">The member being ignored.</typeparam>
        /// <param name="expr">The object on which the extension method is called.</param>
        /// <param name="prop">The destination.</param>
        /// <returns>Forwards <see cref="expr"/>.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="expr"/> or <see cref="prop"/> is <c>null</c>.</exception>
        public static IMappingExpression<TSrc, TDest> IgnoreMember<TSrc, TDest, TMember>(
            this IMappingExpression<TSrc, TDest> expr,
            Expression<Func<TDest, TMember>> prop)
        {
            Guard.Against.Null(expr);
            Guard.Against.Null(prop);

            // Ignoring leaves the destination member untouched by this map, which keeps
            // configuration validation from flagging it as unmapped.
            return expr.ForMember(prop, opts => opts.Ignore());
        }

        /// <summary>
        /// Maps a member using the default rules.
        /// </summary>
        /// <typeparam name="TSrc">The source of the mapping.</typeparam>
        /// <typeparam name="TDest">The destination of the mapping.</typeparam>
        /// <typeparam name="TMember">The member being mapped.</typeparam>
        /// <param name="expr">The object on which the extension method is called.</param>
        /// <param name="prop">The destination.</param>
        /// <returns>Forwards <see cref="expr"/>.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="expr"/> or <see cref="prop"/> is <c>null</c>.</exception>
        public static IMappingExpression<TSrc, TDest> MapMemberUsingDefaults<TSrc, TDest, TMember>(
            this IMappingExpression<TSrc, TDest> expr,
            Expression<Func<TDest, TMember>> prop)
        {
            Guard.Against.Null(expr);
            Guard.Against.Null(prop);

            // An empty options action still registers the member explicitly, so it is mapped by
            // AutoMapper's default name matching.
            return expr.ForMember(prop, _ => { });
        }

        /// <summary>
        /// Creates a mapper on <see cref="profile"/> only.
        /// </summary>
        /// <param name="profile">The profile from which to generate the mapper.</param>
        /// <returns>A mapper that only has the behavior from the given profile.</returns>
        public static IMapper ToMapper(this Profile profile)
        {
            return profile.ToMapperConfig().CreateMapper();
        }

        /// <summary>
        /// Creates a mapper configuration on <see cref="profile"/> only.
        /// </summary>
        /// <param name="profile">The profile from which to generate the configuration.</param>
        /// <returns>A configuration that only has the behavior from the given profile.</returns>
        public static MapperConfiguration ToMapperConfig(this Profile profile)
        {
            // The configuration contains only this profile, so maps defined in other profiles are
            // not available to the resulting mapper.
            return new MapperConfiguration(opts => opts.AddProfile(profile));
        }

        /// <summary>
        /// Runs a configuration validation on the given profile object.
        /// </summary>
        /// <param name="profile">The profile to validate.</param>
        /// <exception cref="AutoMapperConfigurationException">If <see cref="profile"/> is not a valid profile.</exception>
        public static void Validate(this Profile profile)
        {
            // Throws on the first invalid profile state; useful in tests because no other profiles
            // can satisfy missing maps.
            profile.ToMapperConfig().AssertConfigurationIsValid();
        }

        /// <summary>
        /// Performs an OData patch operation via a mapper.
        /// </summary>
        /// <typeparam name="TEntity">The entity type.</typeparam>
        /// <typeparam name="TDto">The DTO type.</typeparam>
        /// <param name="mapper">The mapper.</param>
        /// <param name="entity">The entity to patch.</param>
        /// <param name="patch">The patch to apply.</param>
        /// <exception cref="ArgumentNullException">If any of the parameters is <c>null</c>.</exception>
        public static void ODataPatch<TEntity, TDto>(this IMapper mapper, TEntity entity, Delta<TDto> patch)
            where TDto : Resource
        {
            // Validation order only decides which null is reported first; all three must be
            // non-null.
            Guard.Against.Null(mapper);
            Guard.Against.Null(patch);
            Guard.Against.Null(entity);

            // The patch is applied to a DTO built from the current entity, so properties absent
            // from the delta keep the entity's values when mapped back. Both TEntity to TDto and
            // TDto to TEntity maps must exist in the mapper.
            TDto dto = mapper.Map<TDto>(entity);
            patch.Patch(dto);
            // Maps into the existing entity instance rather than creating a new one, so tracked
            // references held by the caller see the changes.
            mapper.Map(dto, entity);
        }
    }
}
