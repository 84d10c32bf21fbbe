/*
 * An exception for failed installations that carries FailureReasonCodes alongside the usual
 * message and inner exception. Constructors that take no codes set None. The property has a
 * setter, so handlers can adjust the codes after the exception is created.
 */
using IxvaTro.Common.Enums;

namespace IxvaTro.Common.Exceptions
{
    public class InstallationFailedException : Exception
    {
        public InstallationFailedException()
        {
            // Every constructor without a codes argument sets None, so FailureReasonCodes is
            // always initialised.
            FailureReasonCodes = FailureReasonCodes.None;
        }

        public InstallationFailedException(string message)
            : base(message)
        {
            FailureReasonCodes = FailureReasonCodes.None;
        }

        public InstallationFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
            FailureReasonCodes = FailureReasonCodes.None;
        }

        public InstallationFailedException(string message, Exception innerException, FailureReasonCodes failureReasonCodes)
            : base(message, innerException)
        {
            FailureReasonCodes = failureReasonCodes;
        }

        public InstallationFailedException(FailureReasonCodes failureReasonCodes)
        {
            FailureReasonCodes = failureReasonCodes;
        }

        public FailureReasonCodes FailureReasonCodes { get; set; }
    }
}
