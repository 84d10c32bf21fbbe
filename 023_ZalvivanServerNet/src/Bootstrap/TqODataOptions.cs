namespace Zalvivan.Server.Net.Bootstrap
{
    /// <summary>
    /// Options used when bootstrapping the OData API service.
    /// </summary>
    public class TqODataOptions
    {
        /// <summary>
        /// The maximum value allowed for the $top query option.
        /// </summary>
        public int? MaxTop { get; set; }
    }
}
