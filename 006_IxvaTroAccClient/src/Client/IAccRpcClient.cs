using System;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Models;

namespace IxvaTro.AccClient.Client {
    /// <summary>
    /// Sends requests to a remote TLV host and returns the responses
    /// </summary>
    public interface IAccRpcClient : IDisposable {
        /// <summary>
        /// Sends a request to the TLV host (with the specified service and name), and returns the data contained in the response. 
        /// </summary>
        Task<AccRequestResult<TRsp>> SendRequest<TReq, TRsp>( AccRequest<TReq> request, CancellationToken cancellationToken = default )
            where TReq : IMessage
            where TRsp : IMessage;

        ///<inheritdoc cref="SendRequest{TReq,TRsp}"/>
        public Task<AccRequestResult<TRsp>> SendMessage<TReq,TRsp>( AccClientServiceType serviceType, TReq request, string requestName = null, CancellationToken cancellationToken = default )
            where TReq : IMessage
            where TRsp : IMessage => SendRequest<TReq, TRsp>( new AccRequest<TReq>( request ) {
                                                                  // A null requestName makes AccRequest infer the
                                                                  // method from the request type name, dropping a
                                                                  // trailing "Req". Domain keeps its "Client" default.
                                                                  Service = serviceType,
                                                                  Method = requestName
                                                              }, cancellationToken );
    }
}
