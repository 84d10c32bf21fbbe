/*
 * Drives software updates through the running service. Helpers publish package descriptors, with
 * optional payload and PowerShell module files, to the feed folder and call Refresh. The tests
 * then add an update through the SoftwareUpdates Add route and poll it until background processing
 * settles. Other tests build an executor directly from the host's package cache and configuration,
 * with an in-memory registry class, and check its result or what it leaves behind after a failure.
 * All tests share one LocalUpdateHost, so package ids differ between tests and each published
 * descriptor gets a fresh upgrade code.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using IxvaTro.Common.Services;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.OS;
using IxvaTro.Framework.Api.Repository;
using IxvaTro.Framework.Kernel.Configuration;
using IxvaTro.LocalUpdate.Core.Primitives;
using IxvaTro.LocalUpdate.Service.EdgeOs;
using IxvaTro.LocalUpdate.Service.HostChecker.OS.Linux;
using IxvaTro.LocalUpdate.Service.InstallationExecutor;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;
using IxvaTro.SoftwareUpdateCommon.Core.Extensions;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace IxvaTro.Tests.LocalUpdateService;

/// <summary>
/// Software updates installed, repaired and uninstalled by the started service: packages
/// come from the feed stand-in (Refresh), updates are requested through the SoftwareUpdates routes
/// and carried out by the service's background loop and its executors.
/// </summary>
public sealed class SoftwareUpdatesTests(LocalUpdateHost lus) : IClassFixture<LocalUpdateHost>
{
    /// <summary>
    /// Files are named after the package id with .file, .module and .json suffixes and are not
    /// deleted afterwards. The Refresh call makes the service take them in, and a non-success
    /// answer fails the test with its body.
    /// </summary>
    private async Task Publish(string id, string json, byte[]? file = null, string? module = null)
    {
        if (file != null) await File.WriteAllBytesAsync(Path.Combine(lus.Feed.Folder, id + ".file"), file);
        if (module != null) await File.WriteAllTextAsync(Path.Combine(lus.Feed.Folder, id + ".module"), module);
        await File.WriteAllTextAsync(Path.Combine(lus.Feed.Folder, id + ".json"), json);
        var refresh = await lus.Client.PostAsync("tq/V1/SoftwarePackages/Zalvivan.V1.Refresh", null);
        Assert.True(refresh.IsSuccessStatusCode, $"{(int)refresh.StatusCode}: {await refresh.Content.ReadAsStringAsync()}");
    }

    /// <summary>
    /// Builds a descriptor whose DisplayVersion equals Version. The dependencies text is raw JSON
    /// placed inside the array, for example { "UpgradeCode": "…", "MinVersion": "1.0.0" }; an empty
    /// string means no dependencies.
    /// </summary>
    private static string Package(string id, string name, string type, Guid upgradeCode, string version = "1.0.0", string dependencies = "")
        => $$"""{ "Id": "{{id}}", "Name": "{{name}}", "Version": "{{version}}", "DisplayVersion": "{{version}}", "UpgradeCode": "{{upgradeCode}}", "Type": "{{type}}", "Arguments": [], "Dependencies": [{{dependencies}}] }""";

    /// <summary>
    /// Posts Add for this server's updates with only the package id. Callers check the answer
    /// themselves.
    /// </summary>
    private async Task<HttpResponseMessage> AddUpdate(string packageId)
        => await lus.Client.PostAsync(lus.Server("SoftwareUpdates/Zalvivan.V1.Add"), LocalUpdateServiceTests.Body(new { Input = new { SoftwarePackageId = packageId } }));

    /// <summary>
    /// Returns the new update's Id and fails the test on any non-success status, reporting the
    /// body.
    /// </summary>
    private async Task<string> AddUpdateId(string packageId)
    {
        var response = await AddUpdate(packageId);
        string text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode}: {text}");
        return (string)JsonNode.Parse(text)!["Id"]!;
    }

    /// <summary>Polls the update until it settles in <paramref name="state"/> and offers <paramref name="operation"/>, if given.</summary>
    private async Task<JsonNode> WaitForState(string uid, string state, string? operation = null)
    {
        JsonNode? update = null;
        // Polls up to 120 × 250 ms = 30 s.
        for (int i = 0; i < 120; i++)
        {
            var response = await lus.Client.GetAsync(lus.Server($"SoftwareUpdates/{uid}"));
            update = JsonNode.Parse(await response.Content.ReadAsStringAsync());
            // An update counts as settled when its current state matches and its Status is none of
            // Pending, Queued or InProgress. Both Failed and Done count, so callers check Status
            // themselves when it matters.
            if ((string?)update?["CurrentState"] == state && (string?)update?["Status"] is not ("Pending" or "Queued" or "InProgress") &&
                (operation == null || update!["AccessibleOperations"]?["Self"]?.AsArray().Any(o => (string?)o == operation) == true)) return update!;
            await Task.Delay(250);
        }

        // Assert.Fail throws, so the return after it is never reached.
        Assert.Fail($"update {uid} did not reach {state}: {update?.ToJsonString()}");
        return null!;
    }

    [Fact]
    public async Task Meta_package_is_installed_with_its_dependency_and_writes_its_version_info()
    {
        Guid depCode = Guid.NewGuid();
        // Creates the folder named after the dependency's Name. The test later reads
        // VersionInfo.json from that folder.
        Directory.CreateDirectory(Path.Combine(lus.InstallFolder, "MetaDep"));
        await Publish("meta-dep", Package("meta-dep", "MetaDep", "Meta", depCode, "1.0.0"));
        // meta-top depends on meta-dep through its upgrade code with MinVersion 1.0.0, which the
        // published 1.0.0 satisfies.
        await Publish("meta-top", Package("meta-top", "MetaTop", "Meta", Guid.NewGuid(), "2.0.0", $$"""{ "UpgradeCode": "{{depCode}}", "MinVersion": "1.0.0" }"""));

        string uid = await AddUpdateId("meta-top");
        await WaitForState(uid, "Installed");

        // The meta package raises its dependency's recorded version to its own.
        string versionInfo = await File.ReadAllTextAsync(Path.Combine(lus.InstallFolder, "MetaDep", "VersionInfo.json"));
        Assert.Contains("2.0.0", versionInfo);

        var dependencies = JsonNode.Parse(await (await lus.Client.GetAsync(lus.Server($"SoftwareUpdates/{uid}/Dependencies"))).Content.ReadAsStringAsync())!;
        // The Dependencies route may answer with a bare array or with a { value: [...] } wrapper,
        // and both shapes are accepted.
        var listed = (dependencies as JsonArray ?? dependencies["value"]!.AsArray()).Select(d => (string?)d!["SoftwarePackageId"]);
        Assert.Contains("meta-dep", listed);
    }

    [Fact]
    public async Task Add_with_an_unsatisfiable_dependency_is_refused()
    {
        // The dependency names a new upgrade code that no published package carries, so no package
        // can satisfy it.
        await Publish("orphan", Package("orphan", "Orphan", "Meta", Guid.NewGuid(), "1.0.0", $$"""{ "UpgradeCode": "{{Guid.NewGuid()}}", "MinVersion": "1.0.0" }"""));

        var response = await AddUpdate("orphan");

        Assert.Equal(HttpStatusCode.Conflict, response.StatusCode);
        Assert.Equal("DependencyUnsatisfied", (string?)JsonNode.Parse(await response.Content.ReadAsStringAsync())!["Code"]);
    }

    [Fact]
    public async Task Adding_an_update_again_with_new_arguments_stores_them()
    {
        Directory.CreateDirectory(Path.Combine(lus.InstallFolder, "ArgsMeta"));
        // The string replace puts one String argument, Site, into the descriptor's empty Arguments
        // array, with Installed as its supported target state.
        await Publish("args-meta", Package("args-meta", "ArgsMeta", "Meta", Guid.NewGuid()).Replace("\"Arguments\": []",
            "\"Arguments\": [{ \"Name\": \"Site\", \"Type\": \"String\", \"DefaultValue\": \"\", \"SupportedTargetState\": \"Installed\" }]"));
        async Task<HttpResponseMessage> Add(string site) => await lus.Client.PostAsync(lus.Server("SoftwareUpdates/Zalvivan.V1.Add"),
            LocalUpdateServiceTests.Body(new { Input = new { SoftwarePackageId = "args-meta", Arguments = new { Site = site } } }));

        // The first Add creates the update. After it is installed, a second Add for the same
        // package succeeds, and reading back the first id must show Site = "second".
        string uid = (string)JsonNode.Parse(await (await Add("first")).Content.ReadAsStringAsync())!["Id"]!;
        await WaitForState(uid, "Installed");
        Assert.True((await Add("second")).IsSuccessStatusCode);

        var update = JsonNode.Parse(await (await lus.Client.GetAsync(lus.Server($"SoftwareUpdates/{uid}"))).Content.ReadAsStringAsync())!;
        Assert.Equal("second", (string?)update["Arguments"]?["Site"]);
    }

    [Fact]
    public async Task Custom_package_is_installed_repaired_and_uninstalled()
    {
        // The payload's SHA-256 is computed here as hex and written into the module. Test-Package
        // recomputes it from the package file and succeeds only on a match.
        byte[] payload = RandomNumberGenerator.GetBytes(64);
        string state = Path.Combine(lus.Root, "custom-state.txt");
        string log = Path.Combine(lus.Root, "custom.log");
        // Install writes the state file, Uninstall deletes it, and Get-PackageVersion reads it.
        // Install, Repair and Uninstall each append their name to the log.
        string module = $$"""
            $state = '{{state}}'
            $log = '{{log}}'
            function Test-Package { param($PackageFile)
                @{ success = ([Convert]::ToHexString([System.Security.Cryptography.SHA256]::HashData([System.IO.File]::ReadAllBytes($PackageFile))) -eq '{{Convert.ToHexString(SHA256.HashData(payload))}}') } }
            function Install-Package { param($PackageFile) Set-Content -Path $state -Value '1.0.0'; Add-Content -Path $log -Value 'install'; @{ success = $true } }
            function Repair-Package { param($PackageFile) Add-Content -Path $log -Value 'repair'; @{ success = $true } }
            function Uninstall-Package { Remove-Item -Path $state; Add-Content -Path $log -Value 'uninstall'; @{ success = $true } }
            function Get-PackageVersion { if (Test-Path $state) { Get-Content -Path $state } }
            """;
        await Publish("custom-pkg", Package("custom-pkg", "CustomPkg", "Custom", Guid.NewGuid()), payload, module);

        string uid = await AddUpdateId("custom-pkg");
        // Waits until Repair is offered, which also needs the install to have settled in
        // Installed.
        await WaitForState(uid, "Installed", "Zalvivan.V1.Repair");

        var repair = await lus.Client.PostAsync(lus.Server($"SoftwareUpdates/{uid}/Zalvivan.V1.Repair"), null);
        Assert.True(repair.IsSuccessStatusCode, $"{(int)repair.StatusCode}: {await repair.Content.ReadAsStringAsync()}");
        // Waits up to 30 s for "repair" in the log, then waits until Uninstall is offered.
        for (int i = 0; i < 120 && !(await File.ReadAllTextAsync(log)).Contains("repair"); i++) await Task.Delay(250);
        await WaitForState(uid, "Installed", "Zalvivan.V1.Uninstall");

        var uninstall = await lus.Client.PostAsync(lus.Server($"SoftwareUpdates/{uid}/Zalvivan.V1.Uninstall"), LocalUpdateServiceTests.Body(new { Input = new { } }));
        Assert.True(uninstall.IsSuccessStatusCode, $"{(int)uninstall.StatusCode}: {await uninstall.Content.ReadAsStringAsync()}");
        await WaitForState(uid, "NotInstalled");

        // The log must hold exactly the three hook calls in this order, so an extra install or
        // repair run fails the test.
        Assert.Equal(["install", "repair", "uninstall"], await File.ReadAllLinesAsync(log));
        Assert.False(File.Exists(state));
    }

    [Fact]
    public async Task Appliance_firmware_reaches_the_appliance()
    {
        // Builds a firmware package with a header and two named files; it is published as the
        // payload of the edge-fw package.
        byte[] fp = FirmwarePackage.Build("VMS_NEXT: 2.0.0\nSUPPORTED_PLATFORMS: VMA-AIA2-CG1A\n", new Dictionary<string, byte[]> { ["rootfs.fimage"] = [5, 4, 3], ["rootfs.enc"] = [7, 7] });
        await Publish("edge-fw", Package("edge-fw", "EdgeFirmware", "ApplianceFirmware", Guid.NewGuid(), "2.0.0"), fp);

        string uid = await AddUpdateId("edge-fw");

        // Polls up to 30 s for the appliance client to receive anything.
        for (int i = 0; i < 120 && lus.EdgeOs.Received.IsEmpty; i++) await Task.Delay(250);
        // Assert.Single requires exactly one delivery, and that delivery must equal the published
        // bytes.
        Assert.Equal(fp, Assert.Single(lus.EdgeOs.Received));

        // At start (015 EdgeOsCheckVersionOnStartup) the service recorded the firmware the appliance reported.
        var packages = JsonNode.Parse(await lus.Client.GetStringAsync("tq/V1/SoftwarePackages"))!["value"]!.AsArray();
        Assert.Contains(packages, p => (string?)p!["Name"] == "t9" && (string?)p["Version"] == "1.0.0");

        // The appliance's reboot ends the service while the update waits; started again, it finds the firmware installed.
        await lus.RestartAsync();
        // After the restart, the same update id is polled until it is Installed, and its Status
        // must be Done.
        Assert.Equal("Done", (string?)(await WaitForState(uid, "Installed"))["Status"]);
    }

    [Fact]
    public async Task Pending_operation_the_package_does_not_offer_fails_and_later_updates_go_on()
    {
        // A stored uninstall of a package that offers none (a product meta package's, say) is failed, not retried each pass.
        await Publish("no-uninstall", Package("no-uninstall", "NoUninstall", "Meta", Guid.NewGuid()));
        // The update targets NotInstalled from Installed, but SupportedOperations lists only
        // Install, so the pending uninstall has no operation to run.
        var stale = new SoftwareUpdate("no-uninstall") { CurrentState = SoftwareUpdateState.Installed, TargetState = SoftwareUpdateState.NotInstalled, Status = SoftwareUpdateOperationStatus.Pending, SupportedOperations = [SoftwareInstallationOp.Install] };
        // The repository comes from a new scope, which is disposed once the stored update is
        // added.
        using (var scope = lus.Services.CreateScope()) await scope.ServiceProvider.GetRequiredService<IAsyncRepository<SoftwareUpdate>>().AddAsync(stale);
        await Publish("after-stale", Package("after-stale", "AfterStale", "Meta", Guid.NewGuid()));

        // The later update is awaited first, which shows processing went on past the stored entry.
        // The stored entry must then settle in Installed with Status Failed.
        await WaitForState(await AddUpdateId("after-stale"), "Installed");
        Assert.Equal("Failed", (string?)(await WaitForState(stale.Id, "Installed"))["Status"]);
    }

    /// <summary>
    /// The camera firmware executor (its registry an in-memory stand-in: the host has none) updating
    /// installed firmware 1.0.0 with a 2.0.0 package that fails the firmware check.
    /// </summary>
    [Fact]
    public async Task Camera_firmware_update_that_fails_the_check_keeps_the_old_firmware()
    {
        // Installation:CameraFirmwareFolder is pointed at a folder of its own under the host root
        // through in-memory configuration.
        string folder = Directory.CreateDirectory(Path.Combine(lus.Root, "camera-firmware")).FullName;
        var config = new ConfigurationMonitor<IxvaTro.LocalUpdate.InstallationConfig>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["Installation:CameraFirmwareFolder"] = folder }).Build());
        var registry = new RegistryStandIn();
        var cache = lus.Services.GetRequiredService<IPackageCache>();
        // The executor gets a real file system and process runner, and shares the host's package
        // cache and firmware verifier.
        var executor = new CameraFirmwarePackageInstallationExecutor(new System.IO.Abstractions.FileSystem(), cache, registry, config, new ProcessInvocation(), lus.Services.GetRequiredService<IFirmwareVerifier>());
        Guid upgradeCode = Guid.NewGuid();
        // Builds a package with the given version and signing and adds it to the shared cache
        // under a fresh id. It reuses the upgrade code common to both versions and returns the
        // entity.
        async Task<SoftwarePackage> Cached(string version, bool signed)
        {
            byte[] fp = FirmwarePackage.Build("Firmware TID: 0x1A\n", new Dictionary<string, byte[]> { ["camera.bin"] = [1, 2] }, signed);
            var package = new SoftwarePackage { Id = Guid.NewGuid().ToString(), Name = "Cam", Version = version, Type = SoftwarePackageType.CameraFirmware, UpgradeCode = upgradeCode, Size = fp.Length };
            await cache.AddPackage(package, new MemoryStream(fp), default);
            return package;
        }

        var installed = await Cached("1.0.0", signed: true);
        await executor.Install(installed);
        // InstallLocation, read from the entry under the package's registry key path, names the
        // installed firmware file that is checked after the failed update.
        string oldFile = registry.GetValue<string>(IRegistryProxy.Root.LocalMachine, installed.GetRegistryKeyPath(), "InstallLocation");

        var untrusted = await Cached("2.0.0", signed: false);
        // The unsigned 2.0.0 package makes Update throw ArgumentException.
        await Assert.ThrowsAsync<ArgumentException>(() => executor.Update(untrusted));

        // After the failed update, the old file still exists and the executor still reports 1.0.0
        // for the installed package.
        Assert.True(File.Exists(oldFile));
        Assert.Equal("1.0.0", await executor.GetInstalledVersion(installed));
    }

    /// <summary>
    /// The Pelravel executor (registered on Windows only), built with the service's parts as the NSIS
    /// one is below, its installer log folder set in an in-memory registry stand-in: its installer,
    /// PelravelExec.exe, is not on this host, so starting it throws.
    /// </summary>
    [Fact]
    public async Task Pelravel_update_whose_installer_throws_rolls_back_the_version_file()
    {
        // The Name is unique per run because the install folder holding the version file is named
        // after it.
        var package = new SoftwarePackage { Id = Guid.NewGuid().ToString(), Name = "Pelravel" + Guid.NewGuid().ToString("N"), Version = "2.0.0", DisplayVersion = "2.0.0", Type = SoftwarePackageType.Pelravel, UpgradeCode = Guid.NewGuid(), Size = 1 };
        string versionFile = Path.Combine(Directory.CreateDirectory(Path.Combine(lus.InstallFolder, package.Name)).FullName, "VersionInfo.json");
        // Seeds the version file with 1.0.0, the value it must hold again after the failed update.
        await File.WriteAllTextAsync(versionFile, "1.0.0");
        var cache = lus.Services.GetRequiredService<IPackageCache>();
        await cache.AddPackage(package, new MemoryStream([0]), default);
        var registry = new RegistryStandIn();
        // The installer log folder value sits under a key built from the installer upgrade code
        // constant, wrapped in braces.
        registry.CreateOrUpdateRegistryEntry(IRegistryProxy.Root.LocalMachine, $@"SOFTWARE\Pritatro Solutions\{{{IxvaTro.Common.Constants.UpgradeCode.InstallerPackageUpgradeCode}}}",
            "BackupPathForInstallerLogs", Path.Combine(lus.Root, "installer-logs"), IRegistryProxy.RegistryType.RegString);
        var executor = new PelravelInstallationExecutor(new System.IO.Abstractions.FileSystem(),
            lus.Services.GetRequiredService<IConfigurationMonitor<IxvaTro.LocalUpdate.InstallationConfig>>(), registry, cache, new ProcessInvocation());

        // Any exception type is accepted; the test checks only what the failure leaves behind.
        await Assert.ThrowsAnyAsync<Exception>(() => executor.Update(package));

        Assert.Equal("1.0.0", await File.ReadAllTextAsync(versionFile));
    }

    [Fact]
    public async Task Firmware_check_at_start_ends_when_stopped_while_the_appliance_is_unreachable()
    {
        // The appliance address points at loopback port 9, which this test treats as unreachable.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["EdgeOs:SystemWebserver"] = "http://127.0.0.1:9/" }).Build();
        using var client = new EdgeApiClient(new ConfigurationMonitor<EdgeOsConfig>(configuration));
        using var scope = lus.Services.CreateScope();
        var check = new EdgeOsCheckVersionOnStartup(scope.ServiceProvider.GetRequiredService<IAsyncRepository<SoftwarePackage>>(),
            scope.ServiceProvider.GetRequiredService<IAsyncRepository<SoftwareUpdate>>(), client);
        // Cancels the token after one second.
        using var stop = new CancellationTokenSource(TimeSpan.FromSeconds(1));

        // Init must end by cancellation. WaitAsync caps the wait at 20 s, so a check that ignores
        // the token fails with a TimeoutException instead of hanging.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => check.Init(stop.Token).WaitAsync(TimeSpan.FromSeconds(20)));
    }

    /// <summary>
    /// The NSIS executor's exit-code rules (0 ok, 11 reboot, others fail; 183, retry later, is left
    /// out: the executor waits a fixed 15 s before each retry): it is
    /// registered on Windows only, so it is built here with the service's own parts and runs the
    /// package's installer from the package cache: a stand-in script exiting with the codes the test sets.
    /// </summary>
    [Theory]
    [InlineData(0, InstallExecutionResult.Success)]
    [InlineData(11, InstallExecutionResult.RebootRequired)]
    [InlineData(1, InstallExecutionResult.Failure)]
    public async Task Nsis_installer_exit_code_decides_the_result(int code, InstallExecutionResult expected)
    {
        // Each theory case gets its own log file because the cases share the host root.
        string log = Path.Combine(lus.Root, Guid.NewGuid() + ".log");
        // The package content is a shell script that appends its arguments to the log and exits
        // with this case's code.
        byte[] script = System.Text.Encoding.UTF8.GetBytes($"#!/bin/sh\necho \"$*\" >> '{log}'\nexit {code}\n");
        var package = new SoftwarePackage { Id = Guid.NewGuid().ToString(), Name = "Nsis" + Guid.NewGuid().ToString("N"), Version = "1.0.0", Type = SoftwarePackageType.Nsis, UpgradeCode = Guid.NewGuid(), Size = script.Length };
        var cache = lus.Services.GetRequiredService<IPackageCache>();
        // AddPackage returns the cached file's path, which is made executable for the owner so the
        // executor can start it.
        File.SetUnixFileMode(await cache.AddPackage(package, new MemoryStream(script), default), UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        var executor = new NsisInstallationExecutor(new System.IO.Abstractions.FileSystem(), lus.Services.GetRequiredService<IConfigurationMonitor<IxvaTro.LocalUpdate.InstallationConfig>>(),
            lus.Services.GetRequiredService<IRegistryProxy>(), cache, new ProcessInvocation());

        // A failing exit code surfaces as an AggregateException from Install instead of a result
        // value.
        if (expected == InstallExecutionResult.Failure) await Assert.ThrowsAsync<AggregateException>(() => executor.Install(package));
        else Assert.Equal(expected, await executor.Install(package));
        // The script ran exactly once, and its arguments begin with /S.
        Assert.StartsWith("/S", Assert.Single(await File.ReadAllLinesAsync(log)));
    }

    /// <summary>A registry in memory: values by root, key (any case) and value name.</summary>
    private sealed class RegistryStandIn : IRegistryProxy
    {
        /// <summary>
        /// Name stores key names lower-cased, so key lookups ignore case while value names stay
        /// case-sensitive.
        /// </summary>
        private readonly Dictionary<(IRegistryProxy.Root, string, string), object> values = new();

        private static (IRegistryProxy.Root, string, string) Name(IRegistryProxy.Root root, string keyName, string valueName) => (root, keyName.ToLowerInvariant(), valueName);
        public T GetValue<T>(string fullKeyName, string valueName) => default!;
        public T GetValue<T>(IRegistryProxy.Root root, string keyName, string valueName) => TryGetValue(root, keyName, valueName, out T value) ? value : default!;
        /// <summary>
        /// A key exists only while some value is stored under it; subkeys are not tracked.
        /// </summary>
        public bool DoesRegistryKeyExist(IRegistryProxy.Root root, string keyName) => values.Keys.Any(k => k.Item1 == root && k.Item2 == keyName.ToLowerInvariant());
        public bool DoesRegistryValueExist(IRegistryProxy.Root root, string keyName, string valueName = "") => values.ContainsKey(Name(root, keyName, valueName));
        public void CreateOrUpdateRegistryEntry(IRegistryProxy.Root root, string keyName, string valueName, object value, IRegistryProxy.RegistryType type) => values[Name(root, keyName, valueName)] = value;
        public string GetFullKeyName(IRegistryProxy.Root root, string keyName) => keyName;
        public IEnumerable<string> GetSubKeyNames(IRegistryProxy.Root root, string keyName) => [];
        public void DeleteRegistry(IRegistryProxy.Root root, string keyName)
        {
            // Removes every value under exactly this key. The list is materialised first because
            // the dictionary cannot change while it is enumerated.
            foreach (var name in values.Keys.Where(k => k.Item1 == root && k.Item2 == keyName.ToLowerInvariant()).ToList()) values.Remove(name);
        }

        public bool TryGetValue<T>(IRegistryProxy.Root root, string keyName, string valueName, out T outValue)
        {
            // A stored value of another type counts as not found and yields default.
            bool found = values.TryGetValue(Name(root, keyName, valueName), out var value) && value is T;
            outValue = found ? (T)value! : default!;
            return found;
        }
    }
}
