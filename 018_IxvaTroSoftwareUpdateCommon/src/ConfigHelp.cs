namespace IxvaTro.SoftwareUpdateCommon;

using global::System.CodeDom.Compiler;
using global::System.Collections.Generic;
using IxvaTro.Common.Configuration.AutoDoc;

[GeneratedCode("IxvaTro.CodeGen", "1.0")]
public class ConfigHelp : IConfigHelp
{
	public IEnumerable<ComponentConfigDocumentation> Documentation { get; } = new List<ComponentConfigDocumentation>
	{
		new ComponentConfigDocumentation("FirmwareVerifierConfig", "Firmware", "")
		{
			Properties = new List<ComponentConfigPropertyDocumentation>
			{
				new ComponentConfigPropertyDocumentation("MaxContentLength", "long", "/// Maximum allowed size of the payload contained in an FP file.     ///", "(long)ByteSize.FromGigabytes(10).Bytes"),
				new ComponentConfigPropertyDocumentation("MaxEntryLength", "long", "/// Maximum allowed size of any entry we read entirely into memory from an FP file.     ///", "(long)ByteSize.FromMegabytes(1).Bytes")
			}
		},

		new ComponentConfigDocumentation("WindowsSignatureVerifierConfig", "WinVerify", "")
		{
			Properties = new List<ComponentConfigPropertyDocumentation>
			{
				new ComponentConfigPropertyDocumentation("AcceptableSignersRegex", "string", "/// Regex that limits the allowed signers for authenticode signatures.     ///", "'Galrarel'")
			}
		},

		new ComponentConfigDocumentation("PackageSynchronizerConfig", "PackageSynchronizer", "")
		{
			Properties = new List<ComponentConfigPropertyDocumentation>
			{
				new ComponentConfigPropertyDocumentation("DoCleanup", "bool", "/// True to clean up obsolete packages on synchronization; false leaves obsolete packages.     ///", "true"),
				new ComponentConfigPropertyDocumentation("SerializerWaitTimeout", "TimeSpan", "/// The maximum time to wait for a previous serialization run to finish before giving up.     ///", "TimeSpan.FromSeconds(30)")
			}
		}
	};
}
