/*
 * Exercises the local update service's routes end to end through one shared LocalUpdateHost
 * fixture. The tests reach into the fixture's authenticated Client, its Server route helper, the
 * feed folder, the gateway and the service provider. Most tests send a request and check the
 * status and JSON body; the Json helper turns a non-success status into a failed assertion that
 * carries the body text. Feed tests write descriptor and payload files into the feed folder and
 * call the Refresh action before listing or downloading. They then delete the descriptor they
 * wrote in a finally block and leave the payload file.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Zalvivan.Common.ServiceRegistry;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace IxvaTro.Tests.LocalUpdateService;

/// <summary>The local update service's routes through the started host (one host for the class).</summary>
public sealed class LocalUpdateServiceTests(LocalUpdateHost lus) : IClassFixture<LocalUpdateHost>
{
    /// <summary>
    /// Reads the body before asserting, so a failure message shows both the numeric code and the
    /// server's text, for example "404: {...}". The null-forgiving parse expects a successful
    /// answer to carry JSON.
    /// </summary>
    private static async Task<JsonNode> Json(HttpResponseMessage response)
    {
        string text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode}: {text}");
        return JsonNode.Parse(text)!;
    }

    /// <summary>A JSON body with the tq (PascalCase) member names.</summary>
    internal static JsonContent Body(object value) => JsonContent.Create(value, options: new System.Text.Json.JsonSerializerOptions());

    [Fact]
    public async Task ServerInfo_answers_for_this_server()
    {
        var info = await Json(await lus.Client.GetAsync(lus.Server("ServerInfo")));
        // Because the expected value is fixed, this test passes only when the host reports a Unix
        // OS type.
        Assert.Equal("Unix", (string?)info["OsType"]);

        // The started service holds its system session with the Acc stand-in.
        Assert.True(lus.Acc.LoginCount > 0);
    }

    [Fact]
    public async Task ProductInfo_answers_with_its_packages()
    {
        var info = await Json(await lus.Client.GetAsync(lus.Server("ProductInfo")));
        Assert.False(string.IsNullOrEmpty((string?)info["Version"]));
        // Each sub-resource is only required to succeed and its body is not parsed. With nothing
        // installed or cached the body is empty, and Json would fail to parse it.
        foreach (var part in new[] { "InstalledSoftwarePackage", "LatestSoftwarePackage" })
        {
            var response = await lus.Client.GetAsync(lus.Server("ProductInfo/" + part));
            // Nothing installed or cached yet: 204 (the controller answers Ok(null)).
            Assert.True(response.IsSuccessStatusCode, $"{part}: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync()}");
        }
    }

    [Fact]
    public async Task SoftwareUpdatesConfig_is_patched()
    {
        var before = await Json(await lus.Client.GetAsync(lus.Server("SoftwareUpdatesConfig")));
        // Flipping the current value, instead of setting a fixed one, makes the assertion prove a
        // real change whatever state earlier tests on the shared host left.
        bool autoReboot = (bool)before["AutoReboot"]!;
        // Unlike the Body helper, this uses JsonContent's web defaults, so the member goes out
        // camel-cased as autoReboot. The test relies on the patch route taking that casing.
        var patch = await lus.Client.PatchAsync(lus.Server("SoftwareUpdatesConfig"), JsonContent.Create(new { AutoReboot = !autoReboot }));
        Assert.True(patch.IsSuccessStatusCode, await patch.Content.ReadAsStringAsync());
        var after = await Json(await lus.Client.GetAsync(lus.Server("SoftwareUpdatesConfig")));
        Assert.Equal(!autoReboot, (bool)after["AutoReboot"]!);
    }

    [Fact]
    public async Task Reboot_runs_the_reboot_command()
    {
        var response = await lus.Client.PostAsync(lus.Server("Zalvivan.V1.Reboot"), null);
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        // The controller reboots after five seconds, through Policy:RebootCommand (the stand-in script).
        for (int i = 0; i < 40 && !File.Exists(lus.RebootLog); i++) await Task.Delay(500);
        // The loop above waits up to 40 × 500 ms = 20 s for the log file, which covers the
        // five-second delay. If the file never appears, ReadAllTextAsync throws here.
        Assert.Contains("reboot requested", await File.ReadAllTextAsync(lus.RebootLog));
    }

    [Fact]
    public async Task Registry_entry_names_the_secure_port_and_the_routes_with_their_privileges()
    {
        string id = lus.Services.GetRequiredService<ISelfRegistration>().ServiceId;
        JsonObject? entry = null;
        // Polls up to 120 × 250 ms = 30 s. The "is null or 0" pattern keeps waiting both while the
        // gateway has no entry and while the entry's Routes array is still empty.
        for (int i = 0; i < 120 && (entry = lus.Gateway.FindService(id))?["Routes"]?.AsArray().Count is null or 0; i++) await Task.Delay(250);

        // If the loop timed out with no entry, the null-forgiving index throws here instead of the
        // comparison failing.
        Assert.Equal(lus.SecurePort, (int?)entry!["Port"]);
        var routes = entry["Routes"]!.AsArray();
        // Each path is checked together with its required privilege, so a route registered under a
        // different privilege fails the check.
        Assert.Contains(routes, r => (string?)r!["PathTemplate"] == "/tq/V1/SoftwarePackages" && (string?)r["RequiredPrivilege"] == "FileTransferControl");
        Assert.Contains(routes, r => (string?)r!["PathTemplate"] == $"/tq/V1/Servers/'{lus.ServerId}'/ServerInfo" && (string?)r["RequiredPrivilege"] == "ServerManagement");
    }

    [Fact]
    public void Service_certificate_is_issued_by_the_gateways_site_CA()
    {
        var store = lus.Services.GetRequiredService<ICertificateStore>();
        using var siteCa = lus.Gateway.SiteCertificate;
        // Verifies the service certificate against the site CA as the only issuer. The next line
        // checks that the store also records that CA as its issuer, matched by thumbprint.
        Assert.True(store.VerifyCertificate(store.Certificate, new CertificateVerificationParameters { Issuers = [siteCa] }));
        Assert.Equal(siteCa.Thumbprint, store.IssuerCertificate?.Thumbprint);
    }

    [Fact]
    public async Task Request_without_token_is_refused()
    {
        // A fresh HttpClient with only the base address set has no default headers, so this
        // request goes out with no Authorization header.
        using var anonymous = new HttpClient { BaseAddress = lus.Client.BaseAddress };
        var response = await anonymous.GetAsync(lus.Server("ServerInfo"));
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public void Save_that_still_conflicts_after_the_retries_is_answered_as_a_data_conflict()
    {
        // Calls the registered exception translators directly, with no HTTP request. The assertion
        // passes if any one of them maps this exception to 403 with code DataConflict.
        var conflict = new IxvaTro.Framework.Api.Repository.OptimisticConcurrencyFailedException("Optimistic concurrency failed!");
        Assert.Contains(lus.Services.GetServices<IxvaTro.Zalvivan.Common.IExceptionTranslator>(), translator =>
            translator.TryTranslate(conflict, out var error, out var status) && status == HttpStatusCode.Forbidden && error.CodeEnum == global::Zalvivan.V1.ZalvivanCode.DataConflict);
    }

    [Fact]
    public void Shell_lists_the_registered_commands()
    {
        var results = new List<object>();
        // The Output callback appends every object the shell emits to results. The using block
        // disposes the shell before results are read.
        using (var shell = new IxvaTro.Shell.PowerShell.PowershellEmbedded(new IxvaTro.Shell.PowerShell.EmbeddedShellConfiguration(new StringWriter())
               {
                   ServiceProvider = lus.Services,
                   Output = results.Add,
               }))
        {
            shell.Invoke("Get-CommandList");
        }

        // The command list comes back as one collection of rows (Cmdlet, Description).
        var names = results.OfType<System.Collections.IEnumerable>().Where(r => r is not string).SelectMany(r => r.Cast<object>())
            .Select(r => r.GetType().GetProperty("Cmdlet")?.GetValue(r) as string).ToList();
        // Cmdlet is read by reflection because the row type is not known here. Rows without that
        // property yield null, which Contains ignores.
        Assert.Contains("Get-CommandList", names);
        Assert.Contains("Get-ConfigItem", names);
    }

    [Fact]
    public async Task Uploaded_camera_firmware_is_downloaded_again()
    {
        // Built without the signed: false flag that the unsigned test passes, so the upload is
        // expected to succeed.
        byte[] fp = FirmwarePackage.Build("Firmware TID: 0x1A\nFirmware Version: 0x01020A03\n", new Dictionary<string, byte[]> { ["camera.bin"] = [1, 2, 3, 4, 5] });
        var upload = await lus.Client.PostAsync("tq/V1/SoftwarePackages/UploadCameraFirmwarePackage", new ByteArrayContent(fp));
        // The upload answers with the new package id as a JSON string, so the quotes are trimmed
        // before the id goes into the download route.
        string id = (await upload.Content.ReadAsStringAsync()).Trim('"');
        Assert.True(upload.IsSuccessStatusCode, $"{(int)upload.StatusCode}: {id}");

        var download = await lus.Client.GetAsync($"tq/V1/SoftwarePackages/{id}/download");
        Assert.True(download.IsSuccessStatusCode, $"{(int)download.StatusCode}");
        // Byte-for-byte equality shows the service stores and serves the uploaded package
        // unchanged.
        Assert.Equal(fp, await download.Content.ReadAsByteArrayAsync());
    }

    [Fact]
    public async Task Unsigned_firmware_is_refused()
    {
        byte[] fp = FirmwarePackage.Build("Firmware TID: 0x1B\nFirmware Version: 0x01000000\n", new Dictionary<string, byte[]> { ["camera.bin"] = [9, 9] }, signed: false);
        var upload = await lus.Client.PostAsync("tq/V1/SoftwarePackages/UploadCameraFirmwarePackage", new ByteArrayContent(fp));
        // A refused package answers 403 with error code Unsigned in the JSON body.
        Assert.Equal(HttpStatusCode.Forbidden, upload.StatusCode);
        Assert.Equal("Unsigned", (string?)JsonNode.Parse(await upload.Content.ReadAsStringAsync())!["Code"]);
    }

    [Fact]
    public async Task SoftwarePackages_are_refreshed_from_the_feed_listed_and_downloaded()
    {
        byte[] bytes = [7, 1, 2, 3, 4, 5, 6];
        // A fresh UpgradeCode each run keeps this descriptor from matching a package left by
        // another test on the shared host.
        await File.WriteAllTextAsync(Path.Combine(lus.Feed.Folder, "feed-pkg.json"),
            $$"""{ "Id": "feed-pkg", "Name": "Feed package", "Version": "1.0.0", "UpgradeCode": "{{Guid.NewGuid()}}", "Type": "Custom", "Arguments": [], "Dependencies": [] }""");
        // The payload is paired with its descriptor by file name: the id plus .file.
        await File.WriteAllBytesAsync(Path.Combine(lus.Feed.Folder, "feed-pkg.file"), bytes);
        try
        {
            // The list and download below depend on this Refresh having read the new files from
            // the feed folder.
            var refresh = await lus.Client.PostAsync("tq/V1/SoftwarePackages/Zalvivan.V1.Refresh", null);
            Assert.True(refresh.IsSuccessStatusCode, $"{(int)refresh.StatusCode}: {await refresh.Content.ReadAsStringAsync()}");

            var list = await Json(await lus.Client.GetAsync("tq/V1/SoftwarePackages"));
            // The list arrives wrapped in a "value" array.
            Assert.Contains(list["value"]!.AsArray(), p => (string?)p!["Id"] == "feed-pkg");

            var download = await lus.Client.GetAsync("tq/V1/SoftwarePackages/feed-pkg/download");
            Assert.True(download.IsSuccessStatusCode, $"{(int)download.StatusCode}");
            Assert.Equal(bytes, await download.Content.ReadAsByteArrayAsync());
        }
        finally
        {
            // Only the descriptor is removed; the .file payload stays in the feed folder.
            File.Delete(Path.Combine(lus.Feed.Folder, "feed-pkg.json"));
        }
    }

    [Fact]
    public async Task Package_whose_id_holds_an_open_path_name_is_downloaded_only_with_a_token()
    {
        // "/SiteCertificate" opens only a route named so, not a package id in the download route.
        await File.WriteAllTextAsync(Path.Combine(lus.Feed.Folder, "SiteCertificate-tool.json"),
            $$"""{ "Id": "SiteCertificate-tool", "Name": "Tool", "Version": "1.0.0", "UpgradeCode": "{{Guid.NewGuid()}}", "Type": "Custom", "Arguments": [], "Dependencies": [] }""");
        await File.WriteAllBytesAsync(Path.Combine(lus.Feed.Folder, "SiteCertificate-tool.file"), [5, 4, 3]);
        try
        {
            Assert.True((await lus.Client.PostAsync("tq/V1/SoftwarePackages/Zalvivan.V1.Refresh", null)).IsSuccessStatusCode);
            using var anonymous = new HttpClient { BaseAddress = lus.Client.BaseAddress };
            // The anonymous download of this id must be 401, while the token-carrying client below
            // gets the bytes.
            Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync("tq/V1/SoftwarePackages/SiteCertificate-tool/download")).StatusCode);
            var download = await lus.Client.GetAsync("tq/V1/SoftwarePackages/SiteCertificate-tool/download");
            Assert.True(download.IsSuccessStatusCode, $"{(int)download.StatusCode}");
            Assert.Equal(new byte[] { 5, 4, 3 }, await download.Content.ReadAsByteArrayAsync());
        }
        finally
        {
            File.Delete(Path.Combine(lus.Feed.Folder, "SiteCertificate-tool.json"));
        }
    }

    [Fact]
    public async Task Added_package_is_uploaded_then_got_with_its_download_link()
    {
        byte[] fp = FirmwarePackage.Build("Firmware TID: 0x1C\nFirmware Version: 0x01000001\n", new Dictionary<string, byte[]> { ["camera.bin"] = [4, 2] });
        // Body keeps PascalCase member names. Size is the exact length of the bytes uploaded next,
        // and the package type is CameraFirmware.
        var add = await lus.Client.PostAsync("tq/V1/SoftwarePackages/Zalvivan.V1.Add", Body(new
        {
            Input = new { Included = new[] { new { Id = "upl-pkg", Name = "Uploaded", Version = "1.0.1", UpgradeCode = Guid.NewGuid(), Type = "CameraFirmware", Size = fp.Length, Arguments = Array.Empty<object>(), Dependencies = Array.Empty<object>() } } },
        }));
        Assert.True(add.IsSuccessStatusCode, $"{(int)add.StatusCode}: {await add.Content.ReadAsStringAsync()}");

        // Uploads the content for the id that the Add call declared.
        var upload = await lus.Client.PostAsync("tq/V1/SoftwarePackages/Upload/upl-pkg", new ByteArrayContent(fp));
        Assert.True(upload.IsSuccessStatusCode, $"{(int)upload.StatusCode}: {await upload.Content.ReadAsStringAsync()}");

        // The entity is read with key syntax ('upl-pkg'), while the expected DownloadUri uses the
        // path form /SoftwarePackages/upl-pkg/download.
        var package = await Json(await lus.Client.GetAsync("tq/V1/SoftwarePackages('upl-pkg')"));
        Assert.Equal("1.0.1", (string?)package["Version"]);
        Assert.EndsWith("/SoftwarePackages/upl-pkg/download", (string?)package["DownloadUri"]);
    }
}
