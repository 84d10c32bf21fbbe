using System.Net;
using System.Text.Json.Nodes;
using Xunit;

namespace IxvaTro.Tests.LocalUpdateService;

/// <summary>The local update service's routes through the started host (one host for the class).</summary>
public sealed class LocalUpdateServiceTests(LocalUpdateHost lus) : IClassFixture<LocalUpdateHost>
{
    private static async Task<JsonNode> Json(HttpResponseMessage response)
    {
        string text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{(int)response.StatusCode}: {text}");
        return JsonNode.Parse(text)!;
    }

    [Fact]
    public async Task ServerInfo_answers_for_this_server()
    {
        var info = await Json(await lus.Client.GetAsync(lus.Server("ServerInfo")));
        Assert.NotNull(info);
    }

    [Fact]
    public async Task Request_without_token_is_refused()
    {
        using var anonymous = new HttpClient { BaseAddress = lus.Client.BaseAddress };
        var response = await anonymous.GetAsync(lus.Server("ServerInfo"));
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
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
