/*
 * Tracks a cycle in which plan A is tried for maximumTimeForPlanA and reports when plan B is due;
 * the constructor leaves the plan-B deadline expired, so the first call starts a cycle.
 */
using System;
using DotNext.Threading;
using Timeout = DotNext.Threading.Timeout;

namespace IxvaTro.Common.Retry;

public class PlanB
{
    private readonly TimeSpan maximumTimeForPlanA;
    private Timeout planBDeadline;
    private Timeout planADeadline;

    public PlanB(TimeSpan maximumTimeForPlanA)
    {
        this.maximumTimeForPlanA = maximumTimeForPlanA;
        this.planBDeadline = Timeout.Expired;
        this.planADeadline = Timeout.Infinite;
    }

    public bool ShouldExecutePlanB()
    {
        if (this.planBDeadline.IsExpired)
        {
            // Plan B's window is 1.5 times plan A's: with 10 s, a call between 10 s and 15 s
            // returns true, while a first call after 15 s starts a new cycle and returns false.
            this.planBDeadline = new Timeout(maximumTimeForPlanA * 1.5);
            this.planADeadline = new Timeout(maximumTimeForPlanA);
        }

        if (this.planADeadline.IsExpired)
        {
            this.planBDeadline = Timeout.Expired;
            return true;
        }

        return false;
    }
}
