#nullable enable
using IxvaTro.Common.Configuration.AutoDoc;
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;

namespace IxvaTro.Zalvivan.Framework;

/// <summary>
///     An implementation of <see cref="IConfigHelp"/> that is automatically generated at compile time based on config
///     annotations and XML documentation.
/// </summary>
[GeneratedCode("IxvaTro.CodeGen", "1.0")]
public class ConfigHelp : IConfigHelp {
    /// <inheritdoc/>
    public IEnumerable<ComponentConfigDocumentation> Documentation { get; } = new List<ComponentConfigDocumentation> {
        new("AuthenticationParametersRetrieverConfig", "AuthenticationParameters", "") {
            Properties = new List<ComponentConfigPropertyDocumentation> {
                new("TokenAuthBaseUrl", "string?", @"/// If set, the base URL for getting or validating authentication tokens.
    ///", ""),            },
        },
        new("SelfRegistrationConfig", "SelfRegistration", @"/// Options that affect self-registration with the Service Registry.
    ///") {
            Properties = new List<ComponentConfigPropertyDocumentation> {
                new("Enabled", "bool", @"/// Whether self-registration should be performed. This option should be set to False when application is run without ApiGateway.
        /// Ex. For Standalone process
        ///", "true"),                new("Expiration", "TimeSpan", @"/// Expiration for the service registration, which affects how long it takes for the API Gateway to decide
        /// that this service is offline.
        ///", "TimeSpan.FromMinutes(1)"),                new("ServiceType", "string", @"/// The type of service that this is. Typically, services only interact with others of the same type.
        ///", "string.Empty"),            },
        },
        new("ZalvivanServerConfig", "ZalvivanServer", "") {
            Properties = new List<ComponentConfigPropertyDocumentation> {
                new("AddVersionHeader", "bool", "/// Enables or disables adding Zalvivan version information to the header of all OData responses\n    ///", "true"),
            },
        },
    };
}
