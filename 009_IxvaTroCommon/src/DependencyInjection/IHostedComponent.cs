namespace IxvaTro.Common.DependencyInjection
{
    // used with ASP.NET core Services and BackgroundServices  
    public interface IHostedComponent
    {
        Task StartAsync(CancellationToken token);
        /// <summary>
        /// The default stop does nothing, so components that only start can omit it.
        /// </summary>
        Task StopAsync(CancellationToken token) => Task.CompletedTask;

        // order initialization from high to low
        public int Order => int.MaxValue;
    }
}
