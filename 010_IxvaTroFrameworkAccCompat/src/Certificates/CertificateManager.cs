using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using DotNext.Collections.Generic;
using DotNext.Threading;
using Microsoft.Extensions.DependencyInjection;
using IxvaTro.Common.Collections;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Logging;
using IxvaTro.Common.Server;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Cluster;
using IxvaTro.Framework.Api.Cluster.Crypto;
using IxvaTro.Framework.Api.Cluster.Membership;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.Framework.Api.Services;
using IxvaTro.Zalvivan.Framework.Gateway;
using Zalvivan.V1;

namespace IxvaTro.Framework.AccCompat.Certificates;

[Component]
public sealed class CertificateManager : ISiteCertificateAuthority
{
    private readonly INodesService? nodesService;
    private readonly IClusterMembership? clusterMembership;
    private readonly IServiceProvider serviceProvider;
    private readonly ICertificateStore certificateStore;
    private readonly IConfigurationMonitor<ZalvivanGatewayConfig>? gatewayConfigMonitor;
    private readonly string? serverId;

    int ISiteCertificateAuthority.Order => 0;

    public CertificateManager(IServiceProvider serviceProvider, ICertificateStore certificateStore)
    {
        this.serviceProvider = Guard.Against.Null(serviceProvider);
        this.certificateStore = Guard.Against.Null(certificateStore);
        this.gatewayConfigMonitor = serviceProvider.GetService<IConfigurationMonitor<ZalvivanGatewayConfig>>();
        this.nodesService = serviceProvider.GetService<INodesService>();
        this.clusterMembership = serviceProvider.GetService<IClusterMembership>();
        this.serverId = serviceProvider.GetService<IServerInfoService>()?.ServerId.ToString();
    }

    [Activate]
    public void Start()
    {
        if (clusterMembership != null)
            clusterMembership.RemovedFromCluster += ClusterMembership_RemovedFromCluster;
    }

    private void ClusterMembership_RemovedFromCluster(object? sender, EventArgs e)
    {
        this.Logger().Information("Reverting to a self-signed cert.");
        if (certificateStore.IssuerCertificate is not null)
            certificateStore.RemoveCertificate(certificateStore.IssuerCertificate);
        certificateStore.RemoveCertificate(certificateStore.Certificate);
        this.Logger().Information("Reverted to self-signed certificate; will request signed cert asynchronously.");
    }

    private bool IsSelf(string id) => id.Equals(serverId, StringComparison.Ordinal);

    public Task<X509Certificate2?> FetchSiteCertificate(CancellationToken token)
    {
        return FetchSiteCertificate(5, token);
    }

    private async Task<X509Certificate2?> FetchSiteCertificate(int numEndpoints, CancellationToken token)
    {
        using var scope = serviceProvider.CreateScope();
        var siteCertificateClient = scope.ServiceProvider.GetRequiredService<ISiteCertificateClient>();
        var clusterInfoService = scope.ServiceProvider.GetRequiredService<IClusterInfoService>();
        var clusterToken = new AsyncLazy<ClusterToken>(clusterInfoService.GetClusterToken);

        var validCandidates = await GetEndpoints()
            .SelectAwait(async endpoint =>
            {
                siteCertificateClient.Endpoint = endpoint;
                return await GetValidCertificate(siteCertificateClient, clusterToken, token)
                    .ConfigureAwait(false);
            })
            .Where(c => c != null)
            .Take(numEndpoints)
            .ToListAsync(token)
            .ConfigureAwait(false);

        // There are no valid certificate candidates
        if (validCandidates.Count == 0)
            return null;

        
        X509Certificate2? oldestValidCertificate = validCandidates.WhereNotNull()
            .OrderBy(c => (c.NotAfter, c.Thumbprint))
            .First();

        // Dispose other certificates
        validCandidates.Where(c => c != oldestValidCertificate)
            .ForEach(c => c?.Dispose());

        return oldestValidCertificate;
    }

