// Stand-in for the Crypt32 part of Vanara.PInvoke.Cryptography (not served by the registry).
// Declares the crypt32.dll calls, structures, flags and handles that 018's WindowsSignatureVerifier,
// WindowsCertStore and MsgSignerInfo use; the calls go to the real Windows library.
using System.Runtime.InteropServices;
using Vanara.InteropServices;

namespace Vanara.PInvoke;

public static class Crypt32
{
    private const string Lib = "crypt32.dll";

    [Flags]
    public enum CertEncodingType : uint
    {
        X509_ASN_ENCODING = 0x00000001,
        PKCS_7_ASN_ENCODING = 0x00010000,
    }

    /// <summary>The predefined store providers (LPCSTR constants).</summary>
    public enum CertStoreProvider
    {
        CERT_STORE_PROV_MEMORY = 2,
    }

    [Flags]
    public enum CertStoreFlags : uint
    {
        CERT_STORE_CREATE_NEW_FLAG = 0x00002000,
    }

    public enum CertStoreAdd : uint
    {
        CERT_STORE_ADD_ALWAYS = 4,
    }

    public enum CryptMsgParamType : uint
    {
        CMSG_CONTENT_PARAM = 2,
        CMSG_CMS_SIGNER_INFO_PARAM = 39,
    }

    [Flags]
    public enum CryptMsgSignerFlags : uint
    {
        CMSG_TRUSTED_SIGNER_FLAG = 0x1,
    }

    public enum CryptMsgControlType : uint
    {
        CMSG_CTRL_VERIFY_SIGNATURE = 1,
    }

    public enum CertQueryObjectType : uint
    {
        CERT_QUERY_OBJECT_FILE = 1,
    }

    [Flags]
    public enum CertQueryContentFlags : uint
    {
        CERT_QUERY_CONTENT_FLAG_PKCS7_SIGNED_EMBED = 1 << 10,
    }

    [Flags]
    public enum CertQueryFormatFlags : uint
    {
        CERT_QUERY_FORMAT_FLAG_BINARY = 1 << 1,
    }

    /// <summary>
    /// crypt32 defines named content types for this output, but none are declared here. The value
    /// CryptQueryObject gives back is therefore only a bare number.
    /// </summary>
    public enum CertQueryContentType : uint { }

    /// <summary>
    /// As with the content types, no format type names are declared, so this output is also a bare
    /// number.
    /// </summary>
    public enum CertQueryFormatType : uint { }

