/*
 * Serializes OData primitive values by forwarding every call to one shared stock primitive
 * serializer. The expected type is narrowed to a primitive reference first, so type definitions
 * reach that serializer in their primitive form.
 */
using Microsoft.AspNetCore.OData.Formatter.Serialization;
using Microsoft.OData;
using Microsoft.OData.Edm;

namespace Zalvivan.Server.Net.Bootstrap;

public class TqODataPrimitiveSerializer : ODataEdmTypeSerializer
{
    /// <summary>
    /// This shared instance does the actual writing, and Instance below is the object the provider
    /// returns.
    /// </summary>
    private static readonly ODataPrimitiveSerializer ODataInstance = new ODataPrimitiveSerializer();
    public static readonly TqODataPrimitiveSerializer Instance = new TqODataPrimitiveSerializer();

    public TqODataPrimitiveSerializer()
        : base(ODataPayloadKind.Property)
    {
    }

    public override Task WriteObjectAsync(object graph, Type type, ODataMessageWriter messageWriter, ODataSerializerContext writeContext)
        => ODataInstance.WriteObjectAsync(graph, type, messageWriter, writeContext);

    /// <summary>
    /// AsPrimitive lets a type-definition reference be handled as its underlying primitive by the
    /// stock serializer.
    /// </summary>
    public override ODataValue CreateODataValue(object graph, IEdmTypeReference expectedType, ODataSerializerContext writeContext)
        => ODataInstance.CreateODataValue(graph, expectedType.AsPrimitive(), writeContext);


}
