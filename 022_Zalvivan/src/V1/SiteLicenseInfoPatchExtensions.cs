#pragma warning disable 108 // new keyword hiding
#pragma warning disable 162 // Unreachable code
#pragma warning disable 219 // Assigned but not used
#pragma warning disable 168 // Defined, but not used
#pragma warning disable 612 // Marked obsolete

namespace Zalvivan.V1
{
    using Zalvivan.Net;
    using Newtonsoft.Json;
    using Simple.OData.Client;

    using System;
    using System.CodeDom.Compiler;
    using System.Threading;
    using System.Threading.Tasks;

    using System.Text.Json.Serialization;

    [GeneratedCode("codegen.py", null)]
    public static class SiteLicenseInfoPatchExtensions
    {
		public static Task<SiteLicenseInfo> PatchAsync (this IBoundClient<SiteLicenseInfo> client, SiteLicenseInfo.Patch patch, System.Threading.CancellationToken cancellationToken = default)
		{
			return client.Set (patch.PatchData).UpdateEntryAsync (cancellationToken);
		}

		public static async Task<IClientWithResponse<SiteLicenseInfo>> PatchRequestAsync (this IBoundClient<SiteLicenseInfo> client, SiteLicenseInfo.Patch patch, System.Threading.CancellationToken cancellationToken = default)
		{
			var request = await client
				.Set (patch.PatchData)
				.BuildRequestFor ()
				.UpdateEntryAsync (cancellationToken)
				.ConfigureAwait (false);

			return await request.RunAsync (cancellationToken).ConfigureAwait (false);
		}
    }
}
