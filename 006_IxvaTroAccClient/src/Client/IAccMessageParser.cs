/*
 * Reads an RPC response header and typed body. The out modifier lets a parser of a derived message
 * type stand in for a parser of its base type.
 */
using System.IO;
using Google.Protobuf;
using Pb.Net.Rpc;

namespace IxvaTro.AccClient.Client {
    public interface IAccMessageParser<out T> where T : IMessage {
        RspHdr ParseResponseHeader(Stream stream);
        T ParseResponseBody(Stream stream);
        T ParseResponseBody(byte[] bytes);
    }
}
