/*
 * Chooses OData deserializers so that type definitions in the model are read as their underlying
 * primitive types. The provider unwraps a type definition before picking a deserializer, and sends
 * non-delta collections whose elements are neither entities nor complex types to one custom
 * collection deserializer, which unwraps the element type the same way before calling the base
 * reader.
 */
using System.Collections;
using Microsoft.AspNetCore.OData.Formatter.Deserialization;
using Microsoft.AspNetCore.OData.Formatter.Serialization;
using Microsoft.OData;
using Microsoft.OData.Edm;

namespace Zalvivan.Server.Net.Bootstrap
{
    internal class TqODataCollectionDeserializer : ODataCollectionDeserializer
    {
        public TqODataCollectionDeserializer(IODataDeserializerProvider deserializerProvider) : base(deserializerProvider)
        {
        }

        public override IEnumerable ReadCollectionValue(
            ODataCollectionValue collectionValue,
            IEdmTypeReference elementType,
            ODataDeserializerContext readContext)
        {
            // The element type of a collection is unwrapped here too, since the provider only
            // unwrapped the outer collection type.
            if (elementType.IsTypeDefinition())
            {
                elementType = elementType.AsPrimitive();
            }

            return base.ReadCollectionValue(collectionValue, elementType, readContext);
        }
    }

    /// <summary>
    /// OData deserializer provider that supports the type mapper.
    /// </summary>
    public class TqODataDeserializerProvider : ODataDeserializerProvider
    {
        private readonly TqODataCollectionDeserializer collectionDeserializer;

        /// <summary>
        /// Constructs the deserializer provider.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        public TqODataDeserializerProvider(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            // One instance is built per provider and given this provider, so element values are
            // resolved through the same overrides.
            collectionDeserializer = new TqODataCollectionDeserializer(this);
        }

        /// <inheritdoc />
        public override IODataEdmTypeDeserializer GetEdmTypeDeserializer(IEdmTypeReference edmType, bool isDelta = false)
        {
            if (edmType is null)
            {
                throw new ArgumentNullException(nameof(edmType));
            }

            if (edmType.IsTypeDefinition())
            {
                edmType = edmType.AsPrimitive();
            }

            // Delta payloads and collections of entities or complex types keep the base
            // deserializers; a collection of strings or enums goes to the custom one.
            if (!isDelta && edmType.IsCollection())
            {
                var cedmType = edmType.AsCollection();
                if (!cedmType.ElementType().IsEntity() && !cedmType.ElementType().IsComplex())
                {
                    // return the custom deserializer.
                    return this.collectionDeserializer;
                }
            }

            return base.GetEdmTypeDeserializer(edmType, isDelta);
        }
    }
}
