/*
 * Round-trips protobuf messages through their wire form. The first test writes a length-delimited
 * ReqHdr followed by a raw request body in one stream. The second parses a Notification with a
 * oneof payload from its bytes, and the third checks that a truncated header fails to parse.
 */
using Google.Protobuf;
using Pb.CmnSys;
using Pb.CmnSys.Notifications;
using Pb.Net.Rpc;
using Pb.Rpc.SvcDeviceMgmt;
using Xunit;

namespace IxvaTro.Tests.Pb;

public class PbWireTests
{
    [Fact]
    public void RequestHeaderThenRequestRoundTrips()
    {
        // Written as 006 AccRpcClient writes a request: a length-delimited ReqHdr, then the raw body.
        var hdr = new ReqHdr
        {
            Domain = "dom",
            Service = "DeviceMgmt",
            Method = "Disconnect",
            Seq = 7,
            Source = ByteString.CopyFrom(1, 2, 3),
            SourceSession = ByteString.CopyFrom(9, 9),
        };
        var req = new DisconnectReq { DeviceId = "dev-1" };
        using var stream = new MemoryStream();
        // Only the header is length-prefixed; ParseFrom then reads the body to the end of the
        // stream, so the body must come last.
        hdr.WriteDelimitedTo(stream);
        req.WriteTo(stream);
        stream.Position = 0;

        var readHdr = ReqHdr.Parser.ParseDelimitedFrom(stream);
        var readReq = DisconnectReq.Parser.ParseFrom(stream);

        // Generated message equality compares every field, including the byte strings.
        Assert.Equal(hdr, readHdr);
        Assert.Equal("Disconnect", readHdr.Method);
        Assert.Equal(7u, readHdr.Seq);
        // Dest was never set, so its presence flag reads false after parsing.
        Assert.False(readHdr.HasDest);
        Assert.Equal("dev-1", readReq.DeviceId);
    }

    [Fact]
    public void NotificationSliceParses()
    {
        // 006 NotificationReadOperation hands the payload bytes of a slice to Parser.ParseFrom.
        var sent = new Notification
        {
            NotificationType = NotificationType.NotificationForcedLogout,
            Gid = new Gid { Type = GidType.User, Id = ByteString.CopyFromUtf8("u1") },
            TimestampMs = 1234,
            NotificationForcedLogout = new NotificationForcedLogout(),
        };
        byte[] payload = sent.ToByteArray();

        var parsed = Notification.Parser.ParseFrom(payload);

        Assert.Equal(NotificationType.NotificationForcedLogout, parsed.NotificationType);
        Assert.Equal("u1", parsed.Gid.Id.ToStringUtf8());
        Assert.Equal(1234ul, parsed.TimestampMs);
        // Only the forced-logout case of the oneof was set, and it comes back present even though
        // the message is empty.
        Assert.NotNull(parsed.NotificationForcedLogout);
    }

    [Fact]
    public void TruncatedHeaderIsRefused()
    {
        // Cut inside the domain string: the length prefix promises more bytes than remain.
        byte[] bytes = new ReqHdr { Domain = "some-domain", Method = "m" }.ToByteArray();
        byte[] cut = bytes[..5];

        // ParseFrom on a byte array expects one whole message, so a cut-off length-delimited field
        // raises InvalidProtocolBufferException instead of yielding a partial header.
        Assert.Throws<InvalidProtocolBufferException>(() => ReqHdr.Parser.ParseFrom(cut));
    }
}
