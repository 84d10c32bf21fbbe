/*
 * A health check that is run in order, evaluated in full or quick mode, and can try to correct
 * itself.
 */
using System.Threading.Tasks;

namespace IxvaTro.Framework.Api.Health
{
    public interface IHealthCheckItem
    {
        int Order { get; }
        string Name { get; }
        Task<bool> Evaluate(bool full);
        Task<bool> ApplyCorrection();
    }
}