    [StructLayout(LayoutKind.Sequential)]
    public struct HCRYPTPROV
    {
        private readonly IntPtr handle;
        public HCRYPTPROV(IntPtr handle) => this.handle = handle;
        public bool IsNull => handle == IntPtr.Zero;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HCERTSTORE
    {
        private readonly IntPtr handle;
        public HCERTSTORE(IntPtr handle) => this.handle = handle;
        public bool IsNull => handle == IntPtr.Zero;
        public IntPtr DangerousGetHandle() => handle;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HCRYPTMSG
    {
        private readonly IntPtr handle;
        public HCRYPTMSG(IntPtr handle) => this.handle = handle;
        public bool IsNull => handle == IntPtr.Zero;
    }

    /// <summary>A certificate store handle closed with CertCloseStore.</summary>
    public class SafeHCERTSTORE : SafeHANDLE
    {
        public SafeHCERTSTORE() : base() { }
        public SafeHCERTSTORE(IntPtr handle, bool ownsHandle = true) : base(handle, ownsHandle) { }
        public static implicit operator HCERTSTORE(SafeHCERTSTORE h) => new(h.handle);
        protected override bool InternalReleaseHandle() => CertCloseStore(handle, 0);
    }

    /// <summary>A message handle closed with CryptMsgClose.</summary>
    public class SafeHCRYPTMSG : SafeHANDLE
    {
        public SafeHCRYPTMSG() : base() { }
        public SafeHCRYPTMSG(IntPtr handle, bool ownsHandle = true) : base(handle, ownsHandle) { }
        public static implicit operator HCRYPTMSG(SafeHCRYPTMSG h) => new(h.handle);
        protected override bool InternalReleaseHandle() => CryptMsgClose(handle);
    }

    /// <summary>A certificate context freed with CertFreeCertificateContext.</summary>
    public class SafePCCERT_CONTEXT : SafeHANDLE
    {
        public SafePCCERT_CONTEXT() : base() { }
        public SafePCCERT_CONTEXT(IntPtr handle, bool ownsHandle = true) : base(handle, ownsHandle) { }
        public static unsafe explicit operator CERT_CONTEXT*(SafePCCERT_CONTEXT h) => (CERT_CONTEXT*)h.handle;
        protected override bool InternalReleaseHandle() => CertFreeCertificateContext(handle);
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_DATA_BLOB
    {
        public uint cbData;
        public IntPtr pbData;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_BIT_BLOB
    {
        public uint cbData;
        public IntPtr pbData;
        public uint cUnusedBits;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_ALGORITHM_IDENTIFIER
    {
        public StrPtrAnsi pszObjId;
        public CRYPT_DATA_BLOB Parameters;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_ATTRIBUTE
    {
        public StrPtrAnsi pszObjId;
        public uint cValue;
        public IntPtr rgValue;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_ATTRIBUTES
    {
        public uint cAttr;
        public IntPtr rgAttr;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CRYPT_ATTRIBUTE_TYPE_VALUE
    {
        public StrPtrAnsi pszObjId;
        public CRYPT_DATA_BLOB Value;
    }

    /// <summary>CERT_ID: the choice and its largest union member (issuer and serial number).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_ID
    {
        public uint dwIdChoice;
        public CRYPT_DATA_BLOB Issuer;
        public CRYPT_DATA_BLOB SerialNumber;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CMSG_CMS_SIGNER_INFO
    {
        public uint dwVersion;
        public CERT_ID SignerId;
        public CRYPT_ALGORITHM_IDENTIFIER HashAlgorithm;
        public CRYPT_ALGORITHM_IDENTIFIER HashEncryptionAlgorithm;
        public CRYPT_DATA_BLOB EncryptedHash;
        public CRYPT_ATTRIBUTES AuthAttrs;
        public CRYPT_ATTRIBUTES UnauthAttrs;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_CONTEXT
    {
        public CertEncodingType dwCertEncodingType;
        public IntPtr pbCertEncoded;
        public uint cbCertEncoded;
        public IntPtr pCertInfo;
        public IntPtr hCertStore;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SIP_SUBJECTINFO
    {
        public uint cbSize;
        public GuidPtr pgSubjectType;
        public IntPtr hFile;
        [MarshalAs(UnmanagedType.LPWStr)] public string pwsFileName;
        [MarshalAs(UnmanagedType.LPWStr)] public string? pwsDisplayName;
        public uint dwReserved1;
        public uint dwIntVersion;
        public HCRYPTPROV hProv;
        public CRYPT_ALGORITHM_IDENTIFIER DigestAlgorithm;
        public uint dwFlags;
        public CertEncodingType dwEncodingType;
        public uint dwReserved2;
        public uint fdwCAPISettings;
        public uint fdwSecuritySettings;
        public uint dwIndex;
        public uint dwUnionChoice;
        public IntPtr pUnion;
        public IntPtr pClientData;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct SIP_INDIRECT_DATA
    {
        public CRYPT_ATTRIBUTE_TYPE_VALUE Data;
        public CRYPT_ALGORITHM_IDENTIFIER DigestAlgorithm;
        public CRYPT_DATA_BLOB Digest;
    }

    [DllImport(Lib, SetLastError = true)]
    private static extern SafeHCERTSTORE CertOpenStore(IntPtr lpszStoreProvider, CertEncodingType dwEncodingType, HCRYPTPROV hCryptProv, CertStoreFlags dwFlags, IntPtr pvPara);

    /// <summary>
    /// Only providers listed in CertStoreProvider can be opened. The number goes into the
    /// provider-string argument, as crypt32 accepts for its predefined providers, and no overload
    /// takes a provider name.
    /// </summary>
    public static SafeHCERTSTORE CertOpenStore(CertStoreProvider lpszStoreProvider, CertEncodingType dwEncodingType, HCRYPTPROV hCryptProv, CertStoreFlags dwFlags, IntPtr pvPara = default)
        => CertOpenStore((IntPtr)(int)lpszStoreProvider, dwEncodingType, hCryptProv, dwFlags, pvPara);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool CertCloseStore(IntPtr hCertStore, uint dwFlags);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool CertFreeCertificateContext(IntPtr pCertContext);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool CryptMsgClose(IntPtr hCryptMsg);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CertAddEncodedCertificateToStore(HCERTSTORE hCertStore, CertEncodingType dwCertEncodingType, IntPtr pbCertEncoded, uint cbCertEncoded, CertStoreAdd dwAddDisposition, IntPtr ppCertContext);

    [DllImport(Lib, SetLastError = true, CharSet = CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptSIPRetrieveSubjectGuid(string FileName, IntPtr hFileIn, out Guid pgSubject);

    [DllImport(Lib, SetLastError = true)]
    public static extern SafeHCRYPTMSG CryptMsgOpenToDecode(CertEncodingType dwMsgEncodingType, uint dwFlags, uint dwMsgType, HCRYPTPROV hCryptProv, IntPtr pRecipientInfo, IntPtr pStreamInfo);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptMsgUpdate(HCRYPTMSG hCryptMsg, IntPtr pbData, uint cbData, [MarshalAs(UnmanagedType.Bool)] bool fFinal);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptMsgGetParam(HCRYPTMSG hCryptMsg, CryptMsgParamType dwParamType, uint dwIndex, IntPtr pvData, ref uint pcbData);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptSIPGetSignedDataMsg(ref SIP_SUBJECTINFO pSubjectInfo, ref CertEncodingType pdwEncodingType, uint dwIndex, ref uint pcbSignedDataMsg, IntPtr pbSignedDataMsg);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptDecodeObject(CertEncodingType dwCertEncodingType, SafeOID lpszStructType, IntPtr pbEncoded, uint cbEncoded, uint dwFlags, IntPtr pvStructInfo, ref uint pcbStructInfo);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptMsgGetAndVerifySigner(HCRYPTMSG hCryptMsg, uint cSignerStore, [In] HCERTSTORE[] rghSignerStore, CryptMsgSignerFlags dwFlags, out SafePCCERT_CONTEXT ppSigner, ref uint pdwSignerIndex);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptMsgControl(HCRYPTMSG hCryptMsg, uint dwFlags, CryptMsgControlType dwCtrlType, IntPtr pvCtrlPara);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptSIPVerifyIndirectData(ref SIP_SUBJECTINFO pSubjectInfo, ref SIP_INDIRECT_DATA pIndirectData);

    [DllImport(Lib, SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool CryptQueryObject(CertQueryObjectType dwObjectType, IntPtr pvObject, CertQueryContentFlags dwExpectedContentTypeFlags, CertQueryFormatFlags dwExpectedFormatTypeFlags, uint dwFlags,
        out CertEncodingType pdwMsgAndCertEncodingType, out CertQueryContentType pdwContentType, out CertQueryFormatType pdwFormatType,
        out SafeHCERTSTORE phCertStore, out SafeHCRYPTMSG phMsg, out SafePCCERT_CONTEXT ppvContext);
}

/// <summary>An object identifier passed to crypt32 as an ANSI string held in unmanaged memory.</summary>
public class SafeOID : SafeHANDLE
{
    public SafeOID() : base() { }

    /// <summary>
    /// Only a dotted OID string can be carried. crypt32 also accepts small integer constants as a
    /// structure type in CryptDecodeObject, and this class cannot express them.
    /// </summary>
    public SafeOID(string oid) : base(Marshal.StringToHGlobalAnsi(oid), true) { }

    public override string? ToString() => Marshal.PtrToStringAnsi(handle);

    protected override bool InternalReleaseHandle()
    {
        Marshal.FreeHGlobal(handle);
        return true;
    }
}
