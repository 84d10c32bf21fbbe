using System.Threading.Tasks;

namespace IxvaTro.InstallationManager.Interfaces
{
    /// <summary>
    /// The two members work against each other: one takes the update right, the other keeps the
    /// update service from taking it.
    /// </summary>
    public interface IUpdateMutex
    {
        /// <summary>
        /// Acquires exclusive right to update immediately.
        /// Only one process can update software at the same time, singleton service.
        /// </summary>
        Task AcquireExclusiveRightToUpdate();

        /// <summary>
        /// Locks out the update service from acquiring the exclusive right to update.
        /// </summary>
        void LockOutUpdateService();
    }
}
