/*
 * Loads the per-device settings during bootstrap and publishes them as a SharedDeviceConfig.
 * Configure resolves the device config file path and creates the file with a fresh DeviceId if it
 * is missing. It layers that file under the existing configuration, binds the result, fills in the
 * IP address and registers the object with the bootstrap services. BootstrapContainer later copies
 * that same object into the application container, so Configure must run first.
 */
using Ardalis.GuardClauses;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.IO.Net;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Retry;
using IxvaTro.Framework.Api;
using IxvaTro.Framework.Api.Bootstrap;
using IxvaTro.Framework.Api.Configuration;
using System.IO.Abstractions;
using System.Text;
using System.Text.Json;

namespace IxvaTro.Framework.Kernel.Configuration;
public class SharedDeviceConfigurationProvider : IConfigBootstrapper, IContainerBootstrapper
{
    private readonly IFileSystem fileSystem;

    internal bool ReloadOnChange { get; set; } = true;

    public SharedDeviceConfigurationProvider(IFileSystem fileSystem)
    {
        this.fileSystem = fileSystem;
    }

    public void BootstrapContainer(IServiceCollection services, BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(bootstrapContext);
        services.AddSingleton(bootstrapContext.BootstrapServices.GetComponent<SharedDeviceConfig>());
    }

    public IConfiguration Configure(BootstrapContext bootstrapContext)
    {
        Guard.Against.Null(bootstrapContext);

        // The path is relative to the config root, so the default points to DeviceConfig.json in
        // the root's parent directory; with an absolute setting, Path.Combine drops the root.
        var deviceConfigFileName = bootstrapContext.Configuration.GetValue("DeviceConfiguration", "../DeviceConfig.json");

        var deviceConfigFile = Path.Combine(bootstrapContext.ApplicationConfigRootDirectory, deviceConfigFileName);

        var delay = TimeSpan.FromMilliseconds(200);
        // Creation is retried after 200 ms, for example when the file appears between the
        // existence check and the move.
        RetryHelper.RetryOnException(2, delay, () =>
            {
                CreateDeviceConfigFileIfNecessary(deviceConfigFile, bootstrapContext.ApplicationConfigRootDirectory);
            }
        );

        // The JSON file is added first, so keys from the existing configuration, added after it,
        // override the file's values.
        var configuration = new ConfigurationBuilder()
            .AddJsonFile(deviceConfigFile, optional: true, ReloadOnChange)
            .AddConfiguration(bootstrapContext.Configuration)
            .Build();

        var ipInfo = new SharedDeviceConfig();
        configuration.Bind(ipInfo);

        if(string.IsNullOrEmpty(ipInfo.IPAddress))
        {
            var delayInUntilIpObtained = TimeSpan.FromSeconds(2);
            var updatedIpAddress = "";
            // Polls every 2 seconds for up to uint.MaxValue attempts: the guard throws while no
            // primary address is found, and that exception is what triggers the next attempt.
            RetryHelper.RetryOnException(uint.MaxValue, delayInUntilIpObtained, () =>
            {
                Guard.Against.NullOrEmpty(updatedIpAddress = IPUtil.GetPrimaryIpAddress()?.ToString());
            }
            );
            configuration.GetSection("IPAddress").Value = updatedIpAddress;
            ipInfo.IPAddress = updatedIpAddress!;
        }
        else
        {
            this.Logger().Information("IP is preconfigured to {IP}; only listen on that IP!", ipInfo.IPAddress);
            ipInfo.ListenOnAny = false;
        }

        bootstrapContext.BootstrapServices.Register(ipInfo);

        this.Logger().Information("Device config: {Id} {Ip}", ipInfo.DeviceId, ipInfo.IPAddress);

        return configuration;
    }

    private void CreateDeviceConfigFileIfNecessary(string deviceConfigFile, string deviceConfigDirectory)
    {
        if(fileSystem.File.Exists(deviceConfigFile))
        {
            this.Logger().Information("Config file already exists at '{DeviceConfigFile}'", deviceConfigFile);
            //no op
            return;
        }
        this.Logger().Information("Creating initial config file at '{DeviceConfigFile}'", deviceConfigFile);

        fileSystem.Directory.CreateDirectory(deviceConfigDirectory);
        // The JSON is written in full to a temporary file before it is moved to the target path;
        // File.Move throws if the target already exists, and the retry in Configure then finds the
        // file present.
        var tempFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        fileSystem.File.WriteAllText(tempFile, JsonSerializer.Serialize(new { DeviceId = Guid.NewGuid() }), Encoding.UTF8);
        fileSystem.File.Move(tempFile, deviceConfigFile);
    }
}
