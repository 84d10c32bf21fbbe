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
        var stop = new TaskCompletionSource();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.TrySetResult();
        await stop.Task.ConfigureAwait(false);
    }
}
