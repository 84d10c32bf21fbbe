/*
 * Contract for announcing that a session's token revocation succeeded.
 */
namespace IxvaTro.Framework.Authentication;

public interface IAuthenticationPublisher
{
    Task PublishTokenRevocationSuccessful(string revokedSessionId);
}
