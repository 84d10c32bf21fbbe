namespace IxvaTro.SoftwareUpdateCommon.Business.Verify.Windows;

using IxvaTro.Common.Configuration;

/// <summary>Configuration of the Windows signature verification.</summary>
public record WindowsSignatureVerifierConfig : IComponentConfig
{
    /// <inheritdoc />
    public string SectionName => "WinVerify";

    /// <summary>Gets or sets the pattern matching the allowed Windows Authenticode signing authorities.</summary>
    public string AcceptableSignersRegex { get; set; } = "Galrarel";
}
