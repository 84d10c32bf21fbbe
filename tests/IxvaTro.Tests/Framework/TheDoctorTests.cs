using IxvaTro.Common.Threading;
using IxvaTro.Framework.Api.Health;
using IxvaTro.Framework.Kernel.Health;
using Microsoft.Extensions.Hosting.Internal;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace IxvaTro.Tests.Framework;

/// <summary>
/// 013 TheDoctor.Checkup with an item evaluated as 010 AccSyncService is: a full evaluation always
/// fails (to ask for a correction), a partial one passes once corrected. Items ordered after such an
/// item (014 MqttClient's among them) are checked only when its correction counts.
/// </summary>
public sealed class TheDoctorTests
{
    [Fact]
    public async Task Checkup_CountsACorrectionThatWorked_ForAnItemWhoseFullEvaluationAlwaysFails()
    {
        var lifetime = new ApplicationLifetime(NullLogger<ApplicationLifetime>.Instance);
        lifetime.NotifyStarted();
        var item = new SessionItem();
        var doctor = new TheDoctor([item], new TaskSerializer(), lifetime);

        // As the scheduler's retries ask: a full checkup.
        Assert.Equal(new CheckupResult(ProblemsWereDetected: true, ProblemsCurrentlyExist: false), await doctor.Checkup(true));
        Assert.Equal(new CheckupResult(ProblemsWereDetected: false, ProblemsCurrentlyExist: false), await doctor.Checkup(false));
        Assert.Equal(1, item.Corrections);
    }

    private sealed class SessionItem : IHealthCheckItem
    {
        public int Corrections;
        public int Order => 100_001;
        public string Name => "ACCSYNC";
        public Task<bool> Evaluate(bool full) => Task.FromResult(!full && Corrections > 0);
        public Task<bool> ApplyCorrection() => Task.FromResult(++Corrections > 0);
    }
}
