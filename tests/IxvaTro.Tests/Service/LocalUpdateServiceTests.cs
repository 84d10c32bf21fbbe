using System.Net;
using System.Text.Json.Nodes;
using Xunit;

namespace IxvaTro.Tests.LocalUpdateService;

/// <summary>The local update service's routes through the started host (one host for the class).</summary>
public sealed class LocalUpdateServiceTests(LocalUpdateHost lus) : IClassFixture<LocalUpdateHost>
{
    // The host starts only once 010 LegacyAccSystemSessionBootstrapper registers IClusterInfoService
    // and 013 BasicServerInfoBootstrapper is a container bootstrapper (IServerInfoService); see README.
    private const string WaitsForHostStart = "waits for 010/013 registrations (README: local update service)";

    private static async Task<JsonNode> Json(HttpResponseMessage response)
    {
        string text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode}: {text}");
        return JsonNode.Parse(text)!;
    }

    // Also waits for administrators to hold the tq privileges (011 VmsPrivilegeSet.Full / 010
    // AdministratorsCanDoAnythingStrategy): today the cluster session token gets 403.
    [Fact(Skip = WaitsForHostStart)]
    public async Task ServerInfo_answers_for_this_server()
    {
        var info = await Json(await lus.Client.GetAsync(lus.Server("ServerInfo")));
        Assert.NotNull(info);
    }

    [Fact(Skip = WaitsForHostStart)]
    public async Task Request_without_token_is_refused()
    {
        using var anonymous = new HttpClient { BaseAddress = lus.Client.BaseAddress };
        var response = await anonymous.GetAsync(lus.Server("ServerInfo"));
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact(Skip = WaitsForHostStart)]
    public void Shell_lists_the_registered_commands()
    {
        var results = new List<object>();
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
        Assert.Contains("Get-CommandList", names);
        Assert.Contains("Get-ConfigItem", names);
    }
}
