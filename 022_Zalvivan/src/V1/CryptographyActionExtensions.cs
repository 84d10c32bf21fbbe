using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Simple.OData.Client;
using Zalvivan.V1;

namespace Zalvivan.V1
{
    [GeneratedCode("codegen.py", null)]
    [SuppressMessage("Style", "IDE1006", Justification = "Generated code")]
    public static class CryptographyActionExtensions
    {
        public static Task<Decryption> DecryptAsync(this IBoundClient<Cryptography> client, NewDecryption Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.Decrypt");
            var parameter = new ActionParameterClass<NewDecryption>(Input);
            client.Set(parameter);
            return client.ExecuteAsSingleAsync<Decryption>(cancellationToken);
        }
        public static Task<Encryption> EncryptAsync(this IBoundClient<Cryptography> client, NewEncryption Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.Encrypt");
            var parameter = new ActionParameterClass<NewEncryption>(Input);
            client.Set(parameter);
            return client.ExecuteAsSingleAsync<Encryption>(cancellationToken);
        }
        public static Task<BulkEncryption> BulkEncryptAsync(this IBoundClient<Cryptography> client, NewBulkEncryption Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.BulkEncrypt");
            var parameter = new ActionParameterClass<NewBulkEncryption>(Input);
            client.Set(parameter);
            return client.ExecuteAsSingleAsync<BulkEncryption>(cancellationToken);
        }
        public static Task<BulkDecryption> BulkDecryptAsync(this IBoundClient<Cryptography> client, NewBulkDecryption Input, CancellationToken cancellationToken = default)
        {
            client.Action("Zalvivan.V1.BulkDecrypt");
            var parameter = new ActionParameterClass<NewBulkDecryption>(Input);
            client.Set(parameter);
            return client.ExecuteAsSingleAsync<BulkDecryption>(cancellationToken);
        }
    }
}
