/*
 * Settings for self-registration, bound from the section named SelfRegistration. Defaults are an
 * empty service type, a one-minute expiration and registration enabled.
 */
using System;
using IxvaTro.Common.Configuration;

namespace IxvaTro.Zalvivan.Framework.ServiceRegistry;

public record SelfRegistrationConfig : IComponentConfig
{
    public string SectionName => nameof(SelfRegistration);

    public string ServiceType { get; set; }

    public TimeSpan Expiration { get; set; }

    public bool Enabled { get; set; }

    public SelfRegistrationConfig()
    {
        ServiceType = string.Empty;
        Expiration  = TimeSpan.FromMinutes(1);
        Enabled     = true;
    }
}
