// Stand-in for the product's gateway: runs GatewayServer until stopped.
// Usage: Gateway [url] [pfx] [pfxPassword]   (default url http://127.0.0.1:38880)
namespace Gateway;

public static class Program
{
    public static async Task Main(string[] args)
    {
        await using var server = await GatewayServer.StartAsync(
            args.ElementAtOrDefault(0) ?? "http://127.0.0.1:38880",
            args.ElementAtOrDefault(1),
            args.ElementAtOrDefault(2)).ConfigureAwait(false);
        Console.WriteLine($"Gateway stand-in listening on {server.BaseAddress}");
        var stop = new TaskCompletionSource();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.TrySetResult();
        await stop.Task.ConfigureAwait(false);
    }
}
