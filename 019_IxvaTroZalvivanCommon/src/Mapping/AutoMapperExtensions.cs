using System.Linq.Expressions;
using AutoMapper;
using Ardalis.GuardClauses;
using IxvaTro.Common.Serialization;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Mapping;

public static class AutoMapperExtensions
{
    public static IMappingExpression<TSrc, TDest> IgnoreMember<TSrc, TDest, TMember>(
        this IMappingExpression<TSrc, TDest> expr,
        Expression<Func<TDest, TMember>> prop)
    {
        Guard.Against.Null(expr);
        Guard.Against.Null(prop);
        return expr.ForMember<TMember>(prop,
            opts => opts.Ignore());
    }

    public static IMappingExpression<TSrc, TDest> IgnoreBaseResourceProperties<TSrc, TDest>(
        this IMappingExpression<TSrc, TDest> expr) where TDest : Resource, new()
    {
        Guard.Against.Null(expr);
        // LastModified is only mapped from sources deriving from EntityWithId; other sources
        // ignore it.
        if (!typeof(TSrc).IsAssignableTo(typeof(IxvaTro.Framework.Api.Entities.EntityWithId)))
        {
            expr.IgnoreMember(dest => dest.LastModified);
        }
        // Always constructs through the parameterless constructor and leaves AccessibleOperations
        // for a separate provider to fill.
        return expr.
#pragma warning disable RCS1036
            ConstructUsing(_ => new TDest()).
#pragma warning restore RCS1036
            IgnoreMember(dest => dest.AccessibleOperations);
    }

    public static IMapper ToMapper(this Profile profile)
    {
        return profile.ToMapperConfig().CreateMapper();
    }

    /// <summary>
    /// Every profile is combined with the common profile, so validation and mapping see the shared
    /// maps too.
    /// </summary>
    public static MapperConfiguration ToMapperConfig(this Profile profile)
    {
        return new MapperConfiguration(opts =>
        {
            opts.AddProfile(profile);
            opts.AddProfile(new ZalvivanCommonMappingProfile());
        });
    }

    public static void Validate(this Profile profile)
    {
        ToMapperConfig(profile).AssertConfigurationIsValid();
    }

    public static IMappingExpression<TSrc, TDest> IgnoreNullsInPatch<TSrc, TDest>(
        this IMappingExpression<TSrc, TDest> expr) where TSrc : PatchBase
    {
        Guard.Against.Null(expr);
        // Null source members are skipped, so a patch only overwrites destination values it
        // actually sets.
        expr.ForAllMembers(opts =>
        {
            opts.AllowNull();
            opts.Condition(static (_, _, srcMember, _, _) => srcMember != null);
        });
        return expr;
    }

    /// <summary>
    /// Maps using default constructor if result mapping is null. <br/>
    /// This behavior is deprecated by <see href="https://github.com/AutoMapper/AutoMapper/issues/3700">Automapper</see>,
    /// but it is still the only way to achieve this behavior
    /// </summary>
    /// <typeparam name="TDest">Expects to be a constructible type</typeparam>
    public static TDest MapNew<TDest>(this IMapper mapper, object source) where TDest : new()
    {
        Guard.Against.Null(mapper);
        var result = mapper.Map<TDest>(source);
        // A null mapping result becomes a freshly constructed instance, so callers never receive
        // null.
        return result ?? new TDest();
    }

    /// <summary>
    /// Useful for cases where incoming mapping should be done via some other model
    /// </summary>
    /// <typeparam name="TFinal">Expects to be constructible type</typeparam>
    public static TFinal TwoStageMapping<TIntermediate, TFinal>(this IMapper mapper, string input)
        where TFinal : new()
    {
        Guard.Against.Null(mapper);
        // Input JSON is deserialized into the intermediate model first and then mapped to the
        // final type.
        var firstStage = JsonSerialization.Convert<TIntermediate>(input);
        return mapper.MapNew<TFinal>(firstStage);
    }
}
