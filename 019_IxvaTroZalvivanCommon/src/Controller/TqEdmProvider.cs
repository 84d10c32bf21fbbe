/*
 * Builds the EDM model once from the CSDL text that CsdlCollector returns under "V1", parsed as
 * JSON CSDL. Because the model is built by a static initializer, invalid CSDL throws
 * InvalidOperationException, wrapped as a type-initialization failure, on first access.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.OData.Edm;
using Microsoft.OData.Edm.Csdl;
using Microsoft.OData.UriParser;
using System.Text;
using System.Text.Json;
using Zalvivan.Net.Util;
using Zalvivan.V1;

namespace IxvaTro.Zalvivan.Common.Controller;

public static class TqEdmProvider
{
    public static IEdmModel EdmModel { get; } = BuildEdmFromCsdl();

    private static IEdmModel BuildEdmFromCsdl()
    {
        var csdl = CsdlCollector.ReadAllCsdlFiles()["V1"];
        var json = Encoding.UTF8.GetBytes(csdl);
        var reader = new Utf8JsonReader(json);

        if (!CsdlReader.TryParse(ref reader, out var model, out var errors))
        {
            throw new InvalidOperationException("Embedded CSDL is invalid: " + string.Join(", ", errors));
        }

        return model;
    }
    /// <summary>
    /// Builds query options over an empty default request and an empty OData path, for tests that
    /// need options without routing.
    /// </summary>
    public static ODataQueryOptions<T> GetODataQueryOptionsForTest<T>() where T : Resource, new()
    {
        var request = new DefaultHttpContext().Request;
        var context = new ODataQueryContext(EdmModel, typeof(T), new ODataPath());

        return new ODataQueryOptions<T>(context, request);
    }
}
