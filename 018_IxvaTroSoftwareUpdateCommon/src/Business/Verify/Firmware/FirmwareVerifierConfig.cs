/*
 * Size limits for firmware verification, bound under the "Firmware" section.
 */
using Humanizer;
using Humanizer.Bytes;
using IxvaTro.Common.Configuration;

namespace IxvaTro.SoftwareUpdateCommon.Business.Verify.Firmware;

public record FirmwareVerifierConfig : IComponentConfig
{
    public string SectionName => "Firmware";

    public long MaxContentLength { get; set; } = (long)ByteSize.FromGigabytes(10).Bytes;
    /// <summary>
    /// Caps entries read whole into memory: the certificate, signatures and notes.
    /// </summary>
    public long MaxEntryLength { get; set; } = (long)ByteSize.FromMegabytes(1).Bytes;
}
