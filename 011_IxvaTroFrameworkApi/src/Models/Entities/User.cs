using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations.Schema;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities;

[GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class User : EntityWithId
{
    private string id = Guid.NewGuid().ToString();

    private string firstName;

    private string lastName;

    private string email;

    private string phoneNumber;

    private Instant createdDate = SystemClock.Instance.GetCurrentInstant();

    private Instant lastModified = SystemClock.Instance.GetCurrentInstant();

    protected UserAccount userAccount;

    protected List<Group> groups;

    public User()
    {
    }

    public override string Id
    {
        get => id;
        set => Set(ref id, value, Field.Id);
    }

    public string FirstName
    {
        get => firstName;
        set => Set(ref firstName, value, Field.FirstName);
    }

    public string LastName
    {
        get => lastName;
        set => Set(ref lastName, value, Field.LastName);
    }

    public string Email
    {
        get => email;
        set => Set(ref email, value, Field.Email);
    }

    public string PhoneNumber
    {
        get => phoneNumber;
        set => Set(ref phoneNumber, value, Field.PhoneNumber);
    }

    public Instant CreatedDate
    {
        get => createdDate;
        set => Set(ref createdDate, value, Field.CreatedDate);
    }

    public override Instant LastModified
    {
        get => lastModified;
        set => Set(ref lastModified, value, Field.LastModified);
    }

    public UserAccount UserAccount
    {
        get => userAccount;
        protected set => userAccount = value;
    }

    [InverseProperty("Users")]
    public IReadOnlyList<Group> Groups => groups?.AsReadOnly();

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public bool Equals(User other)
    {
        if (other == null)
        {
            return false;
        }

        return Id == other.Id && FirstName == other.FirstName && LastName == other.LastName
                              && Email == other.Email && PhoneNumber == other.PhoneNumber
                              && CreatedDate == other.CreatedDate
                              && LastModified == other.LastModified;
    }

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public override bool Equals(object obj)
    {
        return Equals(obj as User);
    }

    /// <summary>Returns the hash code of the Id for this instance.</summary>
    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }

    /// <summary>Creates a copy of a User</summary>
    public override User Clone()
    {
        return new User
        {
            Id = Id,
            FirstName = FirstName,
            LastName = LastName,
            Email = Email,
            PhoneNumber = PhoneNumber,
            CreatedDate = CreatedDate,
            LastModified = LastModified
        };
    }

    /// <summary>Merges all values from another entity into this one</summary>
    public override bool Merge(object obj)
    {
        if (obj is not User other)
        {
            return false;
        }

        FirstName = other.FirstName;
        LastName = other.LastName;
        Email = other.Email;
        PhoneNumber = other.PhoneNumber;
        CreatedDate = other.CreatedDate;
        LastModified = other.LastModified;

        return IsDirty();
    }

    /// <summary>Provides fields for type safety and usage with the Contract.Property method</summary>
    public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<User>
    {
        public static Field Id = new("Id", e => e.Id);

        public static Field FirstName = new("FirstName", e => e.FirstName);

        public static Field LastName = new("LastName", e => e.LastName);

        public static Field Email = new("Email", e => e.Email);

        public static Field PhoneNumber = new("PhoneNumber", e => e.PhoneNumber);

        public static Field CreatedDate = new("CreatedDate", e => e.CreatedDate);

        public static Field LastModified = new("LastModified", e => e.LastModified);

        private Field(string name, Func<User, object> accessor) : base(name)
        {
            Accessor = accessor;
        }

        public Func<User, object> Accessor { get; }

        string IFieldEnum<User>.Name => Name;
    }

}
