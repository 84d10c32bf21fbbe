/*
 * Keeps this server's signed certificates in step with the cluster's site certificate through a
 * three-state machine. Discover asks each site authority in turn for the site certificate. Sign
 * installs that certificate as the store's issuer and has the authority that supplied it sign a
 * fresh key for every consumer whose current state fails validation. Monitor rechecks the cached
 * certificate with all authorities and consumers. The health-check Evaluate and ApplyCorrection
 * methods drive the machine, and a cluster id change or a pub/sub event sends it back to Discover.
 */
#nullable enable

using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.ExceptionHandling;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Health;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Framework.Kernel.Crypto;

namespace IxvaTro.Framework.AccCompat.Certificates;

[Component]
public sealed class CertificateOrchestrator : IHealthCheckItem, IAsyncDisposable
{
    /// <summary>
    /// The state persists between StateMachine runs, so each health check resumes where the last
    /// run stopped.
    /// </summary>
    private enum State
    {
        Discover,
        Sign,
        Monitor
    }

    /// <summary>
    /// Holds a freshly signed certificate, its private key and the consumer it was made for, from
    /// signing until install; Dispose releases both the certificate and the key.
    /// </summary>
    private sealed record SignedCertData(X509Certificate2 Cert, RSA Key, INeedSignedCertificate Consumer) : IDisposable
    {
        public void Dispose()
        {
            Cert.Dispose();
            Key.Dispose();
        }
    }

    private readonly System.Collections.Generic.IEnumerable<ISiteCertificateAuthority> siteCaProviders;
    private readonly System.Collections.Generic.IEnumerable<INeedSignedCertificate> signedCertificateConsumers;
    private readonly IClusterInfoService accClusterInfoService;
    private readonly IServerInfoService serverInfoService;
    private readonly ICertificateStore certificateStore;

    /// <summary>
    /// Null when no IPubSub was injected; DisposeAsync ends the subscription.
    /// </summary>
    private readonly IAsyncDisposable? subscription;

    /// <summary>
    /// Set only by a successful Discover, so a null value or a changed cluster id forces
    /// rediscovery.
    /// </summary>
    private Guid? cachedClusterId;
    private State state = State.Discover;

    private ISiteCertificateAuthority? discoveredAuthority;
    private X509Certificate2? siteCertificate;

    int IHealthCheckItem.Order => 100;

    string IHealthCheckItem.Name => "certificates";

    public CertificateOrchestrator(
        System.Collections.Generic.IEnumerable<ISiteCertificateAuthority> siteCaProviders,
        System.Collections.Generic.IEnumerable<INeedSignedCertificate> signedCertificateConsumers,
        IClusterInfoService accClusterInfoService,
        IServerInfoService serverInfoService,
        ICertificateStore certificateStore,
        IPubSub? pubSub = null)
    {
        // Sorting ascending by Order and copying into a list fixes the order in which authorities
        // are tried and consumers are served, and enumerates the injected sequences only once.
        this.siteCaProviders = siteCaProviders.OrderBy(ca => ca.Order).ToList();
        this.signedCertificateConsumers = signedCertificateConsumers.OrderBy(c => c.Order).ToList();
        this.accClusterInfoService = accClusterInfoService;
        this.serverInfoService = serverInfoService;
        this.certificateStore = certificateStore;
        
        // Any message on this topic only resets the state; the new site certificate is fetched on
        // the next StateMachine run.
        this.subscription = pubSub?.SubscribeEventually<string>("ClusterCertificateChanged", _ => state = State.Discover);
    }

    private async Task StateMachine(CancellationToken token)
    {
        var accClusterId = await accClusterInfoService.GetClusterId().ConfigureAwait(false);
        // A cluster id that differs from the one seen at the last discovery makes every cached
        // certificate suspect.
        if (cachedClusterId != accClusterId) state = State.Discover;

        var continueLoop = true;

        while (continueLoop && !token.IsCancellationRequested)
        {
            try
            {
                // Each step returns whether the loop should go on. Discover returns true once it
                // finds a certificate, so Sign runs next. Sign always returns false, and Monitor
                // returns true only when it has reset to Discover. A typical run is therefore
                // Discover then Sign, or Monitor alone, or Monitor, Discover and Sign.
                continueLoop = state switch
                {
                    State.Discover => await Discover(accClusterId, token).ConfigureAwait(false),
                    State.Sign => await Sign(token).ConfigureAwait(false),
                    State.Monitor => await Monitor(token).ConfigureAwait(false),
                    _ => throw new OperationCanceledException("Exiting")
                };
            }
            catch (OperationCanceledException)
            {
                // Cancellation leaves the state as it was, so the next run resumes from the same
                // step.
                break;
            }
            catch (Exception ex)
            {
                this.Logger().Warning(ex, "Caught exception during certificate orchestration {State}", state);
                // Any other failure discards progress; the next run starts again from discovery.
                state = State.Discover;
                break;
            }
        }
    }

    private async Task<bool> Monitor(CancellationToken token) // returns 'true' when rediscovery of site authority and site certificate is needed
    {
        // Monitor is reached only after Sign has run, and Sign needs a non-null site certificate,
        // so this guard holds on that path.
        Guard.Against.Null(siteCertificate);

        foreach (var ca in siteCaProviders)
            if (!await ca.ValidateCachedSiteCertificate(siteCertificate, token).ConfigureAwait(false))
            {
                state = State.Discover;
                return true;
            }

        // Authorities are checked first, so a consumer is only asked about a certificate that
        // every authority still accepts.
        foreach (var consumer in signedCertificateConsumers)
            if (!await consumer.ValidateCurrentState(siteCertificate, token).ConfigureAwait(false))
            {
                state = State.Discover;
                return true;
            }

        return false;
    }


