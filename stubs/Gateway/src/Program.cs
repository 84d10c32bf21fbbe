// Stand-in for the product's gateway: runs GatewayServer until stopped.
// Usage: Gateway [url] [pfx] [pfxPassword] [user:password:Privilege,Privilege ...]
//   (default url http://127.0.0.1:38880); each user can get a token at /connect/token
//   (grant_type=password) and holds the listed tq privileges (V1 PrivilegeType names).
namespace Gateway;

public static class Program
{
    public static async Task Main(string[] args)
    {
        await using var server = await GatewayServer.StartAsync(
            args.ElementAtOrDefault(0) ?? "http://127.0.0.1:38880",
            args.ElementAtOrDefault(1),
            args.ElementAtOrDefault(2)).ConfigureAwait(false);
        foreach (var user in args.Skip(3).Select(a => a.Split(':', 3)))
        {
            server.AddUser(user[0], user.ElementAtOrDefault(1) ?? string.Empty, (user.ElementAtOrDefault(2) ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries));
        }

        Console.WriteLine($"Gateway stand-in listening on {server.BaseAddress}");
        // The web host's console lifetime turns Ctrl+C and SIGTERM into a stop (it also keeps the
        // runtime from raising ProcessExit for them, so only the host can tell).
        await server.WaitForShutdownAsync().ConfigureAwait(false);
    }
}
