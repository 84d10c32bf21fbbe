/*
 * Sends protobuf RPC requests over HTTP POST and turns each response into a typed result. A
 * request is framed as a length-delimited header, built by CreateRequestHeader, followed by the
 * message body in one stream posted to /rpc. HandleResponse then parses the response header and
 * body, and it reports an application error to the session before throwing it. Client and server
 * identities are fixed when the client is constructed, while the session token is read again for
 * every request. The sequence counter is per-instance state that advances once per header.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using Google.Protobuf;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Exceptions;
using IxvaTro.AccClient.Extensions;
using IxvaTro.AccClient.Models;
using Pb.Net.Rpc;

namespace IxvaTro.AccClient.Client {
    ///<inheritdoc cref="IAccRpcClient" />
    internal class AccRpcClient : IAccRpcClient {
        private readonly AccClientInfo clientInfo;
        private readonly AccServerInfo serverInfo;
        private readonly IAccHttpClient httpClient;
        private readonly IAccSession session;
        /// <summary>
        /// Sequence number for the next request header: the first request gets 0, and each later
        /// header is one higher.
        /// </summary>
        private uint msgSeqNum;

        public AccRpcClient(IAccHttpClient httpClient, IAccSession session, AccServerInfo targetServer = null) {
            Guard.Against.Null( httpClient, nameof(httpClient) );
            Guard.Against.Null( session, nameof( session ) );

            clientInfo = session.ClientInfo;
            // A non-null targetServer changes only where requests go, because its SiteId and
            // ServerId feed the headers. The source identity still comes from the session.
            serverInfo = targetServer ?? session.ServerInfo;
            this.httpClient = httpClient;
            this.session = session;
        }
        private bool isDisposed;

        ///<inheritdoc cref="IDisposable.Dispose" />
        public void Dispose() {
            Dispose( true );
            GC.SuppressFinalize( this );
        }
        ///<inheritdoc />
        protected virtual void Dispose( bool disposing ) {
            // Makes Dispose idempotent, so a second call does not dispose the HTTP client again.
            if ( isDisposed ) {
                return;
            }

            if ( disposing ) {
                // This instance owns the HTTP client and disposes it only on the Dispose() path,
                // where disposing is true.
                httpClient.Dispose();
            }

            isDisposed = true;
        }

        ///<inheritdoc />
        public Task<AccRequestResult<TRsp>> SendRequest<TReq, TRsp>( AccRequest<TReq> rpcRequest, CancellationToken cancellationToken = default ) 
        where TReq : IMessage 
        where TRsp : IMessage =>
                SendRequestInternal<TReq, TRsp>( rpcRequest, null, cancellationToken );

        ///<summary>NOT for public use!</summary>
        internal async Task<AccRequestResult<TRsp>> SendRequestInternal<TReq, TRsp>( AccRequest<TReq> rpcRequest, IAccMessageParser<TRsp> parser = null, CancellationToken cancellationToken = new CancellationToken() )
        where TReq : IMessage
        where TRsp : IMessage {
           
            // Building the header consumes a sequence number before anything is sent.
            var reqHdr = CreateRequestHeader( rpcRequest.Service, rpcRequest.MethodName, rpcRequest.Domain );

            HttpResponseMessage response;
            using ( var stream = new MemoryStream( 4096 ) ) {
                // Delimiting the header lets the receiver find where it ends. The body follows
                // without a length prefix and runs to the end of the stream.
                reqHdr.WriteDelimitedTo( stream );
                rpcRequest.Request.WriteTo( stream );
                // Rewinds to the start. Without this, StreamContent would begin reading at the end
                // and post nothing.
                stream.Position = 0;
                using ( HttpContent content = new StreamContent( stream ) ) {
                    content.Headers.ContentType = new MediaTypeHeaderValue(AccClientConstants.GalrarelPbrpcMediaType);
                    // The post is awaited inside both using blocks because the content reads from
                    // the memory stream while it is sent.
                    response = await httpClient.PostAsync( "/rpc", content, cancellationToken ).ConfigureAwait( false );
                }
            }

            // The result pairs the parsed body with the raw response, so the caller can still
            // inspect status and headers.
            return new AccRequestResult<TRsp>(
                await HandleResponse( response, rpcRequest.QualifiedName, parser, cancellationToken ).ConfigureAwait( false ),
                response
            );
        }

        /// <summary>
        /// Constructs a ReqHdr (Request Header) for an RPC request
        /// </summary>
        private ReqHdr CreateRequestHeader( AccClientServiceType serviceType, string methodName, string domain ) {
            var reqHdr = new ReqHdr {
                Domain = domain,
                Service = serviceType.ToServiceName(),
                Method = methodName,
                Seq = msgSeqNum++,
                Source = clientInfo.ClientId.GuidToByteStringSwapByteOrder()
            };

            // Guid.Empty means the site is unknown, so the group fields are left unset. A known
            // SiteId fills both the source group and the destination group with the same bytes.
            if ( serverInfo.SiteId != Guid.Empty ) {
                var grp = serverInfo.SiteId.GuidToByteStringSwapByteOrder();
                reqHdr.SourceGroup = grp;
                reqHdr.DestGroup = grp;
            }

            // The destination is set only when a specific server is known.
            if ( serverInfo.ServerId != Guid.Empty ) {
                reqHdr.Dest = serverInfo.ServerId.GuidToByteStringSwapByteOrder();
            }

            // The token is copied into the header only when it is present and non-empty.
            if ( session?.SessionToken != null && session.SessionToken.Count > 0 ) {
                reqHdr.SourceSession = ByteString.CopyFrom( session.SessionToken.ToArray() );
            }

            return reqHdr;
        }
        
        /// <summary>
        /// Reads the response header and response body from the HttpResponseMessage and determines whether there was an error
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown if the response header cannot be read</exception>
        /// <exception cref="AccRequestException">Thrown if the response contains an `ApplicationError`</exception>
        private async Task<TRsp> HandleResponse<TRsp>(HttpResponseMessage responseMessage, string qualifiedMethodName,
             IAccMessageParser<TRsp> parser, CancellationToken cancellationToken)
             where TRsp : IMessage
        {
            RspHdr responseHeader = null;
            // Falls back to the default parser. SendRequest always passes null here.
            parser ??= new AccMessageParser<TRsp>();

            TRsp responseBody;
            // Header and body are parsed inside the using block, while the stream is still open.
            // The body is parsed even when the header later turns out to carry an error.
            using (var responseContent = await responseMessage.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false)) {
                responseHeader = parser.ParseResponseHeader(responseContent);
                responseBody = parser.ParseResponseBody(responseContent);
            }

            // A missing header is reported with the HTTP status and reason phrase, because no
            // application error can be read from it.
            if (responseHeader is null) {
                throw new HttpRequestException(FormattableString.Invariant(
                    $"RPC request to '{qualifiedMethodName}' failed: Empty response header. (HTTP {responseMessage.StatusCode}) {responseMessage.ReasonPhrase}"));
            }

            // The pattern binds error only when ApplicationError is non-null. The session sees the
            // exception first, so it can react, and then the exception is thrown to the caller.
            if (responseHeader.ApplicationError is { } error) {
                var errorException = new AccRequestException(FormattableString.Invariant(
                    $"RPC request to '{qualifiedMethodName}' failed: Application error. (error {error.ErrorCode}) {error.ErrorReason}"),
                    error.ErrorCode, error.ErrorReason);
                session.HandleRequestException(errorException);
                throw errorException;
            }

            return responseBody;
        }
    }
}
