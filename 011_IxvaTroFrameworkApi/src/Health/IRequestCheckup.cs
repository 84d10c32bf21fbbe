/*
 * Lets callers request a health checkup and be told when problems are found and resolved.
 */
using System;

namespace IxvaTro.Framework.Api.Health
{
    public interface IRequestCheckup
    {
        event EventHandler ProblemsWereDetectedAndResolved;

        void RequestCheckup();
    }
}
