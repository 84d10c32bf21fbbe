using System;
using System.Threading;
using System.Threading.Tasks;
using Simple.OData.Client;

namespace Zalvivan.V1
{
    /// <summary>
    /// Provides extension methods for the SoftwarePackage OData actions.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("codegen.py", null)]
    public static class SoftwarePackageActionExtensions
    {
        public static Task AddAsync(this IBoundClient<SoftwarePackage> client, NewSoftwarePackages Input, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Action($"{SoftwarePackage.ActionNames.Add}");
            var d = new
            {
                Input = Input
            };
            client.Set(d);
            return client.ExecuteAsync(cancellationToken);
        }

        public static Task RefreshAsync(this IBoundClient<SoftwarePackage> client, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Action($"{SoftwarePackage.ActionNames.Refresh}");
            return client.ExecuteAsync(cancellationToken);
        }

        public static Task<string> GetCameraFirmwareUploadUriAsync(this IBoundClient<SoftwarePackage> client, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Function($"{SoftwarePackage.ActionNames.GetCameraFirmwareUploadUri}");
            return client.ExecuteAsScalarAsync<string>(cancellationToken);
        }

        public static Task<string> GetUploadUriAsync(this IBoundClient<SoftwarePackage> client, string id, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Key(id);
            client.Function($"{SoftwarePackage.ActionNames.GetUploadUri}");
            return client.ExecuteAsScalarAsync<string>(cancellationToken);
        }

        public static Task<string> GetManagementModuleUploadUriAsync(this IBoundClient<SoftwarePackage> client, string id, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Key(id);
            client.Function($"{SoftwarePackage.ActionNames.GetManagementModuleUploadUri}");
            return client.ExecuteAsScalarAsync<string>(cancellationToken);
        }

        public static Task<SoftwarePackage> GetLatestCachedVersionAsync(this IBoundClient<SoftwarePackage> client, Guid UpgradeCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            client.Function($"{SoftwarePackage.ActionNames.GetLatestCachedVersion}");
            var d = new
            {
                UpgradeCode = UpgradeCode
            };
            client.Set(d);
            return client.ExecuteAsSingleAsync<SoftwarePackage>(cancellationToken);
        }
    }
}
