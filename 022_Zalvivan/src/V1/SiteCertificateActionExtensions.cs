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

	using ActionNames = SiteCertificate.ActionNames;

    [GeneratedCode("codegen.py", null)]
    public static class SiteCertificateActionExtensions
    {
		public static Task<CertificateSigningResponse> SignAsync(this IBoundClient<SiteCertificate> client, CertificateSigningRequest Input, System.Threading.CancellationToken cancellationToken = default)
		{
            client.Action(ActionNames.Sign);

            var input = new ActionParameterClass<CertificateSigningRequest>(Input);

            client.Set(input);

            return client.ExecuteAsSingleAsync<CertificateSigningResponse>(cancellationToken);
        }
    }
}
