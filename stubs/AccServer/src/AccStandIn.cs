// Stand-in for the Acc server: loopback HTTPS host speaking the Acc wire format
// (POST /rpc: length-delimited ReqHdr + request, answered by length-delimited RspHdr + response;
// GET /notification5/client: an endless stream of notification slices; GET /media/default/{device}/:
// a device's recordings, see AccStandIn.Media.cs).
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Channels;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Logging;
using Pb.Net.Rpc;

namespace AccServer;

public sealed partial class AccStandIn : IAsyncDisposable
{
    private const string RpcMediaType = "application/vnd.galrarel.pbrpc";
    private const string NotificationMediaType = "application/vnd.galrarel.pbnotification";
    private const string SessionTokenHeader = "x-avg-session-token";
    private const int MaxSliceSize = 1300;

    private readonly ConcurrentDictionary<string, Func<RpcCall, IMessage>> handlers = new(StringComparer.Ordinal);
    private WebApplication? app;

    public AccStandIn()
    {
        RegisterHandlers();
    }

    /// <summary>Id this node answers with (Poke, Ping, sessions' server id).</summary>
    public Guid NodeId { get; } = Guid.NewGuid();
    public Guid ClusterId { get; } = Guid.NewGuid();
    public string ClusterName { get; set; } = "Stand-in cluster";
    public string ServerName { get; set; } = Environment.MachineName;
    public int Port { get; private set; }

    public static string CertificateDirectory =>
        Environment.GetEnvironmentVariable("ACC_STANDIN_CERT_DIR") ?? "/usr/local/share/acc-standin";

    /// <summary>Starts listening on 127.0.0.1; port 0 picks a free one (see <see cref="Port"/>).</summary>
    public async Task StartAsync(int port = 0)
    {
        var certificate = X509CertificateLoader.LoadPkcs12FromFile(Path.Combine(CertificateDirectory, "server.pfx"), string.Empty);
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.ConfigureKestrel(k =>
        {
            k.Listen(IPAddress.Loopback, port, l =>
            {
                l.Protocols = HttpProtocols.Http1AndHttp2;
                l.UseHttps(certificate);
            });
        });
        app = builder.Build();
        app.MapPost("/rpc", HandleRpc);
        app.MapGet("/notification5/client", HandleNotificationStream);
        app.MapGet("/media/default/{device}/", HandleMedia);
        await app.StartAsync().ConfigureAwait(false);
        var address = app.Urls.First();
        Port = new Uri(address).Port;
    }

    /// <summary>Completes when the host's console lifetime is asked to stop (Ctrl+C, SIGTERM, SIGQUIT).</summary>
    public Task WaitForShutdownAsync() => Microsoft.Extensions.Hosting.HostingAbstractionsHostExtensions.WaitForShutdownAsync(app!);

    public async ValueTask DisposeAsync()
    {
        foreach (var session in sessions.Values)
        {
            session.Notifications.Writer.TryComplete();
        }

        if (app is not null)
        {
            await app.StopAsync().ConfigureAwait(false);
            await app.DisposeAsync().ConfigureAwait(false);
        }
    }

    private sealed record RpcCall(ReqHdr Header, byte[] Body, StandInSession? Session, HttpContext Context)
    {
        public T Parse<T>(MessageParser<T> parser) where T : IMessage<T> => parser.ParseFrom(Body);
    }

    /// <summary>An application error the client reads from RspHdr.ApplicationError.</summary>
    private sealed class RpcError(int code, string reason) : Exception(reason)
    {
        public int Code { get; } = code;
    }

