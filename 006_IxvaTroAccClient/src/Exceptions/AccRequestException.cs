/*
 * Carries an optional numeric error code and reason alongside the message. Only the three-argument
 * constructor sets them; the others leave ErrorCode at 0 and ErrorReason empty, so
 * IsAuthenticationError is true only when that constructor received -325.
 */
namespace IxvaTro.AccClient.Exceptions
{
    public class AccRequestException : Exception
    {
        public AccRequestException() { }

        public AccRequestException(string message) : base(message) { }

        public AccRequestException(string message, Exception innerException) : base(message, innerException) { }

        public AccRequestException(string message, int errorCode, string errorReason) : base(message)
        {
            ErrorCode = errorCode;
            ErrorReason = errorReason;
        }

        public int ErrorCode { get; }
        public string ErrorReason { get; } = string.Empty;

        public bool IsAuthenticationError => ErrorCode == -325;
    }
}
