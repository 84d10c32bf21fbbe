/*
 * Serializer provider that sends primitive types, including type definitions unwrapped to their
 * primitive form, to the shared TqODataPrimitiveSerializer and leaves other kinds to the default
 * provider.
 */
using Microsoft.AspNetCore.OData.Formatter.Serialization;
using Microsoft.OData.Edm;

namespace Zalvivan.Server.Net.Bootstrap;

public class TqODataSerializerProvider(IServiceProvider serviceProvider) : ODataSerializerProvider(serviceProvider)
{

    public override IODataEdmTypeSerializer GetEdmTypeSerializer(IEdmTypeReference edmType)
    {
        if (edmType == null)
        {
            throw new ArgumentNullException(nameof(edmType));
        }

        // Unwrapping first lets a type definition pass the primitive check below.
        if (edmType.IsTypeDefinition())
        {
            edmType = edmType.AsPrimitive();
        }
            
        if (edmType.TypeKind() == EdmTypeKind.Primitive)
        {
            return TqODataPrimitiveSerializer.Instance;
        }

        return base.GetEdmTypeSerializer(edmType);
    }

}
