// Stand-in for the Acc server program: runs the stand-in on loopback until stopped.
// Usage: AccServer [--port 38881] [--user name:password]... [--device id:username:password]...
//        [--media deviceId=folder]...
namespace AccServer;

public static class Program
{
    public static async Task Main(string[] args)
    {
        var port = 38881;
        var standIn = new AccStandIn();
        for (var i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port":
                    port = int.Parse(args[i + 1], System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case "--user":
                    var parts = args[i + 1].Split(':', 2);
                    standIn.AddUser(parts[0], parts.Length > 1 ? parts[1] : string.Empty);
                    break;
                case "--device":
                    var device = args[i + 1].Split(':', 3);
                    standIn.AddDevice(device[0], device.ElementAtOrDefault(1) ?? string.Empty, device.ElementAtOrDefault(2) ?? string.Empty);
                    break;
                case "--media":
                    var media = args[i + 1].Split('=', 2);
                    standIn.AddMediaFolder(media[0], media[1]);
                    break;
            }
        }

        await standIn.StartAsync(port).ConfigureAwait(false);
        Console.WriteLine($"Acc stand-in listening on https://127.0.0.1:{standIn.Port} (node {standIn.NodeId})");
        // The web host's console lifetime turns Ctrl+C and SIGTERM into a stop (it also keeps the
        // runtime from raising ProcessExit for them, so only the host can tell).
        await standIn.WaitForShutdownAsync().ConfigureAwait(false);
        await standIn.DisposeAsync().ConfigureAwait(false);
    }
}
