using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using IxvaTro.Common.Collections;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class Bookmark : EntityWithId, IEntityWithAuth
{
	private string id = Guid.NewGuid().ToString();
	private string? userId;
	private string? name;
	private string? description;
	private List<string>? dataSourceIds;
	private bool? isPrivate = true;
	private bool? isProtected = true;
	private Instant? startTime;
	private Instant? endTime;
	private Instant creationTime = SystemClock.Instance.GetCurrentInstant();
	private Instant lastModified = SystemClock.Instance.GetCurrentInstant();
	protected List<ResourceNode>? resourceNodes;

	public Bookmark() { }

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

	public string? UserId
	{
		get => this.userId;
		set
		{
			this.Set(ref this.userId, value, Field.UserId);
		}
	}

	public string? Name
	{
		get => this.name;
		set
		{
			this.Set(ref this.name, value, Field.NameField);
		}
	}

	public string? Description
	{
		get => this.description;
		set
		{
			this.Set(ref this.description, value, Field.Description);
		}
	}

	public List<string>? DataSourceIds
	{
		get => this.dataSourceIds;
		set
		{
			this.Set(ref this.dataSourceIds, value, Field.DataSourceIds);
		}
	}

	public bool? IsPrivate
	{
		get => this.isPrivate;
		set
		{
			this.Set(ref this.isPrivate, value, Field.IsPrivate);
		}
	}

	public bool? IsProtected
	{
		get => this.isProtected;
		set
		{
			this.Set(ref this.isProtected, value, Field.IsProtected);
		}
	}

	public Instant? StartTime
	{
		get => this.startTime;
		set
		{
			this.Set(ref this.startTime, value, Field.StartTime);
		}
	}

	public Instant? EndTime
	{
		get => this.endTime;
		set
		{
			this.Set(ref this.endTime, value, Field.EndTime);
		}
	}

	public Instant CreationTime
	{
		get => this.creationTime;
		set
		{
			this.Set(ref this.creationTime, value, Field.CreationTime);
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

	public IReadOnlyList<ResourceNode>? ResourceNodes => this.resourceNodes?.AsReadOnly();

	// Navigation Properties

	[NotMapped]
	public ResourceNode? ResourceNode { get; }

	// Equality

	public bool Equals(Bookmark? other)
	{
		return other != null
			&& this.Id == other.Id
			&& this.UserId == other.UserId
			&& this.Name == other.Name
			&& this.Description == other.Description
			&& this.DataSourceIds.NullHandlingSequenceEqual(other.DataSourceIds)
			&& this.IsPrivate == other.IsPrivate
			&& this.IsProtected == other.IsProtected
			&& this.StartTime == other.StartTime
			&& this.EndTime == other.EndTime
			&& this.CreationTime == other.CreationTime
			&& this.LastModified == other.LastModified;
	}

	public override bool Equals(object? obj) => this.Equals(obj as Bookmark);

	public override int GetHashCode() => this.Id.GetHashCode();

	// Copy & Merge

	public override Bookmark Clone() => new Bookmark
	{
		Id = this.Id,
		UserId = this.UserId,
		Name = this.Name,
		Description = this.Description,
		DataSourceIds = this.DataSourceIds == null ? null : new List<string>(this.DataSourceIds),
		IsPrivate = this.IsPrivate,
		IsProtected = this.IsProtected,
		StartTime = this.StartTime,
		EndTime = this.EndTime,
		CreationTime = this.CreationTime,
		LastModified = this.LastModified,
	};

	public override bool Merge(object? obj)
	{
		if (obj is not Bookmark other)
			return false;

		this.UserId = other.UserId;
		this.Name = other.Name;
		this.Description = other.Description;
		this.DataSourceIds = other.DataSourceIds;
		this.IsPrivate = other.IsPrivate;
		this.IsProtected = other.IsProtected;
		this.StartTime = other.StartTime;
		this.EndTime = other.EndTime;
		this.CreationTime = other.CreationTime;
		this.LastModified = other.LastModified;

		return this.IsDirty();
	}

	// Fields

	public sealed class Field : AutoValueSmartEnum<Field>,  IFieldEnum<Bookmark>
	{
		public static readonly Field Id = new(nameof(Bookmark.Id), e => e.Id);
		public static readonly Field UserId = new(nameof(Bookmark.UserId), e => e.UserId);
		public static readonly Field NameField = new(nameof(Bookmark.Name), e => e.Name);
		public static readonly Field Description = new(nameof(Bookmark.Description), e => e.Description);
		public static readonly Field DataSourceIds = new(nameof(Bookmark.DataSourceIds), e => e.DataSourceIds);
		public static readonly Field IsPrivate = new(nameof(Bookmark.IsPrivate), e => e.IsPrivate);
		public static readonly Field IsProtected = new(nameof(Bookmark.IsProtected), e => e.IsProtected);
		public static readonly Field StartTime = new(nameof(Bookmark.StartTime), e => e.StartTime);
		public static readonly Field EndTime = new(nameof(Bookmark.EndTime), e => e.EndTime);
		public static readonly Field CreationTime = new(nameof(Bookmark.CreationTime), e => e.CreationTime);
		public static readonly Field LastModified = new(nameof(Bookmark.LastModified), e => e.LastModified);

		public Func<Bookmark, object?> Accessor { get; }

		private Field(string name, Func<Bookmark, object?> accessor)
			: base(name) => Accessor = accessor;

		string IFieldEnum<Bookmark>.Name => base.Name;
	}
}
