using IxvaTro.Common.Serialization;
using IxvaTro.Framework.Kernel.FileRepository;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Xunit;

namespace IxvaTro.Tests.Framework;

/// <summary>
/// 013 JsonFilePerEntityBackedRepository as the service's request and background scopes use it: one
/// instance per scope on the same storage folder.
/// </summary>
public sealed class JsonFileRepositoryTests
{
    [Fact]
    public async Task An_entity_added_here_and_changed_elsewhere_is_neither_refused_nor_overwritten_by_a_later_save_here()
    {
        var config = new JsonRepositoryConfig { StorageDirectory = Directory.CreateTempSubdirectory("repo-").FullName };
        JsonFilePerEntityBackedRepository<SoftwareUpdate> Repository() => new(JsonSerialization.SerializerSettings, config, null);

        // As SoftwareUpdatesController adds a dependency's update, then the requested one.
        var request = Repository();
        var dependency = await request.AddAsync(new SoftwareUpdate("dependency") { Status = SoftwareUpdateOperationStatus.Pending });

        // The background loop, woken by the add, records the dependency's detected state.
        await Task.Delay(50);
        var background = Repository();
        var seen = await background.GetByIdAsync(dependency.Id);
        seen!.CurrentState = SoftwareUpdateState.NotInstalled;
        await background.UpdateAsync(seen);

        await request.AddAsync(new SoftwareUpdate("requested") { Dependencies = [dependency.Id] });

        var reread = Repository();
        Assert.Equal(SoftwareUpdateState.NotInstalled, (await reread.GetByIdAsync(dependency.Id))!.CurrentState);
        Directory.Delete(config.StorageDirectory, true);
    }
}
