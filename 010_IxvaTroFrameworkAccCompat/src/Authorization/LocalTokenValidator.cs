/*
 * Validates tokens from the local identity provider. It fetches validation parameters from the Tq
 * client once and caches them until InvalidateCache clears them. A semaphore serialises the fetch
 * and the reset, so concurrent callers wait for a single fetch instead of each calling the client.
 * After validation, ProcessToken copies the session token and subject claims into the auth result.
 */
using IxvaTro.Framework.Authentication;
using System.Reactive.Disposables;
using Microsoft.IdentityModel.Tokens;
using System.Threading;
using System.Threading.Tasks;
using Ardalis.GuardClauses;
using System.IdentityModel.Tokens.Jwt;
using IxvaTro.Common.DependencyInjection;
using System;
using System.Linq;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Zalvivan.Common.Client;

namespace IxvaTro.Framework.AccCompat.Authorization;

/// <summary>
/// Handles local IDP tokens.
/// </summary>
[Component(EagerSingleton = false)]
public sealed class LocalTokenValidator : TokenValidatorBase, IDisposable
{
    private readonly SemaphoreSlim cacheSemaphoreSlim = new(1, 1);
    
    private volatile TokenValidationParameters? authenticationParameters;
    
    private readonly ITqClient tqClient;

    /// <summary>
    /// Order is the largest int, and CanValidate accepts every token.
    /// </summary>
    public override int Order { get; } = int.MaxValue;

    // ReSharper disable once SuggestBaseTypeForParameter
    public LocalTokenValidator(ITqClient tqClient)
    {
        this.tqClient = tqClient;
    }

    public override bool CanValidate(JwtSecurityToken token) => true;

    /// <summary>
    /// The kid is ignored: one cached parameter set serves every key id.
    /// </summary>
    protected override async Task<TokenValidationParameters> GetTokenValidationParameters(string? kid)
    {
        await this.cacheSemaphoreSlim.WaitAsync().ConfigureAwait(false);

        try
        {
            // The null check happens inside the semaphore, so a caller that waited behind a fetch
            // reuses that fetch's result.
            if (this.authenticationParameters == null)
            {
                this.authenticationParameters = await this.tqClient.GetTokenAuthenticationParametersAsync().ConfigureAwait(false);
                
                // Key ids are logged only on the fetch that fills the cache, and only when
                // Information logging is enabled.
                if (this.Logger().IsEnabled(Serilog.Events.LogEventLevel.Information))
                {
                    var keyIds = this.authenticationParameters.IssuerSigningKeys.Select(k => k.KeyId);
                    foreach (var keyId in keyIds)
                    {
                        this.Logger().Information("Valid JWT signing key: {KeyId}", keyId);
                    }
                }
            }

            return this.authenticationParameters;
        }
        finally
        {
            this.cacheSemaphoreSlim.Release();
        }   
    }

    protected override Task ProcessToken(AuthResult authResult, JwtSecurityToken token, TokenValidationResult result)
    {
        Guard.Against.Null(result, nameof(result));
        Guard.Against.Null(authResult, nameof(authResult));
        
        // The session token claim is a hex string and is stored on the result as bytes.
        if (result.Claims.TryGetValue("tq:acc_session_token", out var o))
        {
            var accSessionToken = o as string;
            authResult.AccSessionToken = accSessionToken!.HexStringToByteArray();
        } 
        
        // The subject claim fills UserId only when nothing has set it yet.
        if (authResult.UserId == null && result.Claims.TryGetValue("sub", out o))
        {
            authResult.UserId = o as string;
        }
        
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public void Dispose()
    {
        this.cacheSemaphoreSlim.Dispose();
    }

    /// <inheritdoc />
    public override async Task InvalidateCache()
    {
        // Taking the semaphore keeps the reset from landing in the middle of a fetch. The next
        // GetTokenValidationParameters call fetches again.
        await this.cacheSemaphoreSlim.WaitAsync().ConfigureAwait(false);
        this.authenticationParameters = null;
        this.cacheSemaphoreSlim.Release();
    }
}
