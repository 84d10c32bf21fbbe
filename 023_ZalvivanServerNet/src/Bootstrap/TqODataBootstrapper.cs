using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.OData;
using Microsoft.AspNetCore.OData.Edm;
using Microsoft.AspNetCore.OData.Formatter.Deserialization;
using Microsoft.AspNetCore.OData.Formatter.Serialization;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OData.Edm;
using Microsoft.OData.Edm.Csdl;
using Microsoft.OData.Edm.Validation;
using Microsoft.OData.ModelBuilder;
using System.Text;
using System.Text.Json;
using Zalvivan.Net.Util;
using Zalvivan.V1;

namespace Zalvivan.Server.Net.Bootstrap
{
    /// <summary>
    /// Scaffolding for bootstraping the OData infrastructure.
    /// </summary>
    public static class TqODataBootstrapper
    {
        /// <summary>
        /// The standard OData API prefix for Zalvivan routes.
        /// </summary>
        public const string ApiPrefix = "tq";

        /// <summary>
        /// The settings used when the OData pipeline receives a paginated response.
        /// </summary>
        public static ODataQuerySettings Settings { get; } = new()
        {
            PageSize = 500,
            EnsureStableOrdering = true
        };

        /// <summary>
        /// Configures the OData services for the Zalvivan API.
        /// </summary>
        /// <param name="mvcBuilder">The MVC builder instance to configure the OData services on.</param>
        /// <returns>The same MVC builder instance for chaining.</returns>
        public static IMvcBuilder AddZalvivanOData(this IMvcBuilder mvcBuilder)
        {
            return mvcBuilder.ConfigureZalvivanOData(new TqODataOptions());
        }

        /// <summary>
        /// Configures the OData service for the Zalvivan API with custom options.
        /// </summary>
        /// <param name="mvcBuilder">The MVC builder instance to configure the OData services on.</param>
        /// <param name="options">The options that configure the OData services.</param>
        /// <returns>The same MVC builder instance for chaining.</returns>
        public static IMvcBuilder AddZalvivanOData(this IMvcBuilder mvcBuilder, TqODataOptions options)
        {
            return mvcBuilder.ConfigureZalvivanOData(options);
        }

        /// <summary>
        /// Configures the version middleware.
        /// </summary>
        /// <param name="app">The app builder for the backend.</param>
        public static IApplicationBuilder UseZalvivanVersionMiddleware(this IApplicationBuilder app)
        {
            return app.UseMiddleware<TqVersionHeaderMiddleware>();
        }

        /// <summary>
        /// Parses <see cref="IEdmModel"/> from a string containing JSON EDM.
        /// </summary>
        /// <param name="edm">The string containing the CSDL or EDM.</param>
        /// <param name="version">The API version of the string.</param>
        /// <returns>The corresponding <see cref="IEdmModel"/>.</returns>
        /// <exception cref="InvalidOperationException">If the EDM is not valid</exception>
        public static IEdmModel ParseEdmJson(string edm, string version)
        {
            var reader = new Utf8JsonReader(Encoding.UTF8.GetBytes(edm));
            // The open types below depend on this annotation being registered first.
            if (CsdlReader.TryParse(ref reader, out var model, out var parseErrors))
            {
                // This gets the "DynamicPropertyDictionaryAnnotation" to initialize
                // This in turn is necessary for correct deserialization of
                // open types used in the API
                model.SetAnnotationValue<IODataTypeMapper>(
                    model,
                    new TqODataTypeMapper()
                );

                // FindType returns null if the type is absent from this schema version.
                var accessibleOperationsType = model.FindType(typeof(AccessibleOperations).FullName);
                if (accessibleOperationsType != null)
                {
                    model.SetAnnotationValue(
                        accessibleOperationsType,
                        new DynamicPropertyDictionaryAnnotation(
                            typeof(AccessibleOperations).GetProperty(nameof(AccessibleOperations.Entries))!
                        )
                    );
                }

                var stringMapType = model.FindType(typeof(StringMap).FullName);
                if (stringMapType != null)
                {
                    model.SetAnnotationValue(
                        stringMapType,
                        new DynamicPropertyDictionaryAnnotation(
                            typeof(StringMap).GetProperty(nameof(StringMap.Entries))!
                        )
                    );
                }

                var propertyMetadataMapType = model.FindType(typeof(PropertyMetadataMap).FullName);
                if (propertyMetadataMapType != null)
                {
                    model.SetAnnotationValue(
                        propertyMetadataMapType,
                        new DynamicPropertyDictionaryAnnotation(
                            typeof(PropertyMetadataMap).GetProperty(nameof(PropertyMetadataMap.Entries))!
                        )
                    );
                }
                return model;
            }

            // Only the version is reported; the parse errors are not included in the message.
            throw new InvalidOperationException($"CSDL {version} is corrupted!");
        }

        private static void ConfigureODataServices(IServiceCollection svc)
        {
            svc
                .AddSingleton<IODataSerializerProvider, TqODataSerializerProvider>()
                .AddSingleton<IODataDeserializerProvider, TqODataDeserializerProvider>()
                .AddSingleton(Settings);
        }

        private static IMvcBuilder ConfigureZalvivanOData(this IMvcBuilder mvcBuilder, TqODataOptions options)
        {
            return mvcBuilder.AddOData(odata =>
                {
                    // These query options apply to every route added below; a null MaxTop leaves
                    // the limit unset.
                    odata
                        .Count()
                        .Filter()
                        .Expand()
                        .OrderBy()
                        .Select()
                        .SetMaxTop(options.MaxTop)
                        .SkipToken();

                    // Each stored schema version gets its own route, e.g. version v1 is served
                    // under tq/v1.
                    foreach ((string version, string edm) in CsdlCollector.ReadAllCsdlFiles())
                    {
                        odata.AddRouteComponents($"{ApiPrefix}/{version}", ParseEdmJson(edm, version), ConfigureODataServices);
                    }
                }
            );
        }
    }
}
