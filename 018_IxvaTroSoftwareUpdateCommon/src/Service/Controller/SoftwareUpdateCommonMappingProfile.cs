/*
 * Registers the AutoMapper maps between the internal software-update entities and the Zalvivan V1
 * contract types. Each enum conversion is declared in the V1-to-internal direction, reversed, and
 * then applied to this profile. The object maps then pair internal enum properties with the V1
 * members whose names end in Enum. Incoming V1 packages get a sanitized Id and file names derived
 * locally, while outgoing ones leave the URIs and the type enum unmapped.
 */
using AutoMapper;
using IxvaTro.Common.IO;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using IxvaTro.Zalvivan.Common.Mapping;
using Zalvivan.Server.Net.Mapping.Enums;
using V1 = Zalvivan.V1;

namespace IxvaTro.SoftwareUpdateCommon.Service.Controller;

public class SoftwareUpdateCommonMappingProfile : Profile
{
    /// <summary>
    /// Each access builds a new configuration. The V1 __Unknown value pairs with the internal
    /// Unknown, and Reverse turns the V1-to-internal definition into the internal-to-V1 type that
    /// the property declares.
    /// </summary>
    public static EnumMappingConfiguration<SoftwarePackageType, V1.SoftwarePackageType> PackageTypeMapping => new EnumMappingConfiguration<V1.SoftwarePackageType, SoftwarePackageType>()
        {
            MappingTypes = NullableEnumMappingTypes.SourceNullable
        }
        .MapValue(V1.SoftwarePackageType.__Unknown, SoftwarePackageType.Unknown)
        .Reverse();

    /// <summary>
    /// Same shape as the type mapping, but with its own nullability mode to suit the nullable
    /// Category property.
    /// </summary>
    public static EnumMappingConfiguration<SoftwarePackageCategory, V1.SoftwarePackageCategory> PackageCatMapping => new EnumMappingConfiguration<V1.SoftwarePackageCategory, SoftwarePackageCategory>()
        {
            MappingTypes = NullableEnumMappingTypes.MapSourceNullableToNullableTarget
        }
        .MapValue(V1.SoftwarePackageCategory.__Unknown, SoftwarePackageCategory.Unknown)
        .Reverse();

    public static EnumMappingConfiguration<OSType, V1.OSType> OsTypeMapping => new EnumMappingConfiguration<V1.OSType, OSType>()
        {
            MappingTypes = NullableEnumMappingTypes.SourceNullable
        }
        .MapValue(V1.OSType.__Unknown, OSType.Unknown)
        .Reverse();

    /// <summary>
    /// Unknown has no internal counterpart and is ignored. Incoming Unknown argument types are
    /// rewritten to String in the PackageArgument map below.
    /// </summary>
    public static EnumMappingConfiguration<PackageArgumentType, V1.PackageArgumentType> ArgumentTypeMapping
        => new EnumMappingConfiguration<V1.PackageArgumentType, PackageArgumentType>
            {
                MappingTypes = NullableEnumMappingTypes.DestinationNullable
            }
            .IgnoreValue(V1.PackageArgumentType.__Unknown)
            .Reverse();

    /// <summary>
    /// V1 __Unknown has no internal update state, so it is ignored, as with argument types.
    /// </summary>
    public static EnumMappingConfiguration<SoftwareUpdateState, V1.SoftwareUpdateState> SoftwareUpdateStateMapping =>
        new EnumMappingConfiguration<V1.SoftwareUpdateState, SoftwareUpdateState>
            {
                MappingTypes = NullableEnumMappingTypes.DestinationNullable
            }
            .IgnoreValue(V1.SoftwareUpdateState.__Unknown)
            .Reverse();

    /// <summary>
    /// Each enum configuration is applied to this profile ahead of the object maps that refer to
    /// those enums.
    /// </summary>
    public SoftwareUpdateCommonMappingProfile()
    {
        // Dependency members have the same names on both sides, so neither direction needs member
        // rules.
        CreateMap<V1.SoftwarePackageDependency, SoftwarePackageDependency>().ReverseMap();
        
        PackageTypeMapping.Apply(this);
        PackageCatMapping.Apply(this);

        OsTypeMapping.Apply(this);

        ArgumentTypeMapping.Apply(this);

        SoftwareUpdateStateMapping.Apply(this);

        // OsType and OsTypeEnum have different names, so the pairing is explicit; ReverseMap
        // carries it into the V1-to-internal map.
        CreateMap<OSRequirement, V1.OSRequirement>()
            .ForMember(dest => dest.OsTypeEnum, m => m.MapFrom(src => src.OsType))
            .ReverseMap();
        CreateMap<HostRequirement, V1.HostRequirement>()
            .ReverseMap();
        
        // The incoming direction is declared separately below instead of through ReverseMap,
        // because it adds handling for null names and unknown types.
        CreateMap<PackageArgument, V1.PackageArgument>()
            .ForMember(dst => dst.TypeEnum, m => m.MapFrom(src => src.Type))
            .ForMember(dst => dst.SupportedCurrentStateEnum, m => m.MapFrom(src => src.SupportedCurrentState))
            .ForMember(dst => dst.SupportedTargetStateEnum, m => m.MapFrom(src => src.SupportedTargetState));

        // A null incoming Name becomes an empty string, so internal arguments always carry a name.
        CreateMap<V1.PackageArgument, PackageArgument>()
            .ForMember(dst => dst.Name, m => m.MapFrom(src => src.Name ?? string.Empty))
            .ForMember(dst => dst.SupportedCurrentState, m =>
                m.MapFrom(src => src.SupportedCurrentStateEnum))
            .ForMember(dst => dst.SupportedTargetState, m =>
                m.MapFrom(src => src.SupportedTargetStateEnum))
            .ForMember(dst => dst.Type, m => m
                .MapFrom(src =>
                    src.TypeEnum == V1.PackageArgumentType.__Unknown
                        ? (V1.PackageArgumentType?)V1.PackageArgumentType.String
                        : src.TypeEnum));

        // Incoming Ids are sanitized as file names, and FileName, ManagementModuleFileName and
        // LastModified are never read from the V1 object.
        CreateMap<V1.SoftwarePackage, SoftwarePackage>()
            .ForMember(dst => dst.Id, m => m.MapFrom(src => src.Id.SanitizeFilename()))
            .ForMember(dst => dst.Category, m => m.MapFrom(src => src.CategoryEnum))
            .IgnoreMember(dst => dst.FileName) // see: AfterMap below
            .IgnoreMember(dst => dst.ManagementModuleFileName) // see: AfterMap below
            .IgnoreMember(dst => dst.LastModified)
            .AfterMap((_, dst) =>
            {
                // AfterMap runs after the other members are set, so the default name is built from
                // the mapped, sanitized values.
                dst.FileName = dst.DefaultFilename();
                if (dst.Type == SoftwarePackageType.Custom) // Only custom packages may add management module FileName
                    dst.ManagementModuleFileName = dst.DefaultManagementModuleFilename();
            });
        
        // DownloadUri, ManagementModuleUri, TypeEnum and the base resource properties stay unset
        // on outgoing packages; Translate adds the GET operation after this map runs.
        CreateMap<SoftwarePackage, V1.SoftwarePackage>()
            .ForMember(dst => dst.CategoryEnum, m => m.MapFrom(src => src.Category))
            .IgnoreMember(dst => dst.DownloadUri)
            .IgnoreMember(dst => dst.ManagementModuleUri)
            .IgnoreMember(dst => dst.TypeEnum)
            .IgnoreBaseResourceProperties();
    }
}
