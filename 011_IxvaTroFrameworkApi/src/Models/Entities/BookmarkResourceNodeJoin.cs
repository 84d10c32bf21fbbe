using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using IxvaTro.Common.Collections;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;
using NodaTime.Text;

namespace IxvaTro.Framework.Api.Models.Entities;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class BookmarkResourceNodeJoin : EntityBase
{
	private string bookmarkId;
	private string resourceNodeId;
	private Instant createdDate = SystemClock.Instance.GetCurrentInstant();

	public BookmarkResourceNodeJoin(
		string bookmarkId,
		string resourceNodeId)
	{
		this.bookmarkId = bookmarkId;
		this.resourceNodeId = resourceNodeId;
	}

	// Columns

	public string BookmarkId
	{
		get => this.bookmarkId;
		set
		{
			this.Set(ref this.bookmarkId, value, Field.BookmarkId);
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

	public Instant CreatedDate
	{
		get => this.createdDate;
		set
		{
			this.Set(ref this.createdDate, value, Field.CreatedDate);
		}
	}

	// Navigation Properties

	public Bookmark Bookmark { get; set; } = null!;

	public ResourceNode ResourceNode { get; set; } = null!;

	// Equality

	public bool Equals(BookmarkResourceNodeJoin? other)
	{
		return other != null
			&& this.BookmarkId == other.BookmarkId
			&& this.ResourceNodeId == other.ResourceNodeId
			&& this.CreatedDate == other.CreatedDate;
	}

	public override bool Equals(object? obj) => this.Equals(obj as BookmarkResourceNodeJoin);

	public override int GetHashCode() => HashCode.Combine(
		this.BookmarkId,
		this.ResourceNodeId,
		this.CreatedDate);

	// Copy & Merge

	public override BookmarkResourceNodeJoin Clone() => new BookmarkResourceNodeJoin
	(
		this.BookmarkId,
		this.ResourceNodeId
	)
	{
		CreatedDate = this.CreatedDate,
	};

	public override bool Merge(object? obj)
	{
		if (obj is not BookmarkResourceNodeJoin other)
			return false;

		this.BookmarkId = other.BookmarkId;
		this.ResourceNodeId = other.ResourceNodeId;
		this.CreatedDate = other.CreatedDate;

		return this.IsDirty();
	}

	// Fields

	public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<BookmarkResourceNodeJoin>
	{
		public static readonly Field BookmarkId = new(nameof(BookmarkResourceNodeJoin.BookmarkId), e => e.BookmarkId);
		public static readonly Field ResourceNodeId = new(nameof(BookmarkResourceNodeJoin.ResourceNodeId), e => e.ResourceNodeId);
		public static readonly Field CreatedDate = new(nameof(BookmarkResourceNodeJoin.CreatedDate), e => e.CreatedDate);

		public Func<BookmarkResourceNodeJoin, object?> Accessor { get; }

		private Field(string name, Func<BookmarkResourceNodeJoin, object?> accessor)
			: base(name) => Accessor = accessor;

		string IFieldEnum<BookmarkResourceNodeJoin>.Name => base.Name;
	}
}
