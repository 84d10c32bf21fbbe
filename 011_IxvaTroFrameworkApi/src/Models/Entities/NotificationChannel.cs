namespace IxvaTro.Framework.Api.Models.Entities {
    using System = global::System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;



    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.3.0 (Newtonsoft.Json v13.0.0.0)")]
    public class NotificationChannel : IxvaTro.Framework.Api.Entities.EntityWithId
    {
        public NotificationChannel(string id)
        {
            this.id = id;
        }

    private string id;

        public override string Id
        {
            get { return id; }
            set { Set(ref id, value, Field.Id); }
        }

    private IxvaTro.Framework.Api.Models.Primitives.NotificationProtocol protocol;

        public IxvaTro.Framework.Api.Models.Primitives.NotificationProtocol Protocol
        {
            get { return protocol; }
            set { Set( ref protocol, value, Field.Protocol); }
        }

    private System.Uri endpoint;

        public System.Uri Endpoint
        {
            get { return endpoint; }
            set { Set(ref endpoint, value, Field.Endpoint); }
        }

    private int? rateLimit;

        public int? RateLimit
        {
            get { return rateLimit; }
            set { Set(ref rateLimit, value, Field.RateLimit); }
        }

    private int? rateWindow;

        public int? RateWindow
        {
            get { return rateWindow; }
            set { Set(ref rateWindow, value, Field.RateWindow); }
        }

        private NodaTime.Instant lastModified_ = NodaTime.SystemClock.Instance.GetCurrentInstant();

        public override NodaTime.Instant LastModified
        {
            get { return lastModified_; }
            set { Set( ref lastModified_, value, Field.LastModified); }
        }

    private bool isConnected;

        public bool IsConnected
        {
            get { return isConnected; }
            set { Set(ref isConnected, value, Field.IsConnected); }
        }

        protected System.Collections.Generic.List<NotificationSubscription> notificationSubscription;
        public System.Collections.Generic.IReadOnlyList<NotificationSubscription> NotificationSubscription => notificationSubscription?.AsReadOnly();
    
        public bool Equals(NotificationChannel other)
        {
            return other != null
                  && this.Id == other.Id
                  && this.Protocol == other.Protocol
                  && this.Endpoint == other.Endpoint
                  && this.RateLimit == other.RateLimit
                  && this.RateWindow == other.RateWindow
                  && this.LastModified == other.LastModified
                  && this.IsConnected == other.IsConnected;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NotificationChannel);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override NotificationChannel Clone()
        {
            return new NotificationChannel(Id)
            {
                Protocol = Protocol,
                Endpoint = Endpoint,
                RateLimit = RateLimit,
                RateWindow = RateWindow,
                LastModified = LastModified,
                IsConnected = IsConnected,
            };
        }

        public override bool Merge(object obj)
        {
            if (!(obj is NotificationChannel source)) return false;
            Protocol = source.Protocol;
            Endpoint = source.Endpoint;
            RateLimit = source.RateLimit;
            RateWindow = source.RateWindow;
            LastModified = source.LastModified;
            IsConnected = source.IsConnected;
            return IsDirty();
        }

        public sealed class Field : IxvaTro.Common.SmartEnum.AutoValueSmartEnum<Field>, IxvaTro.Common.SmartEnum.IFieldEnum<NotificationChannel>
        {
            public static Field Id = new Field(nameof(Id), (e) => e.Id);
            public static Field Protocol = new Field(nameof(Protocol), (e) => e.Protocol);
            public static Field Endpoint = new Field(nameof(Endpoint), (e) => e.Endpoint);
            public static Field RateLimit = new Field(nameof(RateLimit), (e) => e.RateLimit);
            public static Field RateWindow = new Field(nameof(RateWindow), (e) => e.RateWindow);
            public static Field LastModified = new Field(nameof(LastModified), (e) => e.LastModified);
            public static Field IsConnected = new Field(nameof(IsConnected), (e) => e.IsConnected);

            public System.Func<NotificationChannel, object> Accessor { get; }
            string Common.SmartEnum.IFieldEnum<NotificationChannel>.Name => Name;

            private Field(string name, System.Func<NotificationChannel, object> accessor) : base(name)
            {
                Accessor = accessor;
            }
        }
    }
}
