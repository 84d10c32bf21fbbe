/*
 * Decides whether an installer file carries a valid Galrarel code signature and reports which
 * checks passed as ValidatedSignatures flags. CheckGalrarelSigned runs the checks in order:
 * Windows Authenticode trust via WinVerifyTrustEx, then the configured signer-subject pattern,
 * then the primary embedded PKCS#7 signature, then any nested secondary signatures. A signature
 * counts as Galrarel only when CheckCryptMsgSignature finds its signer in the shared
 * installerCertStore. Its signed indirect data must also verify against the file through the SIP
 * helpers. The two SIP data helpers and LoadCryptData handle the unmanaged buffers: each returns
 * memory the caller must release.
 */
namespace IxvaTro.SoftwareUpdateCommon.Business.Verify.Windows;

using System.Reactive.Disposables;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using IxvaTro.Common.Collections;
using IxvaTro.Common.Interop;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.SoftwareUpdateCommon.Core;
using Vanara.InteropServices;
using Vanara.PInvoke;

/// <summary>Checks the windows signatures of a (branded) Galrarel installer.</summary>
[SupportedOSPlatform("Windows")]
public sealed class WindowsSignatureVerifier : IDisposable, ISignatureVerifier
{
    /// <summary>
    /// Passed to every CryptDecodeObject call so the message content is decoded as a
    /// SIP_INDIRECT_DATA structure, for both the primary and the nested signatures. It is static,
    /// so all instances share one unmanaged OID.
    /// </summary>
    private static SafeOID SPC_INDIRECT_DATA_OBJID { get; } = new("1.3.6.1.4.1.311.2.1.4");

    /// <summary>
    /// Only IsAllowedSigner reads it, through Config on each call, so a changed
    /// AcceptableSignersRegex applies to the next check without a new verifier.
    /// </summary>
    private readonly IConfigurationMonitor<WindowsSignatureVerifierConfig> configurationMonitor;

    /// <summary>
    /// A signature counts as Galrarel only if its signer is in this store. This instance owns the
    /// store and releases it in Dispose.
    /// </summary>
    private readonly WindowsCertStore installerCertStore = new WindowsCertStore().WithRSUCert();

    /// <summary>Initializes a new instance of the <see cref="WindowsSignatureVerifier" /> class.</summary>
    /// <param name="configurationMonitor">The component configuration monitor.</param>
    public WindowsSignatureVerifier(IConfigurationMonitor<WindowsSignatureVerifierConfig> configurationMonitor)
    {
        // There is no null check here. A null monitor surfaces as a NullReferenceException in
        // IsAllowedSigner, which CheckGalrarelSigned catches, returning None.
        this.configurationMonitor = configurationMonitor;
    }

    /// <summary>
    /// Asks Crypt32 which SIP handles this file's format and fills in a subject description of the
    /// file from the answer. The same struct is used first to read the stored signed message and
    /// then to check the signed digest against the file's bytes.
    /// </summary>
    private static Vanara.PInvoke.Crypt32.SIP_SUBJECTINFO GetSipSubject(string filename, out Guid subjectGuid)
    {
        // To simplify the code paths, we also 'abuse' the subject info to check and store the signer message data.
        if (!Vanara.PInvoke.Crypt32.CryptSIPRetrieveSubjectGuid(filename, default, out subjectGuid))
        {
            // The Win32 error is read right after the failing call, before other calls can
            // overwrite it, and travels in the exception to the warning logged in
            // CheckGalrarelSigned.
            throw new WinCryptException(Win32Error.GetLastError(), "Checking package signature failed CryptSIPRetrieveSubjectGuid");
        }

        // cbSize has to hold the real marshalled size of the struct before the SIP functions
        // accept it.
        var subjectInfo = new Vanara.PInvoke.Crypt32.SIP_SUBJECTINFO
        {
            cbSize = (uint)Marshal.SizeOf<Vanara.PInvoke.Crypt32.SIP_SUBJECTINFO>(),
            pwsFileName = filename,
            pgSubjectType = new GuidPtr(subjectGuid),
        };

        // Every subject built here, primary or nested, gets this same digest algorithm OID.
        subjectInfo.DigestAlgorithm.pszObjId = new StrPtrAnsi("2.16.840.1.101.3.4.2.1");
        return subjectInfo;
    }

