/*
 * Describes the "bookmarks" database schema as a set of entity descriptors. GetSchema builds two
 * entities: the Bookmark table and a join table that links bookmarks to resource nodes. Each
 * property descriptor is created once and then reused by reference in the entity's column list,
 * primary key, indexes and references. Entities takes its value from GetSchema once per schema
 * instance.
 */
using System.Collections.Generic;
using IxvaTro.Framework.Api.Entities.Schema;

namespace IxvaTro.Framework.Api.Models.Entities;

#nullable enable

#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended." when an extension property hides an existing property
#pragma warning disable 114 // Disable "CS0114: 'RaiseLaneChangedEvent(object, EventArgs)' hides inherited member 'Dictionary<,>.CollectionChanged()'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword.
#pragma warning disable 472 // Disable "CS0472: The result of the expression is always 'false' since 'item' is of type 'string'.
#pragma warning disable 612 // Disable "CS0612: '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649: Field is never assigned to..."
#pragma warning disable 1573 // Disable "CS1573: Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591: Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS0184: The given expression is never of the provided ('...') type"
#pragma warning disable 3016 // Disable "CS3016: Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8600
#pragma warning disable 8602
#pragma warning disable 8625
#pragma warning disable 8604
#pragma warning disable 8603
/// <inheritdoc />
[global::System.CodeDom.Compiler.GeneratedCode("IxvaTro.CodeGen", "1.0")]
public class BookmarksDbSchema : ISchema
{
    /// <summary>
    /// A fixed schema name that does not depend on instance state.
    /// </summary>
    public string Name => "bookmarks";

