// Stand-in for the EdgeOS appliance's system web server: runs EdgeOsServer until stopped.
// Usage: EdgeOs [url] [runningVersion] [supportedPlatforms] [folder]   (default url http://127.0.0.1:5082)
namespace EdgeOs;

public static class Program
{
    public static async Task Main(string[] args)
    {
        await using var server = await EdgeOsServer.StartAsync(
            args.ElementAtOrDefault(0) ?? "http://127.0.0.1:5082",
            args.ElementAtOrDefault(1),
            args.ElementAtOrDefault(2),
            args.ElementAtOrDefault(3)).ConfigureAwait(false);
        Console.WriteLine($"EdgeOS stand-in listening on {server.BaseAddress}");
        // The web host's console lifetime turns Ctrl+C and SIGTERM into a stop (it also keeps the
        // runtime from raising ProcessExit for them, so only the host can tell).
        await server.WaitForShutdownAsync().ConfigureAwait(false);
    }
}