    private async Task<bool> Sign(CancellationToken token)
    {
        Guard.Against.Null(siteCertificate);
        Guard.Against.Null(discoveredAuthority);
        
        // The consumers validate against the store's issuer, so the store must hold the site
        // certificate before any signing starts.
        if (!SyncSiteCertificate(siteCertificate))
        {
            this.Logger().Error("Failed to sync site certificate!");
            state = State.Discover;
            return false;
        }
        
        var success = true;

        var signedCerts = new System.Collections.Generic.List<SignedCertData>();
        foreach (var consumer in signedCertificateConsumers)
        {
            // Consumers that are already valid keep their certificates; only the others get a new
            // key and certificate.
            if (!await consumer.ValidateCurrentState(siteCertificate, token).ConfigureAwait(false))
            {
                var key = RSA.Create(2048);
                var crtName = $"CN={Branding.ProductShortName}.{consumer.CertificateSubject}.{serverInfoService.ServerId}, OU={Branding.BusinessUnit}, O={Branding.Publisher}";
                // Only the public key is sent to the authority; the private key stays in memory
                // until the consumer installs it.
                var crt = await discoveredAuthority.SignCertificate(crtName, key.ExportSubjectPublicKeyInfo(), siteCertificate, token).ConfigureAwait(false);
                signedCerts.Add(new SignedCertData(crt, key, consumer));
            }
        }

        foreach (var certData in signedCerts)
        {
            this.Logger().Debug("Installing certificate {Subject} ({Thumbprint}) signed by {Issuer}", certData.Cert.Subject, certData.Cert.Thumbprint, certData.Cert.Issuer);
            
            // Checks each certificate against the site certificate as its only issuer, so one that
            // does not chain to it never reaches a consumer.
            var valid = CertificateStore.VerifyCertificateWithParams(certData.Cert, new CertificateVerificationParameters { Issuers = new []{ siteCertificate } });
            
            if (valid)
                valid = await certData.Consumer.InstallSignedCertificate(certData.Cert, certData.Key, siteCertificate, token).ConfigureAwait(false);
            if (!valid)
            {
                this.Logger().Warning("Failed to install certificate for {Consumer}", certData.Consumer.CertificateSubject);
                success = false;
                // Stops at the first rejection, so later certificates in the list are not
                // installed during this run.
                break;
            }
        }

        // Every generated certificate and key is disposed here, whether or not it was installed.
        signedCerts.ForEach(c => c.Dispose());

        if (success) state = State.Monitor; 
        else
        {
            this.Logger().Debug("At least one consumer rejected signed certificate; retrying after delay");
            state = State.Discover;
        }
        // The loop always ends after Sign. When Sign succeeds, the next health check runs Monitor.
        return false;
    }

    private async Task<bool> Discover(Guid clusterId, CancellationToken token)
    {
        foreach (var siteCertificateAuthority in siteCaProviders)
        {
            // An exception thrown by one authority is logged at debug level and gives null, so the
            // next authority in Order is tried.
            siteCertificate = await Suppressor.Handle(
                Suppressor.SuppressToDebug(this, "suppressed action"),
                () => siteCertificateAuthority.FetchSiteCertificate(token)).ConfigureAwait(false);

            if (siteCertificate != null)
            {
                discoveredAuthority = siteCertificateAuthority;
                state = State.Sign;

                cachedClusterId = clusterId;

                return true;
            }
        }

        // No authority gave a certificate: the state stays Discover and the loop ends.
        return false;
    }
    
    private bool SyncSiteCertificate(X509Certificate2 siteCertificate)
    {
        var synced = DoesIssuerMatch(siteCertificate);
        if (!synced)
        {
            this.Logger().Information("SiteCertificate changed from {Subject} ({Thumbprint}) to {NewSubject} ({NewThumbprint})",
                certificateStore.IssuerCertificate?.Subject, certificateStore.IssuerCertificate?.Thumbprint,
                siteCertificate.Subject, siteCertificate.Thumbprint);
            // The old issuer may be null. In that case DoesIssuerMatch compares null with the new
            // thumbprint, which fails, so the store is always written. The second check confirms
            // that the replacement took effect.
            certificateStore.ReplaceCertificate(certificateStore.IssuerCertificate, siteCertificate);
            synced = DoesIssuerMatch(siteCertificate);
        }

        return synced;
    }

    private bool DoesIssuerMatch(X509Certificate2 siteCertificate)
    {
        return certificateStore.IssuerCertificate?.Thumbprint == siteCertificate.Thumbprint;
    }

    async Task<bool> IHealthCheckItem.Evaluate(bool full)
    {
        var accClusterId = await accClusterInfoService.GetClusterId().ConfigureAwait(false);
        // When the ids differ, this reports unhealthy without contacting anyone. Otherwise only a
        // machine already in Monitor revalidates, and its state change, not its return value,
        // decides the result.
        if (cachedClusterId != accClusterId) state = State.Discover;
        else if (state == State.Monitor) await Monitor(CancellationToken.None).ConfigureAwait(false);
        return state == State.Monitor;
    }

    async Task<bool> IHealthCheckItem.ApplyCorrection()
    {
        // Runs without a cancellation token, so only a failing step or a finished step ends the
        // run.
        await StateMachine(CancellationToken.None).ConfigureAwait(false);
        return state == State.Monitor;
    }

    public async ValueTask DisposeAsync()
    {
        if (subscription != null) await subscription.DisposeAsync().ConfigureAwait(false);
    }
}