    private async Task HandleRpc(HttpContext context)
    {
        using var buffer = new MemoryStream();
        await context.Request.Body.CopyToAsync(buffer, context.RequestAborted).ConfigureAwait(false);
        buffer.Position = 0;
        var header = ReqHdr.Parser.ParseDelimitedFrom(buffer);
        var body = buffer.ToArray()[(int)buffer.Position..];

        var rspHdr = new RspHdr { Seq = header.Seq, Source = NodeId.ToByteStringSwapped() };
        IMessage? response = null;
        try
        {
            var session = FindSession(header.HasSourceSession ? header.SourceSession.ToByteArray() : ReadTokenHeader(context));
            if (!handlers.TryGetValue($"{header.Service}.{header.Method}", out var handler))
            {
                throw new RpcError((int)Pb.CmnSys.ErrorCodes.NotImplemented, $"Unknown method {header.Domain}.{header.Service}.{header.Method}");
            }

            response = handler(new RpcCall(header, body, session, context));
        }
        catch (RpcError e)
        {
            rspHdr.ApplicationError = new ApplicationError { ErrorCode = e.Code, ErrorReason = e.Message };
        }
        catch (InvalidProtocolBufferException e)
        {
            rspHdr.ApplicationError = new ApplicationError { ErrorCode = (int)Pb.CmnSys.ErrorCodes.InvalidArgument, ErrorReason = e.Message };
        }

        context.Response.ContentType = RpcMediaType;
        using var output = new MemoryStream();
        rspHdr.WriteDelimitedTo(output);
        response?.WriteTo(output);
        await context.Response.Body.WriteAsync(output.ToArray(), context.RequestAborted).ConfigureAwait(false);
    }

    private static byte[]? ReadTokenHeader(HttpContext context)
    {
        var value = context.Request.Headers[SessionTokenHeader].ToString();
        if (string.IsNullOrEmpty(value))
        {
            return null;
        }

        try
        {
            return Convert.FromBase64String(value);
        }
        catch (FormatException)
        {
            return null;
        }
    }

    /// <summary>
    /// Streams the session's notifications as slices: [varint slice size] then, in the first slice,
    /// [varint channel][varint name size][name][varint payload size][payload part], and in each
    /// further slice [varint channel][payload part]; a slice holds at most 1300 bytes.
    /// </summary>
    private async Task HandleNotificationStream(HttpContext context)
    {
        var session = FindSession(ReadTokenHeader(context));
        if (session is null)
        {
            context.Response.StatusCode = StatusCodes.Status401Unauthorized;
            return;
        }

        context.Response.ContentType = NotificationMediaType;
        await context.Response.Body.FlushAsync(context.RequestAborted).ConfigureAwait(false);
        var channel = session.NextChannel();
        try
        {
            await foreach (var notification in session.Notifications.Reader.ReadAllAsync(context.RequestAborted).ConfigureAwait(false))
            {
                var frame = EncodeSlices(channel, "Notifications", notification.ToByteArray());
                await context.Response.Body.WriteAsync(frame, context.RequestAborted).ConfigureAwait(false);
                await context.Response.Body.FlushAsync(context.RequestAborted).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException)
        {
            // client went away
        }
    }

    internal static byte[] EncodeSlices(int channel, string serviceName, byte[] payload)
    {
        using var frame = new MemoryStream();
        var name = System.Text.Encoding.ASCII.GetBytes(serviceName);
        using var header = new MemoryStream();
        WriteVarint(header, (uint)channel);
        WriteVarint(header, (uint)name.Length);
        header.Write(name);
        WriteVarint(header, (uint)payload.Length);

        var offset = Math.Min(payload.Length, MaxSliceSize - (int)header.Length);
        WriteVarint(frame, (uint)(header.Length + offset));
        header.WriteTo(frame);
        frame.Write(payload, 0, offset);

        using var channelBytes = new MemoryStream();
        WriteVarint(channelBytes, (uint)channel);
        while (offset < payload.Length)
        {
            var part = Math.Min(payload.Length - offset, MaxSliceSize - (int)channelBytes.Length);
            WriteVarint(frame, (uint)(channelBytes.Length + part));
            channelBytes.WriteTo(frame);
            frame.Write(payload, offset, part);
            offset += part;
        }

        return frame.ToArray();
    }

    private static void WriteVarint(Stream stream, uint value)
    {
        while (value >= 0x80)
        {
            stream.WriteByte((byte)(value | 0x80));
            value >>= 7;
        }

        stream.WriteByte((byte)value);
    }
}

internal static class GuidBytes
{
    /// <summary>The Acc wire order of a Guid (big-endian fields), as the client's GuidToByteStringSwapByteOrder.</summary>
    public static ByteString ToByteStringSwapped(this Guid guid) => ByteString.CopyFrom(guid.ToByteArray(bigEndian: true));

    public static Guid FromSwapped(this ByteString bytes) => new(bytes.Span, bigEndian: true);
}
