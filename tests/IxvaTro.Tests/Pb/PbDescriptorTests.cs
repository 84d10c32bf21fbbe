/*
 * Loads every generated protobuf file descriptor in the assembly holding ReqHdr and gathers all
 * failures into one assertion message. It then checks that a sample message from several packages
 * prints the expected JSON through ToString.
 */
using System.Reflection;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Pb.CmnServ.Blob;
using Pb.CmnSys.Rules;
using Pb.CmnSys.SystemInfos;
using Pb.Media;
using Pb.Metadata.Annex;
using Pb.Net.Rpc;
using Pb.Rpc.SvcCluster;
using Xunit;

namespace IxvaTro.Tests.Pb;

public class PbDescriptorTests
{
    [Fact]
    public void EveryDescriptorLoadsAndMessagesPrintTheirFields()
    {
        var failed = new List<string>();
        // Generated holder classes end in Reflection and expose a static Descriptor; other types
        // with that suffix fail the property-type check below and are skipped.
        foreach (var type in typeof(ReqHdr).Assembly.GetTypes().Where(t => t.Name.EndsWith("Reflection")))
        {
            var descriptor = type.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static);
            if (descriptor?.PropertyType != typeof(FileDescriptor)) continue;
            // Reading the property runs the descriptor's static build. A failure arrives wrapped
            // in TargetInvocationException, so the base exception's message is recorded.
            try { descriptor.GetValue(null); }
            catch (TargetInvocationException e) { failed.Add($"{type.FullName}: {e.GetBaseException().Message}"); }
        }
        Assert.True(failed.Count == 0, string.Join(Environment.NewLine, failed));

        // A JoinRsp as 007 prints it, the response header's nested error, and one message of each other root.
        (IMessage Message, string Printed)[] cases =
        {
            (new JoinRsp { ClusterName = "site-1" }, "{ \"clusterName\": \"site-1\" }"),
            (new RspHdr { ApplicationError = new ApplicationError { ErrorCode = 5 } }, "{ \"applicationError\": { \"errorCode\": 5 } }"),
            (new ParamsAudAac { Bitrate = 64000 }, "{ \"bitrate\": 64000 }"),
            (new PtzNamedPreset { Name = "door" }, "{ \"name\": \"door\" }"),
            (new Resolution { Width = 640 }, "{ \"width\": 640 }"),
            (new GossipData { Paths = { "a/b" } }, "{ \"paths\": [ \"a/b\" ] }"),
            (new RuleGlobParams { GlobbingMax = 3 }, "{ \"globbingMax\": 3 }"),
        };
        foreach (var (message, printed) in cases)
            Assert.Equal(printed, message.ToString());
    }
}