    /// <summary>
    /// Decodes a PKCS#7 signed message held in memory and copies out its inner content.
    /// lpdwDataSize returns the content length. The returned HGlobal block belongs to the caller,
    /// who must free it with Marshal.FreeHGlobal.
    /// </summary>
    private static IntPtr LoadCryptData(IntPtr lpSignedDataMsg, uint dwSignedDataMsgSize, ref uint lpdwDataSize)
    {
        // The message handle is released when the method returns, so the content has to be copied
        // out into its own block first.
        using var hMsg = Vanara.PInvoke.Crypt32.CryptMsgOpenToDecode(
            Vanara.PInvoke.Crypt32.CertEncodingType.X509_ASN_ENCODING | Vanara.PInvoke.Crypt32.CertEncodingType.PKCS_7_ASN_ENCODING,
            0,
            0,
            default(Vanara.PInvoke.Crypt32.HCRYPTPROV),
            0,
            0);

        if (hMsg is null || hMsg.IsInvalid)
        {
            throw new WinCryptException("Checking package signature failed CryptMsgOpenToDecode");
        }

        // The final flag is true because the whole blob arrives in this one call. That lets the
        // message be fully decoded before its parameters are read.
        if (!Vanara.PInvoke.Crypt32.CryptMsgUpdate(hMsg, lpSignedDataMsg, dwSignedDataMsgSize, true))
        {
            throw new WinCryptException("Checking package signature failed CryptMsgUpdate");
        }

        // This first call passes no buffer and only learns the content size through lpdwDataSize.
        // The second call below fills the buffer.
        if (!Vanara.PInvoke.Crypt32.CryptMsgGetParam(hMsg, Vanara.PInvoke.Crypt32.CryptMsgParamType.CMSG_CONTENT_PARAM, 0, 0, ref lpdwDataSize))
        {
            throw new WinCryptException("Checking package signature failed CryptMsgGetParam");
        }

        var allocDataBlock = Marshal.AllocHGlobal((int)dwSignedDataMsgSize);
        if (!Vanara.PInvoke.Crypt32.CryptMsgGetParam(hMsg, Vanara.PInvoke.Crypt32.CryptMsgParamType.CMSG_CONTENT_PARAM, 0, allocDataBlock, ref lpdwDataSize))
        {
            // The block is freed here because on this path it never reaches a caller who could
            // free it.
            Marshal.FreeHGlobal(allocDataBlock);
            throw new WinCryptException("Checking package signature failed CryptMsgGetParam");
        }

        return allocDataBlock;
    }

