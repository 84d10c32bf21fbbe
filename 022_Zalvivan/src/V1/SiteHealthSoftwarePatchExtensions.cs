#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using System.Linq.Expressions;
using System.Security.AccessControl;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;

namespace Zalvivan.V1
{
	[GeneratedCode("codegen.py", null)]
	public static class SiteHealthSoftwarePatchExtensions
	{
		/// <summary>
		/// Patches the given entity with the specified changes.
		/// Only the fields included by the patch will be sent and modified on the server.
		/// </summary>
		public static Task<SiteHealthSoftware?> PatchAsync(this Simple.OData.Client.IBoundClient<SiteHealthSoftware> client, SiteHealthSoftware.Patch patch, CancellationToken cancellationToken = default)
		{
			return client.Set(patch.PatchData).UpdateEntryAsync(cancellationToken);
		}

		/// <summary>
		/// As <see cref="PatchAsync(client, id, patch, cancellationToken)" /> but returns an
		/// <see cref="Simple.OData.Client.IClientWithResponse" /> instance that allows you to
		/// access the http status code / headers returned by the server.
		/// </summary>
		public static async Task<Simple.OData.Client.IClientWithResponse<SiteHealthSoftware?>> PatchRequestAsync(this Simple.OData.Client.IBoundClient<SiteHealthSoftware> client, SiteHealthSoftware.Patch patch, CancellationToken cancellationToken = default)
		{
			return await (await client.Set(patch.PatchData).BuildRequestFor().UpdateEntryAsync(cancellationToken).ConfigureAwait(false)).RunAsync(cancellationToken).ConfigureAwait(false);
		}
	}
}
