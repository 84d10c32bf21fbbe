/*
 * Skips authentication: one shared instance always reports an authenticated result with no tokens,
 * revocation always reports false, and Initialize does nothing.
 */
namespace Zalvivan.Net
{
    public sealed class TqNullAuthenticator : ITqAuthenticator
    {
        static TqNullAuthenticator() { }
        private TqNullAuthenticator() { }

        public static TqNullAuthenticator Instance { get; } = new TqNullAuthenticator();

        /// <summary>
        /// Shared by every caller, so a change to its properties shows through all uses.
        /// </summary>
        private static readonly TqAuthResult AuthResultInstance = new TqAuthResult()
        {
            Authenticated = true,
        };

        public TqAuthResult AuthResult => AuthResultInstance;

        public Task<TqAuthResult?> AuthenticateAsync()
        {
            return Task.FromResult<TqAuthResult?>(AuthResultInstance);
        }

        public Task<bool> RevokeTokenAsync()
        {
            return Task.FromResult(false);
        }    

        public void Initialize(HttpClient httpClient, Uri endpoint)
        {}
    }
}
