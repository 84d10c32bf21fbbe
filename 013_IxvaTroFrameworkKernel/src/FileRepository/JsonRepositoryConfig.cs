/*
 * Configuration for the JSON repositories, section JsonRepo, with a relative storage directory
 * default.
 */
using IxvaTro.Common.Configuration;

namespace IxvaTro.Framework.Kernel.FileRepository;

public record JsonRepositoryConfig: IComponentConfig
{
    public string SectionName => "JsonRepo";

    public string StorageDirectory { get; set; } = "storage";
}
