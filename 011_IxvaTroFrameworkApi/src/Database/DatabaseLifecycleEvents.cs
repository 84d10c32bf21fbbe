namespace IxvaTro.Framework.Api.Database
{
    /// <summary>
    /// Constants to be used when firing database lifecycle events
    /// </summary>
    public static class DatabaseLifecycleEvents
    {
        /// <summary>
        /// nameof keeps each value equal to its constant's name, for example "DatabaseMerged".
        /// </summary>
        public const string DatabaseInitialized = nameof(DatabaseInitialized);
        public const string DatabaseMerged = nameof(DatabaseMerged);
    }
}
