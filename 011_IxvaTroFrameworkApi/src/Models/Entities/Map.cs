using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class Map : EntityWithId, IEntityWithAuth
{
	private string id = Guid.NewGuid().ToString();
	private string? name;
	private string? imageId;
	private Instant lastModified = SystemClock.Instance.GetCurrentInstant();
	private string resourceNodeId;
	protected ResourceNode resourceNode = null!;

	public Map(string resourceNodeId)
	{
		this.resourceNodeId = resourceNodeId;
	}

	// Primary Key

	public override string Id
	{
		get => this.id;
		set
		{
			this.Set(ref this.id, value, Field.Id);
		}
	}

	// Columns

	public string? Name
	{
		get => this.name;
		set
		{
			this.Set(ref this.name, value, Field.NameField);
		}
	}

	public string? ImageId
	{
		get => this.imageId;
		set
		{
			this.Set(ref this.imageId, value, Field.ImageId);
		}
	}

	public override Instant LastModified
	{
		get => this.lastModified;
		set
		{
			this.Set(ref this.lastModified, value, Field.LastModified);
		}
	}

	public string ResourceNodeId
	{
		get => this.resourceNodeId;
		set
		{
			this.Set(ref this.resourceNodeId, value, Field.ResourceNodeId);
		}
	}

	// Navigation Properties

	public ResourceNode ResourceNode  {
		get => this.resourceNode;
		protected set => this.resourceNode = value;
	}

	[NotMapped]
	public IReadOnlyList<ResourceNode> ResourceNodes => ResourceNode.WithAncestors(this.resourceNode);
	// Equality

	public bool Equals(Map? other)
	{
		return other != null
			&& this.Id == other.Id
			&& this.Name == other.Name
			&& this.ImageId == other.ImageId
			&& this.LastModified == other.LastModified
			&& this.ResourceNodeId == other.ResourceNodeId;
	}

	public override bool Equals(object? obj) => this.Equals(obj as Map);

	public override int GetHashCode() => this.Id.GetHashCode();

	// Copy & Merge

	public override Map Clone() => new Map
	(
		this.ResourceNodeId
	)
	{
		Id = this.Id,
		Name = this.Name,
		ImageId = this.ImageId,
		LastModified = this.LastModified,
	};

	public override bool Merge(object? obj)
	{
		if (obj is not Map other)
			return false;

		this.Name = other.Name;
		this.ImageId = other.ImageId;
		this.LastModified = other.LastModified;
		this.ResourceNodeId = other.ResourceNodeId;

		return this.IsDirty();
	}

	// Fields

	public sealed class Field : AutoValueSmartEnum<Field>,  IFieldEnum<Map>
	{
		public static readonly Field Id = new(nameof(Map.Id), e => e.Id);
		public static readonly Field NameField = new(nameof(Map.Name), e => e.Name);
		public static readonly Field ImageId = new(nameof(Map.ImageId), e => e.ImageId);
		public static readonly Field LastModified = new(nameof(Map.LastModified), e => e.LastModified);
		public static readonly Field ResourceNodeId = new(nameof(Map.ResourceNodeId), e => e.ResourceNodeId);

		public Func<Map, object?> Accessor { get; }

		private Field(string name, Func<Map, object?> accessor)
			: base(name) => Accessor = accessor;

		string IFieldEnum<Map>.Name => base.Name;
	}
}
