namespace IxvaTro.Framework.Api;

using System.CodeDom.Compiler;
using System.Collections.Generic;

using IxvaTro.Common.Configuration.AutoDoc;

[GeneratedCode("IxvaTro.CodeGen", "1.0")]
public class ConfigHelp : IConfigHelp
{
    public IEnumerable<ComponentConfigDocumentation> Documentation { get; } = new List<ComponentConfigDocumentation>
    {
        new ComponentConfigDocumentation("ClusterSecuritySettings", "ClusterSecurity", "")
        {
            Properties = new List<ComponentConfigPropertyDocumentation>
            {
new ComponentConfigPropertyDocumentation("AllowDefaultCaVerification", "bool", @"/// Whether we allow certificate validation against issuers in the VMS trust store.
        /// Set to false when only custom certificates are allowed, ie only trust issuers specified in the OS trust store.
        ///", "true"),new ComponentConfigPropertyDocumentation("FipsMode", "int", @"/// FIPS mode. Keep as int for now until we actually use this flag.
        ///", ""),new ComponentConfigPropertyDocumentation("RequireDeviceTrustStore", "bool", @"/// Whether we require trusted certs for devices (cameras). Not currently used.
        ///", ""),
            }
        },
    };
}
