/*
 * AutoMapper profile with shared conversions between NodaTime Instant and DateTimeOffset, nullable
 * int to long, method resolution for expression mapping, and SiteSecurity to cluster security
 * settings in both directions.
 */
using AutoMapper;
using AutoMapper.Extensions.ExpressionMapping.Methods;
using NodaTime;
using System.Linq.Expressions;
using System.Reflection;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Mapping;

public class ZalvivanCommonMappingProfile : Profile
{
    public ZalvivanCommonMappingProfile()
    {
        CreateMap<DateTimeOffset, Instant>().ConvertUsing(d => Instant.FromDateTimeOffset(d));
        CreateMap<int?, long?>().ConvertUsing(i => i);
        // A null Instant maps to null; otherwise the UTC DateTime converts to a DateTimeOffset
        // with zero offset.
        CreateMap<Instant?, DateTimeOffset?>().ConvertUsing(i => i.HasValue ? (DateTimeOffset?)i.Value.ToDateTimeUtc() : null);
        CreateMap<Instant, DateTimeOffset?>().ConvertUsing(i => i.ToDateTimeUtc());
        CreateMap<Instant, DateTimeOffset>().ConvertUsing(i => i.ToDateTimeUtc());
        CreateMap<MethodBinding, MethodInfo>().ConvertUsing<MethodResolver>();
        CreateCommonTypeMaps();
    }

    private void CreateCommonTypeMaps()
    {
        // FipsMode and RequireDeviceTrustStore are ignored on the settings side, and ReverseMap
        // adds the opposite mapping.
        CreateMap<SiteSecurity, Framework.Api.Cluster.Crypto.ClusterSecuritySettings>().IgnoreMember(dst => dst.FipsMode).IgnoreMember(dst => dst.RequireDeviceTrustStore).ReverseMap();
    }

    private class MethodResolver : ITypeConverter<MethodBinding, MethodInfo>
    {
        public MethodInfo Convert(MethodBinding source, MethodInfo destination, ResolutionContext context)
        {
            // For a Compare call whose remapped argument types are (string, int), this returns
            // int.CompareTo(int); without that method, or with only strings, the original method
            // is kept.
            if (source.Method.Name == "Compare")
            {
                var nonStringType = source.RemappedArgumentTypes.FirstOrDefault(t => t != typeof(string));
                if (nonStringType != null)
                {
                    return nonStringType.GetMethod("CompareTo", BindingFlags.Public | BindingFlags.Instance, new[] { nonStringType }) ?? source.Method;
                }
            }

            return source.Method;
        }
    }
}
