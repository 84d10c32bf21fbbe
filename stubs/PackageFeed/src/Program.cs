// Stand-in for the vendor cloud's package feed: runs PackageFeedServer until stopped.
// Usage: PackageFeed <folder> [url]   (default url http://127.0.0.1:5081, the shipped Packages:FeedUrl)
namespace PackageFeed;

public static class Program
{
    public static async Task Main(string[] args)
    {
        await using var server = await PackageFeedServer.StartAsync(
            args.ElementAtOrDefault(0) ?? "feed",
            args.ElementAtOrDefault(1) ?? "http://127.0.0.1:5081").ConfigureAwait(false);
        Console.WriteLine($"Package feed stand-in serving {server.Folder} on {server.BaseAddress}");
        var stop = new TaskCompletionSource();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.TrySetResult();
        await stop.Task.ConfigureAwait(false);
    }
}
