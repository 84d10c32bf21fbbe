/*
 * Logs an ACC session in or out over RPC and copies the server's session back into the caller's
 * IAccSession. Password login runs three calls in order (INITIATE, AUTHENTICATE, FINALIZE), linked
 * by the login token from INITIATE. Certificate login sends one INITIATE carrying a JWT signed
 * with a freshly generated self-signed certificate. Token login rebuilds a session from the stored
 * session token. Each successful login ends in UpdateSession; connection failures propagate as
 * AccServerConnectException, while other errors are logged and reported as false.
 */
namespace IxvaTro.Framework.AccCompat.Session;

using Ardalis.GuardClauses;
using IxvaTro.AccClient.Client;
using IxvaTro.AccClient.Constants;
using IxvaTro.AccClient.Models;
using IxvaTro.AccCompat.Clients;
using IxvaTro.AccCompat.Session;
using IxvaTro.Common.Configuration;
using IxvaTro.Common.Logging;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Pb.CmnSys.Login;
using Pb.Eagle;
using Google.Protobuf;
using System.Security.Claims;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using Pb.CmnSys;
using Pb.Rpc.SvcLogin;

public class AccLoginServiceClient : AccBaseService, IAccLoginServiceClient
{
  /// <summary>
  /// Used in the certificate subject and, on Windows, as the friendly name that identifies earlier
  /// certificates to remove.
  /// </summary>
  private const string LocalLoginCertFriendlyName = "Local Authentication Certificate";
  /// <summary>
  /// Store name; on non-Windows its lowercased form is also the folder the PFX file is written
  /// into.
  /// </summary>
  private static readonly string LocalCertsStoreName = Branding.ProductName + " Local Certificates";
  /// <summary>
  /// Static, so one certificate login runs at a time across all instances; each login replaces the
  /// stored certificate, and this keeps two calls from interleaving removal and writing.
  /// </summary>
  private static readonly SemaphoreSlim CertificateLoginSemaphore = new(1);
  /// <summary>
  /// Claim name under which the user id travels in the certificate-login JWT.
  /// </summary>
  private const string LegacyUserIdClaimKey = "user_id";

  public AccLoginServiceClient(IAccClientFactory clientFactory) : base(clientFactory)
  {
  }

  /// <summary>
  /// Returns true once the session has been updated; an AccServerConnectException from any step is
  /// logged and rethrown, and any other exception is logged and turns into false.
  /// </summary>
  public async Task<bool> CredentialLoginAsync(IAccSession session, string username, string password)
  {
    Guard.Against.Null(session);

    try
    {
      using var client = NewRpcClient(session);

      // The INITIATE result supplies the login token that AUTHENTICATE and FINALIZE both reuse, so
      // these three calls must stay in this order on the same client.
      var initResult = await InitiateAccRequest(session.ClientInfo!, username, client, AccClientServiceType.Login).ConfigureAwait(false);

      var authReq = await GetAuthenticateReq(username, password, initResult, client, AccClientServiceType.Login).ConfigureAwait(false);

      var sessionResponse = await FinalizeSessionResponse(authReq, client, AccClientServiceType.Login).ConfigureAwait(false);

      UpdateSession(session, sessionResponse);
      return true;
    }
    catch (AccServerConnectException ex)
    {
      this.Logger().Warning(ex, "ACC service connection error");
      throw;
    }
    catch (Exception ex)
    {
      this.Logger().Warning(ex, "ACC login service error");
    }

    return false;
  }

  /// <summary>
  /// Overwrites id, token and user info from the server reply; client info is replaced only when
  /// the reply carries it, otherwise the session keeps its old value. SessionId must be exactly 16
  /// bytes for the Guid constructor, or it throws.
  /// </summary>
  private static void UpdateSession(IAccSession session, Session sessionResponse)
  {
    session.Id = new Guid(sessionResponse.SessionId.ToByteArray());
    session.SessionToken = sessionResponse.SessionToken.ToByteArray();
    session.UserInfo = new AccUserInfo(sessionResponse.UserInfo);
    var clientInfo = sessionResponse.ClientInfo;
    if (clientInfo is not null)
    {
      // ClientHost stays null when the reply has no IPv4 address; otherwise it is built from the
      // AddrIpV4 integer.
      session.ClientInfo = new AccClientInfo
      {
        ClientId = new Guid(clientInfo.ClientId.ToByteArray()),
        ClientHost = clientInfo.ClientIp is not null ? new IPAddress(clientInfo.ClientIp.AddrIpV4).ToString() : null,
        ClientName = clientInfo.ClientMachineName
      };
    }
  }

