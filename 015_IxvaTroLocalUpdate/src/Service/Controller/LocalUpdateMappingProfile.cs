/*
 * AutoMapper profile that converts the local update service's core entities to and from the V1 API
 * messages, and turns site-upgrade audit records into protobuf event messages. The constructor
 * first registers the two enum mappings, because the software-update maps below convert their
 * state and status members through them. Versions go through the nested converter. An audit record
 * feeds three maps: one for the event envelope, one for the user site-upgrade payload, and one for
 * installer details.
 */
using Ardalis.GuardClauses;
using AutoMapper;
using Google.Protobuf;
using IxvaTro.Common.Enums;
using IxvaTro.Common.Versioning;
using IxvaTro.Framework.Api.Authorization.Audit;
using IxvaTro.LocalUpdate.Core;
using IxvaTro.LocalUpdate.Core.Entities;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.Zalvivan.Common.Mapping;
using NodaTime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Zalvivan.Server.Net.Mapping.Enums;
using V1 = Zalvivan.V1;
using EventType = Pb.CmnSys.Events.EventType;

namespace IxvaTro.LocalUpdate.Service.Controller;

public class LocalUpdateMappingProfile : Profile
{
    public LocalUpdateMappingProfile()
    {
        // Each property access builds a fresh configuration, which Apply then registers in this
        // profile.
        UpdateStateMapping.Apply(this);
        UpdateStatusMapping.Apply(this);

        // A null StringMap becomes an empty dictionary rather than null, and the map registered
        // next does the same in reverse, so neither side ever receives null.
        CreateMap<V1.StringMap, Dictionary<string, string>>()
            .ConvertUsing(m => m != null ? m.ToDictionary() : new Dictionary<string, string>());

        CreateMap<Dictionary<string, string>, V1.StringMap>()
            .ConvertUsing(m => m != null ? new V1.StringMap(m) : new V1.StringMap());

        CreateMap<ExtendedSemVer2, Pb.Eagle.Version>()
            .ConvertUsing<VersionConverter>();

        // Members the request cannot supply are ignored, so AutoMapper's configuration check does
        // not report them as unmapped, and they keep their defaults until set elsewhere.
        CreateMap<V1.NewSoftwareUpdate, SoftwareUpdate>()
            .ForMember(
                dst => dst.Id,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.CurrentState,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.TargetState,
                map =>
                {
                    // Every newly requested update targets installation and starts out pending,
                    // whatever the request carries.
                    map.MapFrom(_ => SoftwareUpdateState.Installed);
                })
            .ForMember(
                dst => dst.Status,
                map =>
                {
                    map.MapFrom(_ => SoftwareUpdateOperationStatus.Pending);
                })
            .ForMember(
                dst => dst.LastTargetModified,
                map =>
                {
                    // The time is read from the system clock when the mapping runs, so mapping the
                    // same request twice gives two different instants.
                    map.MapFrom(_ => SystemClock.Instance.GetCurrentInstant());
                })
            .ForMember(
                dst => dst.LastModified,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.ExplicitlyRequested,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.FulfillsDependency,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.Dependencies,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.CreationTime,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.SupportedOperations,
                map =>
                {
                    map.Ignore();
                })
            .ForMember(
                dst => dst.FailureReasonCodes,
                map =>
                {
                    map.Ignore();
                })
            ;

        // The core state and status members map onto the API's *Enum members through the enum
        // configurations registered above. ReverseMap also registers the API-to-entity direction,
        // and Dependencies is skipped.
        CreateMap<SoftwareUpdate, V1.SoftwareUpdate>()
            .ForMember(
                dst => dst.CreationTime,
                opts =>
                {
                    opts.MapFrom(src => src.CreationTime);
                })
            .ForMember(
                dst => dst.CurrentStateEnum,
                opts =>
                {
                    opts.MapFrom(src => src.CurrentState);
                })
            .ForMember(
                dst => dst.StatusEnum,
                opts =>
                {
                    opts.MapFrom(src => src.Status);
                })
            .ForMember(
                dst => dst.TargetStateEnum,
                opts =>
                {
                    opts.MapFrom(src => src.TargetState);
                })
            .IgnoreBaseResourceProperties()
            .IgnoreMember(dst => dst.Dependencies)
            .ReverseMap();

        CreateMap<V1.SoftwareUpdatesConfig.Patch, SoftwareUpdatesConfig>()
            .ForMember(
                dst => dst.RebootPolicy,
                opts =>
                {
                    // Only an explicit true gives Automatic; false and a missing value both give
                    // Manual in this expression.
                    opts.MapFrom(src => src.AutoReboot == true ? RebootPolicy.Automatic : RebootPolicy.Manual);
                })
            .IgnoreMember(dst => dst.MinimumUptimeBeforeAutoReboot)
            .IgnoreMember(dst => dst.Id)
            .IgnoreMember(dst => dst.LastModified)
            .IgnoreNullsInPatch()
            ;

        CreateMap<SoftwareUpdatesConfig, V1.SoftwareUpdatesConfig>()
            .ForMember(
                dst => dst.AutoReboot,
                opts =>
                {
                    // Only Automatic reports true, and any other policy reports false.
                    opts.MapFrom(src => src.RebootPolicy == RebootPolicy.Automatic);
                })
            .IgnoreBaseResourceProperties()
            ;

        CreateMap<SiteUpgradeAuditRecord, Pb.CmnSys.Events.Event>()
            .ForMember(dest => dest.Timestamp, m => m.MapFrom(src => ((IAuditRecord)src).Time.ToDateTimeOffset().ToUnixTimeMilliseconds()))
            .ForMember(dest => dest.EventType, m => m.MapFrom(_ => EventType.EventUserSiteUpgrade))
            .ForMember(dest => dest.ThisId, m => m.Ignore())
            .ForMember(dest => dest.TriggeringEventId, m => m.Ignore())
            .ForMember(dest => dest.LinkedEventId, m => m.Ignore())
            .ForMember(dest => dest.OriginatingUuid, m => m.Ignore())
            .ForMember(dest => dest.RecordTriggerParams, m => m.Ignore())
            .ForMember(dest => dest.OriginatingServerGid, m => m.Ignore())
            .ForMember(dest => dest.OriginatingEventId, m => m.Ignore())
            .ForMember(dest => dest.OriginatingServerName, m => m.Ignore())
            .ForMember(dest => dest.Location, m => m.Ignore())
            .ForMember(dest => dest.ImageRef, m => m.Ignore())
            .ForMember(dest => dest.AttachedImage, m => m.Ignore());

        CreateMap<SiteUpgradeAuditRecord, Pb.CmnSys.Events.EventUserSiteUpgrade>()
            .ForMember(dest => dest.UserId, m => m.MapFrom(src => ByteString.CopyFrom(Encoding.ASCII.GetBytes(src.UserId ?? string.Empty))))
            .ForMember(dest => dest.UserName, m => m.MapFrom(src => src.UserName))
            .ForMember(dest => dest.ClientId, m => m.MapFrom(src => ByteString.CopyFrom(src.ClientId.GetValueOrDefault().ToByteArray())))
            .ForMember(dest => dest.ClientName, m => m.MapFrom(_ => string.Empty))
            .ForMember(dest => dest.Error, m => m.MapFrom(src => src.ExitCode))
            .ForMember(dest => dest.UpgradeStatus, m => m.MapFrom(src => (uint)src.Status))
            .ForMember(dest => dest.AccClientBundled, m => m.MapFrom(src => (uint)src.Status))
            .ForMember(dest => dest.WepBundled, m => m.MapFrom(src => (uint)src.Status))
            .ForMember(dest => dest.FirmwareBundled, m => m.MapFrom(src => (uint)src.Status))
            .ForMember(dest => dest.ClientIp, m => m.MapFrom(_ => new Pb.Net.AddrIp()))
            .ForMember(dest => dest.InstallerMetadata, m => m.MapFrom(src => src))
            ;

        // Only Version is copied; every other installer field keeps its protobuf default.
        CreateMap<SiteUpgradeAuditRecord, Pb.CmnSys.Packages.Installer>()
            .ForMember(dest => dest.Gid, m => m.Ignore())
            .ForMember(dest => dest.Version, m => m.MapFrom(src => src.Version))
            .ForMember(dest => dest.Name, m => m.Ignore())
            .ForMember(dest => dest.Size, m => m.Ignore())
            .ForMember(dest => dest.Type, m => m.Ignore())
            .ForMember(dest => dest.PlatformVersion, m => m.Ignore())
            .ForMember(dest => dest.CompatPlatformList, m => m.Ignore())
            .ForMember(dest => dest.ComponentId, m => m.Ignore())
            .ForMember(dest => dest.ComponentType, m => m.Ignore())
            .ForMember(dest => dest.DeviceFirmwareVersions, m => m.Ignore())
            .ForMember(dest => dest.GpuType, m => m.Ignore());
    }

