using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Simple.OData.Client;
using Zalvivan.Net;
using Zalvivan.V1;

namespace Zalvivan.V1
{
    [DataContract]
    [GeneratedCode("codegen.py", null)]
    public class Cryptography : Resource, IEquatable<Cryptography>, ISelfValidating, ITqDelta<Cryptography>
    {
        public const string RESOURCE_TYPE = "Cryptography";

        public Cryptography()
            : base()
        {
        }

        public bool Equals(Cryptography other)
        {
            return base.Equals(other);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Cryptography);
        }

        public override int GetHashCode()
        {
            int hash = base.GetHashCode().GetHashCode();
            return hash;
        }

        public override object Clone()
        {
            return ZalvivanSerializer.Deserialize<Cryptography>(ZalvivanSerializer.Serialize(this));
        }

        public override void Validate()
        {
        }

        DeltaBase ITqDelta<Cryptography>.CreateDelta(Cryptography original) => CreateDelta(original, null);
        DeltaBase ITqDelta<Cryptography>.CreateDelta(Cryptography original, IEnumerable<string> trackedFields)
            => CreateDelta(original, trackedFields);

        TqDelta CreateDelta(Cryptography original, IEnumerable<string> trackedFields)
        {
            return new TqDelta(trackedFields);
        }

        public class TqDelta : DeltaBase
        {
            public TqDelta()
            {
            }

            internal TqDelta(IEnumerable<string> trackedFields)
                : base(trackedFields)
            {
            }
        }

        public static class ActionNames
        {
            public const string Decrypt = "Zalvivan.V1.Decrypt";
            public const string Encrypt = "Zalvivan.V1.Encrypt";
            public const string BulkEncrypt = "Zalvivan.V1.BulkEncrypt";
            public const string BulkDecrypt = "Zalvivan.V1.BulkDecrypt";
        }
    }

}
