/*
 * Fetches the message broker list from an OData service through tqClient and retries the query
 * when it fails with WebRequestException. One static Polly policy is shared by every instance of
 * this scoped component, and each retry is logged at debug level before its wait.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Zalvivan.Common.Client;
using Polly;
using Simple.OData.Client;
using Zalvivan.Net;
using Zalvivan.V1;
using ILogger = Serilog.ILogger;

namespace IxvaTro.Framework.Mqtt;

[Component(typeof(IBrokerHostProvider), ComponentLifetime.Scoped)]
public class BrokerHostProvider : IBrokerHostProvider
{
    private readonly ITqClient tqClient;

    public BrokerHostProvider(ITqClient tqClient)
    {
        this.tqClient = Guard.Against.Null(tqClient);
    }

    public async Task<List<MessageBroker>> GetBrokers()
    {
        // Only the query is retried; the result is copied into a List after the policy completes,
        // and a failure on the last attempt propagates to the caller.
        return (await RetryPolicy.ExecuteAsync(() => tqClient
                .For<global::Zalvivan.V1.Internal>()
                .NavigateToList(i => i.MessageBrokers)
                .FindEntriesAsync())
            .ConfigureAwait(false)).ToList();
    }

    /// <summary>
    /// Retry number i waits i seconds, so five retries wait 1+2+3+4+5 = 15 seconds in total before
    /// giving up.
    /// </summary>
    private static readonly AsyncPolicy RetryPolicy =
        global::Polly.Policy.Handle<WebRequestException>()
            .WaitAndRetryAsync(
                5,
                i => TimeSpan.FromSeconds(i),
                (ex, delay) =>
                {
                    VmsLogger.Logger(typeof(BrokerHostProvider))
                        .Debug(ex, "Failed to query MessageBrokers, retry after {Delay}", delay);
                });
}