    /// <summary>
    /// The configuration is declared from API to core and then reversed, which gives the
    /// core-to-API type the property declares.
    /// </summary>
    public static EnumMappingConfiguration<IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateState, global::Zalvivan.V1.SoftwareUpdateState> UpdateStateMapping => new EnumMappingConfiguration<global::Zalvivan.V1.SoftwareUpdateState, IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateState>
    {
        // The API's __Unknown has no core counterpart and is ignored, in both directions after
        // Reverse.
        MappingTypes = NullableEnumMappingTypes.OutputNullable,
    }
        .IgnoreValue(global::Zalvivan.V1.SoftwareUpdateState.__Unknown)
        .Reverse();

    public static EnumMappingConfiguration<IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateOperationStatus, global::Zalvivan.V1.SoftwareUpdateOperationStatus> UpdateStatusMapping => new EnumMappingConfiguration<global::Zalvivan.V1.SoftwareUpdateOperationStatus, IxvaTro.SoftwareUpdateCommon.Core.Primitives.SoftwareUpdateOperationStatus>
    {
        // Status uses NeitherNullable, while state uses OutputNullable; the API's __Unknown is
        // ignored here as it is for state.
        MappingTypes = NullableEnumMappingTypes.NeitherNullable,
    }
        .IgnoreValue(global::Zalvivan.V1.SoftwareUpdateOperationStatus.__Unknown)
        .Reverse();

    private class VersionConverter : ITypeConverter<ExtendedSemVer2, Pb.Eagle.Version>
    {
        /// <summary>
        /// The source's parts map onto differently named target fields: Patch becomes Cycle, Build
        /// becomes Release, and a PreRelease that parses as an unsigned number becomes Build.
        /// </summary>
        public Pb.Eagle.Version Convert(IxvaTro.Common.Versioning.ExtendedSemVer2 source, Pb.Eagle.Version destination, ResolutionContext context)
        {
            if (source is null)
            {
                // A null source yields a version whose fields are all zero, so the mapped member
                // is never null.
                return new Pb.Eagle.Version();
            }

            return new Pb.Eagle.Version
            {
                Major = (uint)source.Major,
                Minor = (uint)source.Minor,
                Cycle = (uint)(source.Patch ?? 0),
                Release = (uint)(source.Build ?? 0),
                Build = uint.TryParse(source.PreRelease, out var tmpBuildVal) ? tmpBuildVal : 0,
            };
        }
    }
}