    /// <summary>
    /// Reads the signed message the SIP finds in the file, unwraps its content and decodes it as
    /// SIP_INDIRECT_DATA. The returned wrapper is the caller's to dispose, and CheckGalrarelSigned
    /// does so with a using.
    /// </summary>
    private static PointerWrapper<Vanara.PInvoke.Crypt32.SIP_INDIRECT_DATA> GetStoredSipData(Vanara.PInvoke.Crypt32.SIP_SUBJECTINFO subjectInfo)
    {
        uint dwSignedDataMsgSize = 0;
        var dwEncoding = default(Vanara.PInvoke.Crypt32.CertEncodingType);
        // First half of a two-call pattern: with a null buffer the call only reports the message
        // size and encoding.
        if (!Vanara.PInvoke.Crypt32.CryptSIPGetSignedDataMsg(ref subjectInfo, ref dwEncoding, 0, ref dwSignedDataMsgSize, 0))
        {
            throw new WinCryptException("Checking package signature failed CryptSIPGetSignedDataMsg 0");
        }

        var signedDataMsg = Marshal.AllocHGlobal((int)dwSignedDataMsgSize);
        // The message buffer is freed when the method exits, on success or after any throw below.
        using var disposableOut0 = Disposable.Create(() => Marshal.FreeHGlobal(signedDataMsg));
        if (!Vanara.PInvoke.Crypt32.CryptSIPGetSignedDataMsg(ref subjectInfo, ref dwEncoding, 0, ref dwSignedDataMsgSize, signedDataMsg))
        {
            throw new WinCryptException("Checking package signature failed CryptSIPGetSignedDataMsg");
        }

        uint dwDataSize = 0;
        // The decoded struct is written into its own wrapper, so freeing contentData at exit does
        // not affect the returned value.
        var contentData = LoadCryptData(signedDataMsg, dwSignedDataMsgSize, ref dwDataSize);
        using var disposableOut1 = Disposable.Create(() => Marshal.FreeHGlobal(contentData));

        uint pcbStructInfo = 0;

        // A null output buffer makes CryptDecodeObject report only the required size. That size
        // covers the struct plus the data it points to.
        if (!Vanara.PInvoke.Crypt32.CryptDecodeObject(
                Vanara.PInvoke.Crypt32.CertEncodingType.PKCS_7_ASN_ENCODING,
                SPC_INDIRECT_DATA_OBJID,
                contentData,
                dwDataSize,
                0,
                0,
                ref pcbStructInfo))
        {
            throw new WinCryptException("Checking package signature failed CryptDecodeObject (1)");
        }

        // The struct is variable-length with its pointed-to data in the same block, so the wrapper
        // is sized from pcbStructInfo rather than from the managed struct size.
        var returnedStruct = new PointerWrapper<Vanara.PInvoke.Crypt32.SIP_INDIRECT_DATA>((int)pcbStructInfo);

        if (!Vanara.PInvoke.Crypt32.CryptDecodeObject(
                Vanara.PInvoke.Crypt32.CertEncodingType.PKCS_7_ASN_ENCODING,
                SPC_INDIRECT_DATA_OBJID,
                contentData,
                dwDataSize,
                0,
                returnedStruct.Value,
                ref pcbStructInfo))
        {
            // Disposed on failure so the unmanaged block does not outlive the method.
            returnedStruct.Dispose();
            throw new WinCryptException("Checking package signature failed CryptDecodeObject (2)");
        }

        return returnedStruct;
    }

    /// <summary>
    /// Does the same decode as GetStoredSipData, but starts from a nested signature blob already in
    /// memory instead of reading the file. The caller keeps ownership of messageData, and the
    /// returned wrapper must be disposed by the caller.
    /// </summary>
    private static PointerWrapper<Vanara.PInvoke.Crypt32.SIP_INDIRECT_DATA> GetNestedSipData(IntPtr messageData, uint messageSize)
    {
        uint dataSize = 0;
        var contentData = LoadCryptData(messageData, messageSize, ref dataSize);
        using var contentDisposable = Disposable.Create(() => Marshal.FreeHGlobal(contentData));

        uint structSize = 0;

        if (!Vanara.PInvoke.Crypt32.CryptDecodeObject(
                Vanara.PInvoke.Crypt32.CertEncodingType.PKCS_7_ASN_ENCODING,
                SPC_INDIRECT_DATA_OBJID,
                contentData,
                dataSize,
                0,
                0,
                ref structSize))
        {
            throw new WinCryptException("Checking package signature failed CryptDecodeObject (1)");
        }

        var returnedStruct = new PointerWrapper<Vanara.PInvoke.Crypt32.SIP_INDIRECT_DATA>((int)structSize);

        if (!Vanara.PInvoke.Crypt32.CryptDecodeObject(
                Vanara.PInvoke.Crypt32.CertEncodingType.PKCS_7_ASN_ENCODING,
                SPC_INDIRECT_DATA_OBJID,
                contentData,
                dataSize,
                0,
                returnedStruct.Value,
                ref structSize))
        {
            returnedStruct.Dispose();
            throw new WinCryptException("Checking package signature failed CryptDecodeObject (2)");
        }

        return returnedStruct;
    }

