namespace IxvaTro.Common.DependencyInjection
{
    // initialization/asynchronously setup service to be run by container after start
    // honors ordering
    public interface IApplicationInitializer
    {
        Task Init(CancellationToken cancellationToken);

        /// <summary>
        /// Default interface members are visible only through the interface. Implementers that
        /// don't define Order get int.MaxValue.
        /// </summary>
        public int Order => int.MaxValue;
    }
}
