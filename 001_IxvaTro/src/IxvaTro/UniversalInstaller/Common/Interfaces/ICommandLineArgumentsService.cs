namespace IxvaTro.UniversalInstaller.Common.Interfaces
{
    /// <summary>
    /// args is params, so ProcessArguments may be called with no arguments.
    /// </summary>
    public interface ICommandLineArgumentsService
    {
        /// <summary>  
        /// Process the command line arguments  
        /// </summary>  
        public bool ProcessArguments(params string[] args);
    }
}
