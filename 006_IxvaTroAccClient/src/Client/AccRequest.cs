/*
 * Describes one RPC call: the request message together with the domain, service and method that
 * name its endpoint.
 */
using System;
using Google.Protobuf;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Extensions;

namespace IxvaTro.AccClient.Client {
    [System.Diagnostics.DebuggerDisplay( "{QualifiedName}" )]
    public record AccRequest<TReq>( TReq Request ) where TReq : IMessage {
        public string Domain { get; init; } = "Client";
        public required AccClientServiceType Service { get; init; }
        public string Method { get; init; }

        /// <summary>
        /// A null Method is inferred from the request type. For example, a type named LoginReq
        /// gives Login, and a type name not ending in Req is used unchanged.
        /// </summary>
        public string MethodName => Method ?? InferMethod<TReq>();
        /// <summary>
        /// Joins the three parts with dots, converting Service through ToServiceName.
        /// </summary>
        public string QualifiedName => $"{Domain}.{Service.ToServiceName()}.{MethodName}";

        private static string InferMethod<T>() where T : IMessage {
            var inferredMethodName = typeof( T ).Name;
            // The ordinal comparison keeps culture rules out of the suffix test, and ..^3 removes
            // exactly the three suffix characters.
            if ( inferredMethodName.EndsWith( "Req", StringComparison.Ordinal ) ) {
                inferredMethodName = inferredMethodName[ ..^3 ];
            }

            return inferredMethodName;
        }
    }
}