  /// <summary>
  /// Any failure, including a null ClientInfo, is wrapped into AccServerConnectException, so the
  /// public callers rethrow it rather than return false.
  /// </summary>
  private async Task<AccRequestResult<InitiateRsp>> InitiateAccRequest(AccClientInfo
    clientInfo, string username, IAccRpcClient client, AccClientServiceType serviceType)
  {
    try
    {
      this.Logger().Debug("Sending INITIATE request");
      var initReq = new InitiateReq
      {
        Username = username,
        ClientInfo = new ClientInfo
        {
          ClientId = ByteString.CopyFrom(clientInfo.ClientId.ToByteArray()),
          ClientType = ClientType.IxvaTro,
          ClientVersion = new Version { Major = 8, Minor = 14 }
        }
      };
      var result = await client.SendMessage<InitiateReq, InitiateRsp>(serviceType, initReq).ConfigureAwait(false);
      this.Logger().Debug("INITIATE response received. StatusCode={StatusCode}", result.HttpResponse.StatusCode);
      return result;
    }
    catch (Exception ex)
    {
      this.Logger().Warning(ex, "Error sending INITIATE connection request.");
      throw new AccServerConnectException("Error sending INITIATE connection request.", ex);
    }
  }

  /// <summary>
  /// Sends only the login token from the AUTHENTICATE request and returns the Session inside the
  /// FINALIZE reply; any failure becomes AccServerConnectException.
  /// </summary>
  private async Task<Session> FinalizeSessionResponse(AuthenticateReq authReq, IAccRpcClient client, AccClientServiceType serviceType)
  {
    try
    {
      this.Logger().Debug("Sending FINALIZE request");

      var finalReq = new FinalizeReq
      {
        LoginToken = authReq.LoginToken
      };

      var finalResult = await client.SendMessage<FinalizeReq, FinalizeRsp>(serviceType, finalReq).ConfigureAwait(false);
      var sessionResponse = finalResult.Data.Session;

      this.Logger().Debug("FINALIZE response received. StatusCode={StatusCode}", finalResult.HttpResponse.StatusCode);
      return sessionResponse;
    }
    catch (Exception ex)
    {
      this.Logger().Warning(ex, "Error sending finalize connection request.");
      throw new AccServerConnectException("Error sending finalize connection request.", ex);
    }
  }

  /// <summary>
  /// Returns the request it built, not the server's reply, so the caller can read its LoginToken;
  /// the AuthenticateRsp is only logged. Unlike the other steps it does not wrap exceptions, so a
  /// failure here makes CredentialLoginAsync return false instead of throwing.
  /// </summary>
  private async Task<AuthenticateReq> GetAuthenticateReq(string username,
    string password, AccRequestResult<InitiateRsp> initResult, IAccRpcClient client, AccClientServiceType serviceType)
  {
    this.Logger().Debug("Sending AUTHENTICATE request");

    var authReq = new AuthenticateReq
    {
      LoginToken = initResult.Data.LoginToken,
      Params = new AuthReqParams
      {
        Type = AuthType.Credpair,
        CredPair = new AuthReqParamsCredPair
        {
          Username = username,
          Password = password
        }
      }
    };

    var authResult = await client.SendMessage<AuthenticateReq, AuthenticateRsp>(serviceType, authReq).ConfigureAwait(false);

    this.Logger().Debug("AUTHENTICATE response received. StatusCode={StatusCode}", authResult.HttpResponse.StatusCode);
    return authReq;
  }

  /// <summary>
  /// Requires session.SessionToken to be set; the null-forgiving access throws otherwise, which
  /// ends in a logged false.
  /// </summary>
  public async Task<bool> CreateSessionFromSessionTokenAsync(IAccSession session)
  {
    Guard.Against.Null(session);

    try
    {
      using var client = NewRpcClient(session);

      this.Logger().Debug("Sending CreateSessionFromSessionToken request");

      // The token is sent as uppercase hex with the dashes stripped: bytes 0x1A, 0x2B give "1A-2B"
      // and then "1A2B".
      var authReq = new CreateSessionFromSessionTokenReq
      {
        SessionToken = BitConverter.ToString(session.SessionToken!.ToArray()).Replace("-", string.Empty, StringComparison.Ordinal)
      };

      var finalResult = await client.SendMessage<CreateSessionFromSessionTokenReq, CreateSessionFromSessionTokenRsp>(AccClientServiceType.Login, authReq).ConfigureAwait(false);

      this.Logger().Debug("CreateSessionFromSessionToken response received. StatusCode={StatusCode}", finalResult.HttpResponse.StatusCode);
      Session sessionResponse = finalResult.Data.Session;

      UpdateSession(session, sessionResponse);
      return true;
    }
    catch (AccServerConnectException ex)
    {
      this.Logger().Warning(ex, "ACC service connection error");
      throw;
    }
    catch (Exception ex)
    {
      this.Logger().Warning(ex, "ACC login service error");
    }

    return false;
  }