    /// <summary>
    /// Builds new lists on every call, so no caller shares mutable state with another. The Bookmark
    /// entity is added first and the join entity second, and callers that enumerate Entities see
    /// them in that order.
    /// </summary>
    internal static IEnumerable<Entity> GetSchema()
    {
        var entities = new List<Entity>();
		
		// Eleven columns are added in declaration order. Each maps the entity property name, taken
		// through nameof so a rename breaks the build, to a snake_case column. The third argument
		// is true only for Id, CreationTime and LastModified.
		var Bookmark_Properties = new List<EntityProperty>();
		var Bookmark_Property_Id = new EntityProperty(nameof(Bookmark.Id), "id", true);
		Bookmark_Properties.Add(Bookmark_Property_Id);
		var Bookmark_Property_UserId = new EntityProperty(nameof(Bookmark.UserId), "user_id", false);
		Bookmark_Properties.Add(Bookmark_Property_UserId);
		var Bookmark_Property_Name = new EntityProperty(nameof(Bookmark.Name), "name", false);
		Bookmark_Properties.Add(Bookmark_Property_Name);
		var Bookmark_Property_Description = new EntityProperty(nameof(Bookmark.Description), "description", false);
		Bookmark_Properties.Add(Bookmark_Property_Description);
		var Bookmark_Property_DataSourceIds = new EntityProperty(nameof(Bookmark.DataSourceIds), "data_source_ids", false);
		Bookmark_Properties.Add(Bookmark_Property_DataSourceIds);
		var Bookmark_Property_IsPrivate = new EntityProperty(nameof(Bookmark.IsPrivate), "is_private", false);
		Bookmark_Properties.Add(Bookmark_Property_IsPrivate);
		var Bookmark_Property_IsProtected = new EntityProperty(nameof(Bookmark.IsProtected), "is_protected", false);
		Bookmark_Properties.Add(Bookmark_Property_IsProtected);
		var Bookmark_Property_StartTime = new EntityProperty(nameof(Bookmark.StartTime), "start_time", false);
		Bookmark_Properties.Add(Bookmark_Property_StartTime);
		var Bookmark_Property_EndTime = new EntityProperty(nameof(Bookmark.EndTime), "end_time", false);
		Bookmark_Properties.Add(Bookmark_Property_EndTime);
		var Bookmark_Property_CreationTime = new EntityProperty(nameof(Bookmark.CreationTime), "creation_time", true);
		Bookmark_Properties.Add(Bookmark_Property_CreationTime);
		var Bookmark_Property_LastModified = new EntityProperty(nameof(Bookmark.LastModified), "last_modified", true);
		Bookmark_Properties.Add(Bookmark_Property_LastModified);

		// The primary key is the single Id column, reusing the same descriptor instance that is in
		// the column list.
		var Bookmark_Property_PrimaryKey = new List<EntityProperty>()
		{
			Bookmark_Property_Id
		};

		// One non-unique index on UserId alone, which supports lookups of a user's bookmarks.
		var Bookmark_Property_Indices = new List<EntityIndex>()
		{
			new EntityIndex(new List<EntityProperty>()
			{
				Bookmark_Property_UserId
			})
		};

		// ResourceNodes has no column of its own ("n/a"). It is marked navigation-only and
		// skip-navigation, so the link to ResourceNode goes through the join table. That table's
		// name must stay equal to the table name given to the join entity below.
		var Bookmark_Property_References = new List<EntityReference>()
		{
			new EntityReference(typeof(ResourceNode), new EntityProperty(nameof(Bookmark.ResourceNodes), "n/a", false))
			{
				IsNavigationOnlyProperty = true,
				IsSkipNavigationProperty = true,
				JoinTableName = "vms_bookmark_resource_node_join",
				InverseNavigationPropertyName = "",
			},
		};
		
        // Bookmark declares no unique constraints, so the empty list is passed.
        var _Bookmark = new Entity(typeof(Bookmark), "vms_bookmark", Bookmark_Properties, Bookmark_Property_PrimaryKey, Bookmark_Property_References, Bookmark_Property_Indices, new List<EntityUniqueConstraint>());

		entities.Add(_Bookmark);
		

		// The join entity has three columns. Its third constructor argument is true for every
		// column.
		var BookmarkResourceNodeJoin_Properties = new List<EntityProperty>();
		var BookmarkResourceNodeJoin_Property_BookmarkId = new EntityProperty(nameof(BookmarkResourceNodeJoin.BookmarkId), "bookmark_id", true);
		BookmarkResourceNodeJoin_Properties.Add(BookmarkResourceNodeJoin_Property_BookmarkId);
		var BookmarkResourceNodeJoin_Property_ResourceNodeId = new EntityProperty(nameof(BookmarkResourceNodeJoin.ResourceNodeId), "resource_node_id", true);
		BookmarkResourceNodeJoin_Properties.Add(BookmarkResourceNodeJoin_Property_ResourceNodeId);
		var BookmarkResourceNodeJoin_Property_CreatedDate = new EntityProperty(nameof(BookmarkResourceNodeJoin.CreatedDate), "created_date", true);
		BookmarkResourceNodeJoin_Properties.Add(BookmarkResourceNodeJoin_Property_CreatedDate);
		
		// The composite key (BookmarkId, ResourceNodeId) lets a given bookmark–node pair appear at
		// most once.
		var BookmarkResourceNodeJoin_Property_PrimaryKey = new List<EntityProperty>()
		{
			BookmarkResourceNodeJoin_Property_BookmarkId, 
			BookmarkResourceNodeJoin_Property_ResourceNodeId
		};
		
		// Each foreign key names its own column both as the source property and as its Key. For
		// example, bookmark_id points to Bookmark and resource_node_id points to ResourceNode.
		var BookmarkResourceNodeJoin_Property_References = new List<EntityReference>()
		{
			new EntityReference(typeof(Bookmark), BookmarkResourceNodeJoin_Property_BookmarkId)
			{
				Key = [BookmarkResourceNodeJoin_Property_BookmarkId],
			},
			new EntityReference(typeof(ResourceNode), BookmarkResourceNodeJoin_Property_ResourceNodeId)
			{
				Key = [BookmarkResourceNodeJoin_Property_ResourceNodeId],
			},
		};

		// Each key column has its own separate index, so a lookup from either side does not depend
		// on the order of the composite key.
		var BookmarkResourceNodeJoin_Property_Indices = new List<EntityIndex>()
		{
			new EntityIndex(new List<EntityProperty>()
			{
				BookmarkResourceNodeJoin_Property_BookmarkId
			}),
			new EntityIndex(new List<EntityProperty>()
			{
				BookmarkResourceNodeJoin_Property_ResourceNodeId
			})
		};

		// This table name is the same string as the JoinTableName in Bookmark's ResourceNodes
		// reference, and that match is what ties the two entities together.
		var _BookmarkResourceNodeJoin = new Entity(typeof(BookmarkResourceNodeJoin), "vms_bookmark_resource_node_join", BookmarkResourceNodeJoin_Properties, BookmarkResourceNodeJoin_Property_PrimaryKey, BookmarkResourceNodeJoin_Property_References, BookmarkResourceNodeJoin_Property_Indices, new List<EntityUniqueConstraint>());

		entities.Add(_BookmarkResourceNodeJoin);

        return entities;
    }

    /// <summary>
    /// The initializer runs when each instance is constructed, so every BookmarksDbSchema instance
    /// holds its own list from its own GetSchema call.
    /// </summary>
    public IEnumerable<Entity> Entities { get; } = GetSchema();
}