    private async Task<X509Certificate2?> GetValidCertificate(
        ISiteCertificateClient siteCertificateClient,
        AsyncLazy<ClusterToken> clusterToken,
        CancellationToken token)
    {
        SiteCertificate tqClusterCertificate;
        try
        {
            var cert = await siteCertificateClient.FindEntryAsync(token)
                .ConfigureAwait(false);

            if (cert == null)
            {
                this.Logger().Information("Failed to fetch site certificate from {Endpoint} reason: {ExceptionMessage}",
                    siteCertificateClient.Endpoint, "Empty response");
                return null;
            }
            tqClusterCertificate = cert;
         
        }
        catch(Exception e)
        {
            if (this.Logger().IsEnabled(Serilog.Events.LogEventLevel.Debug))
            {
                this.Logger().Debug(e, "Failed to fetch site certificate from {Endpoint} reason: {ExceptionMessage}",
                                    siteCertificateClient.Endpoint, e.Message);
            }
            else 
            {
                this.Logger().Information("Failed to fetch site certificate from {Endpoint} reason: {ExceptionMessage}",
                                    siteCertificateClient.Endpoint, e.Message);
            }
            return null;
        }

       
        var clusterCertificate = ToX509(tqClusterCertificate);
        var isValidCertificate = clusterCertificate.Thumbprint 
            == certificateStore.IssuerCertificate?.Thumbprint;

        if (!isValidCertificate)
        {
            var clusterTokenValue = await clusterToken.WithCancellation(token).ConfigureAwait(false);
            var clusterSignatureMatchesExpected = 
                clusterTokenValue.CreateClusterCertificateSignature(clusterCertificate) 
                == tqClusterCertificate.Signature;
            isValidCertificate = clusterSignatureMatchesExpected
                && certificateStore.IsIssuerCert(clusterCertificate);
        }

        if (isValidCertificate)
        {
            this.Logger().Debug("Received certificate {Subject} ({Thumbprint}) from {Endpoint}",
                clusterCertificate.Subject, clusterCertificate.Thumbprint, siteCertificateClient.Endpoint);
            return clusterCertificate;
        }

        this.Logger().Warning("Encountered invalid site certificate from {Endpoint}", siteCertificateClient.Endpoint);
        clusterCertificate.Dispose();
        return null;
    }

    private async IAsyncEnumerable<BasicEndpoint> GetEndpoints()
    {
        if (gatewayConfigMonitor != null)
            yield return new BasicEndpoint(gatewayConfigMonitor.Config.Endpoint, null);

        if (clusterMembership != null && nodesService != null)
        {
            var members = clusterMembership.Members.Keys
                .Where(m => !IsSelf(m))
                .OrderBy(_ => RandomNumberGenerator.GetInt32(int.MaxValue));

            foreach (var member in members)
            {
                var endpoint = await nodesService.ResolveAsync(member).ConfigureAwait(false);
                if (endpoint == null)
                {
                    this.Logger().Debug("Failed to resolve server [{MemberId}] endpoint", member);
                    continue;
                }

                var gatewayPort = endpoint.BasePort - 1;
                yield return endpoint with { BasePort = gatewayPort };
            }
        }
    }

    private static X509Certificate2 ToX509(global::Zalvivan.V1.SiteCertificate c)
    {
        return new X509Certificate2(Convert.FromBase64String(c.PublicKey));
    }

    public async Task<X509Certificate2> SignCertificate(string distinguishedName,
        byte[] publicKey,
        X509Certificate2 siteCertificate,
        CancellationToken token)
    {
        using var scope = serviceProvider.CreateScope();
        var siteCertificateClient = scope.ServiceProvider.GetRequiredService<ISiteCertificateClient>();
        var clusterInfoService = scope.ServiceProvider.GetRequiredService<IClusterInfoService>();
        var clusterToken = await clusterInfoService.GetClusterToken(token).ConfigureAwait(false);

        var csr = new CertificateSigningRequest
        {
            DistinguishedName = distinguishedName,
            PublicKey = Convert.ToBase64String(publicKey),
            Token = clusterToken.CreateCertificateSigningToken(
                new X500DistinguishedName(distinguishedName),
                publicKey,
                siteCertificate)
        };

        var failures = new List<Exception>();

        await foreach (var endpoint in GetEndpoints().ConfigureAwait(false))
        {
            siteCertificateClient.Endpoint = endpoint;
            try
            {
                var response = await siteCertificateClient.SignAsync(csr, token)
                    .ConfigureAwait(false);
                return new X509Certificate2(Convert.FromBase64String(response.SignedCertificate),
                    distinguishedName);
            }
            catch (Exception e)
            {
                failures.Add(e);
                this.Logger().Debug(e, "Failed to sign certificate using {Endpoint}", endpoint);
            }
        }

        throw new AggregateException("Failed to obtain signed certificate", failures);
    }

    public async Task<bool> ValidateCachedSiteCertificate(X509Certificate2 siteCertificate, CancellationToken token)
    {
        Guard.Against.Null(siteCertificate);
        using var cert = await FetchSiteCertificate(2, token).ConfigureAwait(false);
        return (cert?.Thumbprint!) == siteCertificate.Thumbprint;
    }
}
