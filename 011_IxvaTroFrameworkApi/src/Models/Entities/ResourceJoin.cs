using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;
using NodaTime.Text;

namespace IxvaTro.Framework.Api.Models.Entities;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class ResourceJoin : EntityBase
{
	private string ancestorNodeId;
	private string descendantNodeId;
	private int? distance;
	private Instant createdDate = SystemClock.Instance.GetCurrentInstant();

	public ResourceJoin(
		string ancestorNodeId,
		string descendantNodeId)
	{
		this.ancestorNodeId = ancestorNodeId;
		this.descendantNodeId = descendantNodeId;
	}

	// Columns

	public string AncestorNodeId
	{
		get => this.ancestorNodeId;
		set
		{
			this.Set(ref this.ancestorNodeId, value, Field.AncestorNodeId);
		}
	}

	public string DescendantNodeId
	{
		get => this.descendantNodeId;
		set
		{
			this.Set(ref this.descendantNodeId, value, Field.DescendantNodeId);
		}
	}

	public int? Distance
	{
		get => this.distance;
		set
		{
			this.Set(ref this.distance, value, Field.Distance);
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

	// Navigation Properties

	[InverseProperty(nameof(ResourceNode.DescendantJoins))]
	public ResourceNode AncestorNode { get; set; } = null!;

	[InverseProperty(nameof(ResourceNode.AncestorJoins))]
	public ResourceNode DescendantNode { get; set; } = null!;

	// Equality

	public bool Equals(ResourceJoin? other)
	{
		return other != null
			&& this.AncestorNodeId == other.AncestorNodeId
			&& this.DescendantNodeId == other.DescendantNodeId
			&& this.Distance == other.Distance
			&& this.CreatedDate == other.CreatedDate;
	}

	public override bool Equals(object? obj) => this.Equals(obj as ResourceJoin);

	public override int GetHashCode() => HashCode.Combine(
		this.AncestorNodeId,
		this.DescendantNodeId,
		this.Distance,
		this.CreatedDate);

	// Copy & Merge

	public override ResourceJoin Clone() => new ResourceJoin
	(
		this.AncestorNodeId,
		this.DescendantNodeId
	)
	{
		Distance = this.Distance,
		CreatedDate = this.CreatedDate,
	};

	public override bool Merge(object? obj)
	{
		if (obj is not ResourceJoin other)
			return false;

		this.AncestorNodeId = other.AncestorNodeId;
		this.DescendantNodeId = other.DescendantNodeId;
		this.Distance = other.Distance;
		this.CreatedDate = other.CreatedDate;

		return this.IsDirty();
	}

	// Fields

	public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<ResourceJoin>
	{
		public static readonly Field AncestorNodeId = new(nameof(ResourceJoin.AncestorNodeId), e => e.AncestorNodeId);
		public static readonly Field DescendantNodeId = new(nameof(ResourceJoin.DescendantNodeId), e => e.DescendantNodeId);
		public static readonly Field Distance = new(nameof(ResourceJoin.Distance), e => e.Distance);
		public static readonly Field CreatedDate = new(nameof(ResourceJoin.CreatedDate), e => e.CreatedDate);

		public Func<ResourceJoin, object?> Accessor { get; }

		private Field(string name, Func<ResourceJoin, object?> accessor)
			: base(name) => Accessor = accessor;

		string IFieldEnum<ResourceJoin>.Name => base.Name;
	}
}
