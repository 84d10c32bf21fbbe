using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.SmartEnum;
using IxvaTro.Framework.Api.Entities;
using NodaTime;

namespace IxvaTro.Framework.Api.Models.Entities;

[GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
public class NotificationSubscription : EntityWithId
{
    private string id;

    private string notificationChannelId;

    private System.Uri interest;

    private int? rateLimit;

    private int? rateWindow;

    private Instant lastModified = SystemClock.Instance.GetCurrentInstant();

    private List<string> specificResourcesIds;

    private string resourceType;

    private string sourceType;

    private System.Uri requestUrl;

    public NotificationSubscription(
        string id,
        string notificationChannelId,
        System.Uri interest,
        string resourceType,
        string sourceType,
        System.Uri requestUrl)
    {
        this.id = id;
        this.notificationChannelId = notificationChannelId;
        this.interest = interest;
        this.resourceType = resourceType;
        this.sourceType = sourceType;
        this.requestUrl = requestUrl;
            
    }

    public override string Id
    {
        get => id;
        set => Set(ref id, value, Field.Id);
    }

    public string NotificationChannelId
    {
        get => notificationChannelId;
        set => Set(ref notificationChannelId, value, Field.NotificationChannelId);
    }

    public System.Uri Interest
    {
        get => interest;
        set => Set(ref interest, value, Field.Interest);
    }

    public int? RateLimit
    {
        get => rateLimit;
        set => Set(ref rateLimit, value, Field.RateLimit);
    }

    public int? RateWindow
    {
        get => rateWindow;
        set => Set(ref rateWindow, value, Field.RateWindow);
    }

    public override Instant LastModified
    {
        get => lastModified;
        set => Set(ref lastModified, value, Field.LastModified);
    }

    public List<string> SpecificResourcesIds
    {
        get => specificResourcesIds;
        set => Set(ref specificResourcesIds, value, Field.SpecificResourcesIds);
    }

    public string ResourceType
    {
        get => resourceType;
        set => Set(ref resourceType, value, Field.ResourceType);
    }

    public string SourceType
    {
        get => sourceType;
        set => Set(ref sourceType, value, Field.SourceType);
    }

    public System.Uri RequestUrl
    {
        get => requestUrl;
        set => Set(ref requestUrl, value, Field.RequestUrl);
    }

    public NotificationChannel NotificationChannel { get; set; }
        
    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public bool Equals(NotificationSubscription other)
    {
        if (other == null)
        {
            return false;
        }
            
        return Id == other.Id && NotificationChannelId == other.NotificationChannelId
                              && Interest == other.Interest && RateLimit == other.RateLimit
                              && RateWindow == other.RateWindow && LastModified == other.LastModified
                              && SpecificResourcesIds.NullHandlingSequenceEqual(other.SpecificResourcesIds)
                              && ResourceType == other.ResourceType && SourceType == other.SourceType
                              && RequestUrl == other.RequestUrl;
    }

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    public override bool Equals(object obj)
    {
        return Equals(obj as NotificationSubscription);
    }

    /// <summary>Returns the hash code of the Id for this instance.</summary>
    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }

    /// <summary>Creates a copy of a NotificationSubscription</summary>
    public override NotificationSubscription Clone()
    {
        return new NotificationSubscription(Id, NotificationChannelId, Interest, ResourceType, SourceType, RequestUrl)
        {
            RateLimit = RateLimit,
            RateWindow = RateWindow,
            LastModified = LastModified,
            SpecificResourcesIds = SpecificResourcesIds == null ? null : new List<string>(SpecificResourcesIds)
        };
    }

    /// <summary>Merges all values from another entity into this one</summary>
    public override bool Merge(object obj)
    {
        if (obj is not NotificationSubscription other)
        {
            return false;
        }

        NotificationChannelId = other.NotificationChannelId;
        Interest = other.Interest;
        RateLimit = other.RateLimit;
        RateWindow = other.RateWindow;
        LastModified = other.LastModified;
        SpecificResourcesIds = other.SpecificResourcesIds;
        ResourceType = other.ResourceType;
        SourceType = other.SourceType;
        RequestUrl = other.RequestUrl;

        return IsDirty();
    }

    public static System.Uri CreateInterest(string rawInterest)
    {
        return new System.Uri(rawInterest, System.UriKind.Relative);
    }

    public string GetDecodedInterest()
    {
        return Interest.ToString();
    }

    public string GetEncodedInterest()
    {
        return Interest.ToString().ToBase64String();
    }

    public System.Type GetSourceType()
    {
        ArgumentException.ThrowIfNullOrEmpty(sourceType,  nameof(sourceType));

        return System.Type.GetType(sourceType)
               ?? throw new ArgumentException($"Invalid subscription source type: {sourceType}");
    }
        
    public System.Type GetResourceType()
    {
        ArgumentException.ThrowIfNullOrEmpty(resourceType,  nameof(resourceType));

        return System.Type.GetType(resourceType)
               ?? throw new ArgumentException($"Invalid subscription resource type: {resourceType}");
    }

    /// <summary>Provides fields for type safety and usage with the Contract.Property method</summary>
    public sealed class Field : AutoValueSmartEnum<Field>, IFieldEnum<NotificationSubscription>
    {
        public static Field Id = new("Id", e => e.Id);

        public static Field NotificationChannelId = new("NotificationChannelId", e => e.NotificationChannelId);

        public static Field Interest = new("Interest", e => e.Interest);

        public static Field RateLimit = new("RateLimit", e => e.RateLimit);

        public static Field RateWindow = new("RateWindow", e => e.RateWindow);

        public static Field LastModified = new("LastModified", e => e.LastModified);

        public static Field SpecificResourcesIds = new("SpecificResourcesIds", e => e.SpecificResourcesIds);

        public static Field ResourceType = new("ResourceType", e => e.ResourceType);

        public static Field SourceType = new("SourceType", e => e.SourceType);

        public static Field RequestUrl = new("RequestUrl", e => e.RequestUrl);

        private Field(string name, Func<NotificationSubscription, object> accessor) : base(name)
        {
            Accessor = accessor;
        }

        public Func<NotificationSubscription, object> Accessor { get; }

        string IFieldEnum<NotificationSubscription>.Name => Name;
    }
}
