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
        // The web host's console lifetime turns Ctrl+C and SIGTERM into a stop (it also keeps the
        // runtime from raising ProcessExit for them, so only the host can tell).
        await server.WaitForShutdownAsync().ConfigureAwait(false);
    }
}
