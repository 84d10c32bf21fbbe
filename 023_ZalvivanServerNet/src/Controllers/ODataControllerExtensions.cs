using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.OData.Abstracts;
using Microsoft.AspNetCore.OData.Extensions;
using Microsoft.AspNetCore.OData.Results;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using System.Diagnostics.CodeAnalysis;

namespace Zalvivan.Server.Net.Controllers
{
    /// <summary>
    /// Extensions for <see cref="ODataController"/>.
    /// </summary>
    public static class ODataControllerExtensions
    {
        /// <summary>
        /// No longer needed.
        /// </summary>
        [Obsolete("No longer necessary to call this function", false)]
        public static void AdjustPathSoCreatedWorks(this ODataController controller)
        {
        }

        /// <summary>
        /// Gets the OData feature for the current request.
        /// </summary>
        /// <param name="controller">The controller handling the request.</param>
        /// <returns>The <see cref="IODataFeature"/> associated with the current request, if any.</returns>
        [return: NotNullIfNotNull(nameof(controller))]
        public static IODataFeature? ODataFeature(this ODataController? controller)
        {
            // Returns null only when the controller is null, matching the NotNullIfNotNull
            // contract.
            return controller?.HttpContext.ODataFeature();
        }
    }
}