    /// <summary>
    /// Returns false when no signer of the message has its certificate in hCertStore. It returns
    /// true when one does and the signature then verifies, and throws when that verification fails.
    /// With CMSG_TRUSTED_SIGNER_FLAG, only the given store is searched for the signer certificate;
    /// certificates embedded in the message are not consulted.
    /// </summary>
    private unsafe bool CheckCryptMsgSignature(Vanara.PInvoke.Crypt32.HCRYPTMSG pMsg, Vanara.PInvoke.Crypt32.HCERTSTORE hCertStore)
    {
        uint pdwSignerIndex = 0;

        var validSig =
            Vanara.PInvoke.Crypt32.CryptMsgGetAndVerifySigner(
                pMsg,
                1,
                new[] { hCertStore },
                Vanara.PInvoke.Crypt32.CryptMsgSignerFlags.CMSG_TRUSTED_SIGNER_FLAG,
                out var signingCertPtr,
                ref pdwSignerIndex);

        // A signer outside the store is not an error, so the caller can go on to the nested
        // signatures.
        if (!validSig)
        {
            VmsLogger.Logger(this).Warning("Non-galrarel signed message.");
            return false;
        }

        // Ties the signer certificate context to a using so it is released on both the return and
        // the throw below.
        using var signingCert = signingCertPtr;

        // The unsafe cast reaches into the native CERT_CONTEXT for the pCertInfo that the
        // signature check needs.
        if (!Vanara.PInvoke.Crypt32.CryptMsgControl(
                pMsg,
                0,
                Vanara.PInvoke.Crypt32.CryptMsgControlType.CMSG_CTRL_VERIFY_SIGNATURE,
                ((Vanara.PInvoke.Crypt32.CERT_CONTEXT*)signingCert)->pCertInfo))
        {
            throw new WinCryptException("Checking package signature failed CryptMsgControl CMSG_CTRL_VERIFY_SIGNATURE");
        }

        return true;
    }

    /// <summary>Verify the Authenticode signature.</summary>
    /// <param name="file">The file to verify.</param>
    /// <returns>True if the file signature is valid.</returns>
    public bool CheckAuthenticodeSigned(string file)
    {
        // WINTRUST_DATA is disposable, and the using releases its unmanaged file-path string and
        // nested file info after the call.
        using var fileInfo = new Vanara.PInvoke.WinTrust.WINTRUST_DATA
        {
            dwUIChoice = Vanara.PInvoke.WinTrust.WTD_UI.WTD_UI_NONE,
            dwProvFlags = Vanara.PInvoke.WinTrust.WTD_TRUST.WTD_SAFER_FLAG,
            pFile = new Vanara.PInvoke.WinTrust.WINTRUST_FILE_INFO
            {
                cbStruct = (uint)Marshal.SizeOf<Vanara.PInvoke.WinTrust.WINTRUST_FILE_INFO>(),
                pcwszFilePath = new StrPtrUni(file),
            },
        };

        var actionId = Guid.Parse("{00AAC56B-CD44-11d0-8CC2-00C04FC295EE}");
        var result = Vanara.PInvoke.WinTrust.WinVerifyTrustEx(
            default,
            ref actionId,
            fileInfo);

        if (result.Failed)
        {
            VmsLogger.Logger(this).Warning("Authenticode verification of {File} failed: {Error}", file, result);
        }

        return result.Succeeded;
    }

