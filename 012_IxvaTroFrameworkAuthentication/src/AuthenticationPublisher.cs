/*
 * Announces successful token revocations on the cluster pub/sub channel, with the revoked session
 * ID as the message. When no pub/sub service is injected, publishing does nothing.
 */
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Framework.Api.Cluster;

namespace IxvaTro.Framework.Authentication;

[Component(Lifetime = ComponentLifetime.Singleton, RequiresEvents = true)]
public class AuthenticationPublisher : IAuthenticationPublisher
{
    private readonly IPubSub? pubSub;

    public AuthenticationPublisher(IPubSub? pubSub = null)
    {
        this.pubSub = pubSub;
    }

    public async Task PublishTokenRevocationSuccessful(string revokedSessionId)
    {
        // Without pub/sub the call completes at once and sends nothing.
        if (pubSub == null)
        {
            return;
        }

        await pubSub.EnqueueMessageAsync("token_revocation_successful", revokedSessionId).ConfigureAwait(false);
    }
}
