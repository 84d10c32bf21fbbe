/*
 * Parses an RPC response: a length-delimited RspHdr followed by a body of type T, using the parser
 * that GetParser<T> returns.
 */
using System.IO;
using Google.Protobuf;
using IxvaTro.AccClient.Extensions;
using Pb.Net.Rpc;

namespace IxvaTro.AccClient.Client {
    internal class AccMessageParser<T> : IAccMessageParser<T> where T : IMessage {
        /// <summary>
        /// Call this first on the stream, because the body parse reads whatever follows the
        /// delimited header.
        /// </summary>
        public RspHdr ParseResponseHeader(Stream stream) => RspHdr.Parser.ParseDelimitedFrom(stream);
        public T ParseResponseBody(Stream stream) => (T)AccMessageParserExtensions.GetParser<T>().ParseFrom(stream);

        public T ParseResponseBody(byte[] bytes) => (T)AccMessageParserExtensions.GetParser<T>().ParseFrom(bytes);
    }
}