  /// <summary>
  /// Generates a 2048-bit RSA key and a self-signed SHA-256 certificate valid from one day before
  /// now to one day after. It stores a public-only copy locally and returns signing credentials
  /// built on the certificate that holds the private key.
  /// </summary>
  private static SigningCredentials CreateSystemInternalLoginCredentials()
  {
    var subject = new X500DistinguishedName($"CN={Branding.ProductShortName} {LocalLoginCertFriendlyName}, OU={Branding.BusinessUnit}, O={Branding.Publisher}");

    using var key = RSA.Create(2048);
    var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256,
      RSASignaturePadding.Pkcs1);
    var nonExportableCertificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
    // Re-importing only the Cert export gives a copy without the private key; that copy is what
    // gets stored or written to disk.
    using var certificate =
      new X509Certificate2(nonExportableCertificate.Export(X509ContentType.Cert));

    // LocalMachine on Windows, CurrentUser elsewhere; the note below explains the non-Windows
    // case.
    using var store = new X509Store(LocalCertsStoreName,
      OperatingSystem.IsWindows() ? StoreLocation.LocalMachine : StoreLocation.CurrentUser,
      OpenFlags.ReadWrite);
    // On Windows, earlier certificates are found by friendly name, removed, and the new one added,
    // so the store ends up with one certificate of that name.
    if (OperatingSystem.IsWindows())
    {
      certificate.FriendlyName = LocalLoginCertFriendlyName;
      foreach (var cert in store.Certificates)
      {
        if (cert.FriendlyName == LocalLoginCertFriendlyName)
        {
          store.Remove(cert);
        }
      }

      store.Add(certificate);
    }
    else
    {
      // On Linux/MacOS, .NET Core uses the "LocalMachine" store as a not-writeable collection containing the certificates
      // for the system's root CA.  This collection is essentially sourced from /etc/ssl/certs (though the default location
      // varies depending on the specific version of Linux) plus whatever extra certificates have been installed via the
      // `dotnet dev-certs https` command - which has the effect of installing the dev cert in the trusted root folder.
      // To provide a location in which to install certificates programmatically, .NET Core functionally implements
      // its own certificate store just below ~/.dotnet/corefx/cryptography/x509stores/LocalCertsStoreName.
      foreach (var cert in store.Certificates)
      {
        // Here earlier certificates are matched by subject, which this method builds from the same
        // values on each call.
        if (cert.SubjectName.Name == certificate.SubjectName.Name)
        {
          store.Remove(cert);
        }
      }

      var certPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".dotnet", "corefx",
        "cryptography", "x509stores", LocalCertsStoreName.ToLowerInvariant());
      Directory.CreateDirectory(certPath);
      // One file per certificate, named by its thumbprint; FileMode.Create overwrites a file of
      // the same name.
      using var fileStream = File.Open(Path.Combine(certPath, $"{certificate.Thumbprint}.pfx"), FileMode.Create);
      var raw = certificate.Export(X509ContentType.Pfx);
      fileStream.Write(raw, 0, raw.Length);
    }

    // The key comes from the certificate created with the private key, so the resulting JWT is
    // RS256-signed.
    return new SigningCredentials(new X509SecurityKey(nonExportableCertificate), SecurityAlgorithms.RsaSha256);
  }

  /// <summary>
  /// Performs a local login without the use of username or password.
  /// </summary>
  /// <param name="session">The session.</param>
  /// <param name="username">The username to use for the login.</param>
  /// <param name="cancellationToken">The cancellation token.</param>
  public async Task<bool> InternalCertificateLoginAsync(IAccSession session, string username, CancellationToken cancellationToken = default)
  {
    // Uses the helper's default client type, Integration.
    return await CertificateLoginAsyncHelper(session, username, cancellationToken: cancellationToken).ConfigureAwait(false);
  }

  /// <summary>
  /// Performs a local login without the use of username or password.
  /// </summary>
  /// <param name="session">The session.</param>
  /// <param name="username">The username to use for the login.</param>
  /// <param name="loginClientType">Configures client type for login process</param>
  /// <param name="cancellationToken">The cancellation token.</param>
  public async Task<bool> CertificateLoginAsync(IAccSession session, string username, ClientType loginClientType, CancellationToken cancellationToken = default)
  {
    // Passes the caller's client type through to the INITIATE request.
    return await CertificateLoginAsyncHelper(session, username, loginClientType, cancellationToken).ConfigureAwait(false);
  }

  /// <summary>
  /// Performs a local login without the use of username or password.
  /// </summary>
  /// <param name="session">The session.</param>
  /// <param name="userId">The username to use for the login.</param>
  /// <param name="loginClientType">[OPTIONAL] Configures client type for login process</param>
  /// <param name="cancellationToken">The cancellation token.</param>
  private async Task<bool> CertificateLoginAsyncHelper(IAccSession session, string userId, ClientType loginClientType = ClientType.Integration,
    CancellationToken cancellationToken = default)
  {
    Guard.Against.Null(session);

    // The wait happens before the try, so a cancelled wait throws without calling Release on a
    // semaphore it never took.
    await CertificateLoginSemaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
    try
    {
      // The audience is the session's server id, and the credentials come from a new certificate
      // on every call; failures while building them are logged by the outer catch and rethrown.
      var tokenDescriptor = new SecurityTokenDescriptor()
      {
        Audience = session.ServerInfo.ServerId.ToString(),
        SigningCredentials = CreateSystemInternalLoginCredentials(),
        Claims = new Dictionary<string, object>()
        {
          { LegacyUserIdClaimKey, userId }
        },
      };

      // Inside this block, connection errors are rethrown and any other error is logged and yields
      // false.
      try
      {
        using var client = NewRpcClient(session);

        this.Logger().Debug("Sending INITIATE request");

        // ClientInfo! needs a client id already on the session; a null here is caught below and
        // gives false.
        var initReq = new InitiateReq
        {
          Username = userId,
          ClientInfo = new ClientInfo
          {
            ClientType = loginClientType,
            ClientId = ByteString.CopyFrom(session.ClientInfo!.ClientId.ToByteArray()),
            ClientVersion = new Version { Major = 8, Minor = 14 }
          },
          OneStepLoginData = new OneStepLoginData
          {
            OauthIdToken = new JwtSecurityTokenHandler().CreateEncodedJwt(tokenDescriptor),
          },
        };

        var initResult = await client.SendMessage<InitiateReq, InitiateRsp>(AccClientServiceType.Login, initReq, cancellationToken: cancellationToken).ConfigureAwait(false);

        this.Logger().Debug("INITIATE response received. StatusCode={StatusCode}", initResult.HttpResponse.StatusCode);
        var sessionResponse = initResult.Data.Session;

        UpdateSession(session, sessionResponse);
        return true;
      }
      catch (AccServerConnectException)
      {
        this.Logger().Warning("ACC service connection error");
        throw;
      }
      catch (Exception ex)
      {
        this.Logger().Warning(ex, "Login error");
      }

      return false;
    }
    catch (Exception)
    {
      this.Logger().Warning("Could not create login credentials");
      throw;
    }
    finally
    {
      // Runs on every exit after the wait succeeded, including rethrows and the false return.
      CertificateLoginSemaphore.Release();
    }
  }

  /// <summary>
  /// Has no null guard on session, unlike the other public methods, and leaves the session's fields
  /// unchanged. Returns true when the LOGOUT reply carries data; connection errors propagate, and
  /// other errors give false.
  /// </summary>
  public async Task<bool> LogoutAsync(IAccSession session)
  {
    try
    {
      using var client = NewRpcClient(session);

      this.Logger().Debug("Sending LOGOUT request");

      var emptyReq = new LogoutReq();

      var result = await client.SendMessage<LogoutReq, LogoutRsp>(AccClientServiceType.Login, emptyReq).ConfigureAwait(false);

      this.Logger().Debug("LOGOUT response received. StatusCode={StatusCode}", result.HttpResponse.StatusCode);

      return result.Data is not null;
    }
    catch (AccServerConnectException ex)
    {
      this.Logger().Warning(ex, "ACC service connection error");
      throw;
    }
    catch (Exception ex)
    {
      this.Logger().Warning(ex, "Logout error");
    }

    return false;
  }
}
