/*
 * Wraps a native buffer holding a CMSG_CMS_SIGNER_INFO structure and reads signatures embedded in
 * its unauthenticated attributes. The buffer is allocated with a size the caller gives, exposed
 * through Pointer for native calls, and freed by Dispose.
 */
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using IxvaTro.Common.Interop;
using Vanara.PInvoke;

namespace IxvaTro.SoftwareUpdateCommon.Business.Verify.Windows;

[SupportedOSPlatform("Windows")]
internal sealed class MsgSignerInfo : IDisposable {
    internal nint Pointer => this.pointer.Value;

    private readonly PointerWrapper<Crypt32.CMSG_CMS_SIGNER_INFO> pointer;

    public MsgSignerInfo(int size) {
        this.pointer = new PointerWrapper<Crypt32.CMSG_CMS_SIGNER_INFO>(size);
    }

    public void Dispose() {
        this.pointer.Dispose();
    }

    public List<Crypt32.CRYPT_BIT_BLOB> GetSecondarySignatures() {
        var secondarySignatures = new List<Crypt32.CRYPT_BIT_BLOB>();

        var si = this.pointer.Struct;
        // Walks the native attribute array by stride because rgAttr is a raw pointer. Only
        // attributes with the one fixed object identifier contribute values, so a signer with none
        // yields an empty list.
        for (var i = 0; i < si.UnauthAttrs.cAttr; i++) {
            var attr = Marshal.PtrToStructure<Crypt32.CRYPT_ATTRIBUTE>(si.UnauthAttrs.rgAttr + (Marshal.SizeOf<Crypt32.CRYPT_ATTRIBUTE>() * i));
            if ((string)attr.pszObjId == "1.3.6.1.4.1.311.2.4.1") {
                for (var j = 0; j < attr.cValue; j++) {
                    // rgValue is an array of CRYPTOAPI_BLOB (CRYPT_DATA_BLOB here), so element j sits at j times that struct size.
                    var secondarySig = Marshal.PtrToStructure<Crypt32.CRYPT_BIT_BLOB>(attr.rgValue + (Marshal.SizeOf<Crypt32.CRYPT_DATA_BLOB>() * j));
                    secondarySignatures.Add(secondarySig);
                }
            }
        }

        return secondarySignatures;
    }
}