    /// <summary>Check if the file has an Galrarel code (extended) signature and validate it.</summary>
    /// <param name="installerPath">The file to verify.</param>
    /// <returns>True if the signature is valid.</returns>
    /// <exception cref="ArgumentException">File does not exist.</exception>
    public ValidatedSignatures CheckGalrarelSigned(string installerPath)
    {
        // This check sits outside the try, so the ArgumentException reaches the caller instead of
        // the catch blocks.
        if (!File.Exists(installerPath))
        {
            throw new ArgumentException("No such file");
        }

        // Grows as checks pass, and the catch blocks return it. A failure after the Authenticode
        // stage therefore still reports Authenticode rather than None.
        ValidatedSignatures signatures = ValidatedSignatures.None;

        // 1. Check if the installer has an Authenticode signature. It should have both an Galrarel and
        // Galrarel Root
        try
        {
            // The subject pattern is checked only after the trust check passes. For example, a
            // file that Windows trusts but whose signer subject does not match the pattern returns
            // None.
            if (!CheckAuthenticodeSigned(installerPath) || !IsAllowedSigner(installerPath))
            {
                return ValidatedSignatures.None;
            }

            signatures |= ValidatedSignatures.Authenticode;

            var pwszObjectName = Marshal.StringToBSTR(installerPath);
            // Pulls the embedded PKCS#7 signed message out of the file. The filter admits only
            // embedded signatures in binary form.
            var querySucceeded = Vanara.PInvoke.Crypt32.CryptQueryObject(
                Vanara.PInvoke.Crypt32.CertQueryObjectType.CERT_QUERY_OBJECT_FILE,
                pwszObjectName,
                Vanara.PInvoke.Crypt32.CertQueryContentFlags.CERT_QUERY_CONTENT_FLAG_PKCS7_SIGNED_EMBED,
                Vanara.PInvoke.Crypt32.CertQueryFormatFlags.CERT_QUERY_FORMAT_FLAG_BINARY,
                0,
                out _,
                out _,
                out _,
                out var hCertStore,
                out var hMsg,
                out var pSignerContext);

            // WhereNotNull skips handles the query did not set. The finally below disposes the
            // rest on every exit, including the early returns.
            CompositeDisposable compositeDisposable = new(
                new IDisposable[] { hCertStore, pSignerContext, hMsg }.WhereNotNull());

            try
            {
                // The BSTR is needed only by CryptQueryObject and is freed before any check that
                // could throw.
                Marshal.FreeBSTR(pwszObjectName);

                if (!querySucceeded || hMsg == null)
                {
                    throw new WinCryptException("Checking package signature failed CryptQueryObject");
                }

                var resStore = installerCertStore.Handle;
                if (resStore.IsNull)
                {
                    throw new WinCryptException("Checking package signature failed certificate store unavailable.");
                }

                // Primary path: the outermost signer is in the Galrarel store.
                if (CheckCryptMsgSignature(hMsg, resStore))
                {
                    // Top level signature check.
                    VmsLogger.Logger(this).Debug("Galrarel primary signature");

                    var subjectData = GetSipSubject(installerPath, out var subjectGuid);

                    using var messageData = GetStoredSipData(subjectData);
                    var sipData = messageData.Struct;
                    // A valid signer is not enough: this call compares the digest in the signed
                    // indirect data with the file's current bytes. A signature copied onto a
                    // changed file fails here.
                    if (!Vanara.PInvoke.Crypt32.CryptSIPVerifyIndirectData(ref subjectData, ref sipData))
                    {
                        throw new WinCryptException("Checking package signature failed CryptSIPVerifyIndirectData");
                    }

                    return ValidatedSignatures.Both;
                }
                else
                {
                    VmsLogger.Logger(this).Information("Non-Galrarel primary signature");
                }

                // Two-call pattern again: first the size of the CMS signer info for signer index
                // 0, then the data into a buffer of that size.
                uint dwSignedDataMsgSize = 0;
                if (!Vanara.PInvoke.Crypt32.CryptMsgGetParam(
                        hMsg,
                        Vanara.PInvoke.Crypt32.CryptMsgParamType.CMSG_CMS_SIGNER_INFO_PARAM,
                        0,
                        0,
                        ref dwSignedDataMsgSize))
                {
                    throw new WinCryptException("Failed to query secondary signature block");
                }

                // The buffer stays alive until the method ends, which covers the whole loop over
                // the signatures read from it.
                using var buffer = new MsgSignerInfo((int)dwSignedDataMsgSize);

                if (!Vanara.PInvoke.Crypt32.CryptMsgGetParam(
                        hMsg,
                        Vanara.PInvoke.Crypt32.CryptMsgParamType.CMSG_CMS_SIGNER_INFO_PARAM,
                        0,
                        buffer.Pointer,
                        ref dwSignedDataMsgSize))
                {
                    throw new WinCryptException("Failed to get secondary signature block");
                }

                // Tried in order. The first nested signature that both matches the store and
                // verifies against the file ends the method.
                var signatures1 = buffer.GetSecondarySignatures();
                foreach (var signature in signatures1)
                {
                    // Primary signature is not Galrarel. Check if secondary signature is
                    // Then check if secondary sig is from Galrarel and if it is valid
                    // First, fire up the cryptography API Message infrastructure
                    var cryptMsg = Vanara.PInvoke.Crypt32.CryptMsgOpenToDecode(
                        Vanara.PInvoke.Crypt32.CertEncodingType.X509_ASN_ENCODING | Vanara.PInvoke.Crypt32.CertEncodingType.PKCS_7_ASN_ENCODING,
                        0,
                        0,
                        default(Vanara.PInvoke.Crypt32.HCRYPTPROV),
                        0,
                        0);

                    // Each nested signature gets its own decode message, opened just like the one
                    // in LoadCryptData.
                    if (cryptMsg.IsNull || cryptMsg.IsInvalid)
                    {
                        throw new WinCryptException("Checking package signature failed CryptMsgOpenToDecode");
                    }

                    // Make sure the blob is not too big (a dud that is streaming out GB's of data?)
                    if (signature.cbData > int.MaxValue)
                    {
                        throw new WinCryptException("> 4GB signature block. Aborting.");
                    }

                    if (!Vanara.PInvoke.Crypt32.CryptMsgUpdate(
                            cryptMsg,
                            signature.pbData,
                            signature.cbData,
                            true))
                    {
                        throw new WinCryptException("Checking package signature failed CryptMsgUpdate");
                    }

                    // A nested signer outside the store only moves on to the next signature. An
                    // exception from this check aborts the whole search and is caught below.
                    if (!CheckCryptMsgSignature(cryptMsg, resStore))
                    {
                        VmsLogger.Logger(this).Warning("Non-Galrarel signature in nested sig block");
                        continue;
                    }

                    // Subject guid value under HKLM\Software\Microsoft\Cryptography\OID\EncodingType 0\CryptSIPDllGetSignedDataMsg\{00AAC56B-CD44-11D0-8CC2-00C04FC295EE}\Dll
                    // will tell us which SIP_Dispatch_Info should be used for messages generated by Windows.
                    var nestedSubjectData = GetSipSubject(installerPath, out var nestedSubjectGuid);

                    // Get the signed data from the ASN1 encoded blob
                    using var nestedData = GetNestedSipData(signature.pbData, signature.cbData);
                    // Checks the nested signature's own indirect data against the file, on a
                    // subject built fresh from the file path.
                    var sipData1 = nestedData.Struct;
                    if (!Vanara.PInvoke.Crypt32.CryptSIPVerifyIndirectData(ref nestedSubjectData, ref sipData1))
                    {
                        throw new WinCryptException("Checking package signature failed CryptSIPVerifyIndirectData");
                    }

                    VmsLogger.Logger(this).Information("Valid Galrarel signature nested sig block");

                    // Returns Authenticode | GalrarelRSU, not Both, because the primary signer is
                    // someone else.
                    return signatures | ValidatedSignatures.GalrarelRSU;
                }

                // Reached when the loop ends without a Galrarel match, whether there were no
                // nested signatures or none of them verified. Only Authenticode is reported then.
                VmsLogger.Logger(this).Warning("No Galrarel signature found.");

                // Users can distribute custom, non-Galrarel files as part of their deploy but we need to ignore
                // checks on those files.
                return signatures;
            }
            finally
            {
                compositeDisposable.Dispose();
            }
        }
        catch (WinCryptException e)
        {
            // Logs the saved Win32 error. The return holds None or Authenticode, depending on
            // which stage failed.
            VmsLogger.Logger(this).Warning(e, "Checking package signature failed. Last Windows Error: '{Error}':", e.LastError);
            return signatures;
        }
        catch (Exception e)
        {
            // Any other exception, such as an invalid regex pattern or an unreadable signer
            // certificate, is logged and handled the same way.
            VmsLogger.Logger(this).Error(e, "ERROR!!");
            return signatures;
        }
    }

    /// <summary>
    /// The configured pattern is read on every call and matched case-insensitively anywhere in the
    /// Subject unless it is anchored. For example, "Galrarel" matches "CN=Galrarel Test, O=X".
    /// </summary>
    private bool IsAllowedSigner(string installerPath)
    {
        // Reads the signer certificate from the file's Authenticode signature. This method runs
        // only after CheckAuthenticodeSigned has passed.
        using var loadedCertification = X509Certificate.CreateFromSignedFile(installerPath);
        // The pattern comes from configuration. A malformed pattern throws here, and
        // CheckGalrarelSigned turns that into None.
        var responsible = Regex.IsMatch(
            loadedCertification.Subject,
            configurationMonitor.Config.AcceptableSignersRegex,
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        if (!responsible)
        {
            VmsLogger.Logger(this).Warning("Rejecting signature from {Subject}", loadedCertification.Subject);
        }

        return responsible;
    }

    /// <inheritdoc />
    public void Dispose()
    {
        // Releases the certificate store this instance owns. The configuration monitor was passed
        // in and is not disposed here.
        installerCertStore.Dispose();
    }
}
