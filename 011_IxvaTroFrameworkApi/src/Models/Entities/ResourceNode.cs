using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;
using NodaTime.Text;

namespace IxvaTro.Framework.Api.Models.Entities;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class ResourceNode : EntityWithId
{
	private string id = Guid.NewGuid().ToString();
	private string name;
	private string? serverId;
	private string type;
	private string? parentId;
	private int? positionIndex;
	private int? depth;
	private bool? isExpanded;
	private Instant createdDate = SystemClock.Instance.GetCurrentInstant();
	private Instant lastModified = SystemClock.Instance.GetCurrentInstant();
	protected List<ResourceJoin>? ancestorJoins;
	protected List<ResourceJoin>? descendantJoins;
	protected List<AccessEntry>? accessEntries;

	public ResourceNode(
		string name,
		string type)
	{
		this.name = name;
		this.type = type;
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

	public string Name
	{
		get => this.name;
		set
		{
			this.Set(ref this.name, value, Field.NameField);
		}
	}

	public string? ServerId
	{
		get => this.serverId;
		set
		{
			this.Set(ref this.serverId, value, Field.ServerId);
		}
	}

	public string Type
	{
		get => this.type;
		set
		{
			this.Set(ref this.type, value, Field.Type);
		}
	}

	public string? ParentId
	{
		get => this.parentId;
		set
		{
			this.Set(ref this.parentId, value, Field.ParentId);
		}
	}

	public int? PositionIndex
	{
		get => this.positionIndex;
		set
		{
			this.Set(ref this.positionIndex, value, Field.PositionIndex);
		}
	}

	public int? Depth
	{
		get => this.depth;
		set
		{
			this.Set(ref this.depth, value, Field.Depth);
		}
	}

	public bool? IsExpanded
	{
		get => this.isExpanded;
		set
		{
			this.Set(ref this.isExpanded, value, Field.IsExpanded);
		}
	}

	public Instant CreatedDate
	{
		get => this.createdDate;
		set
		{
			this.Set(ref this.createdDate, value, Field.CreatedDate);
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

	// Navigation Properties

	public ResourceNode? Parent { get; set; } = null!;

	/// <summary>
	/// The node and its Parent chain upward, node first; empty for no node. The ResourceNodes of the
	/// entities scoped to a node.
	/// </summary>
	internal static IReadOnlyList<ResourceNode> WithAncestors(ResourceNode? node)
	{
		var nodes = new List<ResourceNode>();
		for (; node != null; node = node.Parent)
		{
			nodes.Add(node);
		}

		return nodes;
	}

	[InverseProperty(nameof(ResourceJoin.DescendantNode))]
	public IReadOnlyList<ResourceJoin>? AncestorJoins => this.ancestorJoins?.AsReadOnly();

	[InverseProperty(nameof(ResourceJoin.AncestorNode))]
	public IReadOnlyList<ResourceJoin>? DescendantJoins => this.descendantJoins?.AsReadOnly();

	public IReadOnlyList<AccessEntry>? AccessEntries => this.accessEntries?.AsReadOnly();

	// Equality

	public bool Equals(ResourceNode? other)
	{
		return other != null
			&& this.Id == other.Id
			&& this.Name == other.Name
			&& this.ServerId == other.ServerId
			&& this.Type == other.Type
			&& this.ParentId == other.ParentId
			&& this.PositionIndex == other.PositionIndex
			&& this.Depth == other.Depth
			&& this.IsExpanded == other.IsExpanded
			&& this.CreatedDate == other.CreatedDate
			&& this.LastModified == other.LastModified;
	}

	public override bool Equals(object? obj) => this.Equals(obj as ResourceNode);

	public override int GetHashCode() => this.Id.GetHashCode();

	// Copy & Merge

	public override ResourceNode Clone() => new ResourceNode
	(
		this.Name,
		this.Type
	)
	{
		Id = this.Id,
		ServerId = this.ServerId,
		ParentId = this.ParentId,
		PositionIndex = this.PositionIndex,
		Depth = this.Depth,
		IsExpanded = this.IsExpanded,
		CreatedDate = this.CreatedDate,
		LastModified = this.LastModified,
	};

	public override bool Merge(object? obj)
	{
		if (obj is not ResourceNode other)
			return false;

		this.Name = other.Name;
		this.ServerId = other.ServerId;
		this.Type = other.Type;
		this.ParentId = other.ParentId;
		this.PositionIndex = other.PositionIndex;
		this.Depth = other.Depth;
		this.IsExpanded = other.IsExpanded;
		this.CreatedDate = other.CreatedDate;
		this.LastModified = other.LastModified;

		return this.IsDirty();
	}

	// Fields

	public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<ResourceNode>
	{
		public static readonly Field Id = new(nameof(ResourceNode.Id), e => e.Id);
		public static readonly Field NameField = new(nameof(ResourceNode.Name), e => e.Name);
		public static readonly Field ServerId = new(nameof(ResourceNode.ServerId), e => e.ServerId);
		public static readonly Field Type = new(nameof(ResourceNode.Type), e => e.Type);
		public static readonly Field ParentId = new(nameof(ResourceNode.ParentId), e => e.ParentId);
		public static readonly Field PositionIndex = new(nameof(ResourceNode.PositionIndex), e => e.PositionIndex);
		public static readonly Field Depth = new(nameof(ResourceNode.Depth), e => e.Depth);
		public static readonly Field IsExpanded = new(nameof(ResourceNode.IsExpanded), e => e.IsExpanded);
		public static readonly Field CreatedDate = new(nameof(ResourceNode.CreatedDate), e => e.CreatedDate);
		public static readonly Field LastModified = new(nameof(ResourceNode.LastModified), e => e.LastModified);

		public Func<ResourceNode, object?> Accessor { get; }

		private Field(string name, Func<ResourceNode, object?> accessor)
			: base(name) => Accessor = accessor;

		string IFieldEnum<ResourceNode>.Name => base.Name;
	}
}
