/*
 * Maps CLR types to EDM type references by preferring the qualified name from ResourceTypeLookup
 * and falling back to the default mapper when the model declares no matching type.
 */
using Microsoft.AspNetCore.OData;
using Microsoft.AspNetCore.OData.Edm;
using Microsoft.OData.Edm;
using Zalvivan.Net.Util;
using Zalvivan.V1;

namespace Zalvivan.Server.Net.Bootstrap;

internal class TqODataTypeMapper : DefaultODataTypeMapper
{
    public override IEdmTypeReference? GetEdmTypeReference(IEdmModel edmModel, Type clrType)
    {
        // Lookup the attribute for the type
        string qualifiedName = ResourceTypeLookup.GetQualifiedEdmName(clrType);

        // An empty or null name skips the model lookup and leaves edmType null.
        IEdmSchemaType? edmType = string.IsNullOrEmpty(qualifiedName) ? null : edmModel.FindDeclaredType(qualifiedName);
        // Found entity and complex types become nullable references, while null or any other
        // schema kind goes to the base mapper.
        IEdmTypeReference edmReference = edmType switch {
            IEdmEntityType edmEntityType => new EdmEntityTypeReference(edmEntityType, true),
            IEdmComplexType edmComplexType => new EdmComplexTypeReference(edmComplexType, true),
            _ => base.GetEdmTypeReference(edmModel, clrType)!
        };

        return edmReference;
    }
}
