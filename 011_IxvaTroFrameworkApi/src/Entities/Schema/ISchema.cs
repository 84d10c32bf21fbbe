namespace IxvaTro.Framework.Api.Entities.Schema;

/// <summary>
/// Represents a database schema
/// </summary>
public interface ISchema
{
	/// <summary>
	/// The name of the schema
	/// </summary>
	string Name { get; }

	/// <summary>
	/// A collection of entities that belong in the schema
	/// </summary>
	IEnumerable<Entity> Entities { get; }

	/// <summary>
	/// An optional key to identify this schema. By default, the Name of the schema is used.
	/// </summary>
	public string Key => Name;

}
