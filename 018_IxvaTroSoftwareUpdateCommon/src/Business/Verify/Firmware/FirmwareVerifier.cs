/*
 * Validates a zipped firmware package and builds a descriptor for it. TryValidateAndParseManifest
 * opens the archive and takes its single ".scrt.pem" signing certificate. It asks the certificate
 * store to verify that certificate against a CA certificate loaded once from an embedded resource.
 * It then uses the certificate's RSA key to check detached ".sign" signatures, first on
 * package_notes.txt and then on each binary the parsed notes call for. ParseNotes yields an
 * appliance descriptor when VMS_NEXT and SUPPORTED_PLATFORMS are present, and a camera firmware
 * descriptor otherwise.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Ardalis.GuardClauses;
using IxvaTro.Common.DependencyInjection;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.IO;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authentication;
using IxvaTro.Framework.Api.Configuration;
using IxvaTro.SoftwareUpdateCommon.Core;
using IxvaTro.SoftwareUpdateCommon.Core.Primitives;

namespace IxvaTro.SoftwareUpdateCommon.Business.Verify.Firmware;

[Component(Lifetime = ComponentLifetime.Singleton)]
public sealed partial class FirmwareVerifier : IFirmwareVerifier
{
    private readonly ICertificateStore certificateStore;
    /// <summary>
    /// Config is read at each size check rather than cached here.
    /// </summary>
    private readonly IConfigurationMonitor<FirmwareVerifierConfig> configurationMonitor;

    /*
     * Package naming policy:
     * .scrt.pem: signing cert file. Searching for ending
     * package_notes.txt: Mandatory package notes file.
     * .bin: Camera firmware file. Should have only one
     * .fimage, .enc: Vms Next firmware files.
     */

    private static X509Certificate2 CaCert { get; } = LoadCaCert();

    public FirmwareVerifier(ICertificateStore certificateStore,
        IConfigurationMonitor<FirmwareVerifierConfig> configurationMonitor)
    {
        this.certificateStore = Guard.Against.Null(certificateStore);
        this.configurationMonitor = configurationMonitor;
    }

    /// <summary>
    /// A notes line containing more than one of these characters splits into more than two parts,
    /// so ParseNotes drops it.
    /// </summary>
    private static readonly char[] Separators = [':', '='];

    /// <summary>
    /// Returns true only when all of these hold: an entry whose name matches exists, a sibling at
    /// its full path plus ".sign" exists, the file is within MaxContentLength, and the signature
    /// verifies as RSA PKCS#1 v1.5 over SHA-256. Only the first matching entry is checked, so with
    /// a.bin and b.bin just one of them is verified.
    /// </summary>
    private bool CheckFile(ZipArchive archive, Regex fileNameRegex, RSA key)
    {
        // Name is matched rather than FullName, so an entry inside a folder can match; its
        // signature is then looked up beside it at the full path.
        var file = archive.Entries.FirstOrDefault(e => fileNameRegex.IsMatch(e.Name));
        if (file is null
            || archive.GetEntry(file.FullName + ".sign") is not { } sign)
        {
            VmsLogger.Logger(this).Warning("Missing file or signature for {File}", fileNameRegex);
            return false;
        }

        // This throws rather than returning false, and the caller's general catch turns that into
        // a failed validation.
        Guard.Against.OutOfRange(file.Length, "content.Length", 0, configurationMonitor.Config.MaxContentLength);
        using var fileStream = file.Open();
        var signatureBytes = Extract(sign);
        // The file is hashed from the stream, so it is not loaded whole into memory.
        return key.VerifyData(fileStream, signatureBytes, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    }

    ///<inheritdoc cref="IFirmwareVerifier.TryValidateAndParseManifest"/>
    public bool TryValidateAndParseManifest(string fpFile,
        [NotNullWhen(true)] out FpPackageDescriptor? outPackageDescriptor)
    {
        // Set first so that every failing return leaves the out value null.
        outPackageDescriptor = null;
        if (!File.Exists(fpFile))
        {
            VmsLogger.Logger(this).Warning("{FpFile} does not exist", fpFile);
            return false;
        }

        try
        {
            using var fileStream = File.OpenRead(fpFile);
            using ZipArchive archive = new(fileStream);
            // SingleOrDefault throws when two entries end in ".scrt.pem", and the general catch
            // then reports a corrupted file; when none is found, this returns false.
            if (archive.Entries.SingleOrDefault(e =>
                    e.Name.EndsWith(".scrt.pem", StringComparison.OrdinalIgnoreCase)) is not { } certEntry)
            {
                VmsLogger.Logger(this).Warning("Firmware {FpFile} invalid! Did not find signing certificate", fpFile);
                return false;
            }

            using var signingCert =
                X509Certificate2.CreateFromPem(Utf8(Extract(certEntry)));
            // The signing certificate must verify with the embedded CA as issuer; without this,
            // any certificate placed in the archive would be accepted for signing.
            if (!certificateStore.VerifyCertificate(signingCert, new CertificateVerificationParameters
                {
                    Issuers = [CaCert],
                }))
            {
                VmsLogger.Logger(this).Warning(
                    "Firmware {FpFile} invalid! Signing certificate is not issued by firmware root cert", fpFile);
                return false;
            }

            if (signingCert.GetRSAPublicKey() is not { } key)
            {
                VmsLogger.Logger(this).Error("Firmware signing cert does not use RSA ({FpFile})", fpFile);
                return false;
            }

            // The notes are verified before they are parsed, so the list of binaries comes only
            // from signed content.
            if (!CheckFile(archive, PackageNotes(), key))
            {
                VmsLogger.Logger(this).Warning("Missing or invalid package notes in {FpFile}", fpFile);
                return false;
            }

            // The same entry CheckFile verified is parsed; if none matches, Extract throws and the
            // general catch returns false.
            var packageNotes = archive.Entries.FirstOrDefault(e => PackageNotes().IsMatch(e.Name));
            var result = ParseNotes(Utf8(Extract(packageNotes!)));
            // Camera firmware needs one entry ending in bin; appliance firmware needs one ending
            // in fimage and one ending in enc. A single failure rejects the whole package.
            foreach (var binFile in result.Binaries)
            {
                if (CheckFile(archive, binFile, key))
                    continue;

                VmsLogger.Logger(this).Warning("Missing or invalid bin {File} in {FpFile}", binFile, fpFile);
                return false;
            }

            // The descriptor is published only after every signature check has passed.
            outPackageDescriptor = result;
            return true;
        }
        catch (InvalidDataException)
        {
            // ZipArchive throws InvalidDataException when the file is not a readable zip, so this
            // case is logged only at debug level.
            VmsLogger.Logger(this).Debug("This is not a zip {FpFile}", fpFile);
            return false;
        }
        catch (Exception ex)
        {
            // Also catches guard range failures, a duplicate certificate entry and duplicate note
            // keys, all of which end as false.
            VmsLogger.Logger(this).Warning(ex, "Corrupted FP file {FpFile}", fpFile);
            return false;
        }
    }

    internal static FpPackageDescriptor ParseNotes(string packageNotesText)
    {
        var notesKv = packageNotesText.Split(new[] { '\r', '\n' })
            .Select(line => line.Split(Separators, StringSplitOptions.TrimEntries))
            .Where(lineParts => lineParts.Length == 2)
            .ToDictionary(kv => kv[0], kv => kv[1]);
        // Appliance keys take precedence, and camera firmware is the fallback whenever either key
        // is missing.
        if (TryParseApplianceFirmwareNotes(notesKv, out var apDescriptor))
            return apDescriptor;

        // The first two characters, such as "0x", are skipped before hex parsing; a missing or
        // unparsable value gives 0.
        int platformId = notesKv.TryGetValue("Firmware TID", out var hexPlat) &&
                         int.TryParse(hexPlat.AsSpan(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture,
                             out int platform)
            ? platform
            : 0;
        string modelName = "t" + platformId.ToDecimalString(3);

        return new FpPackageDescriptor
        {
            Version = notesKv.TryGetValue("Firmware Version", out var hexVer)
                ? VersionFromHex(hexVer)
                : new Version(),
            PlatformId = platformId,
            ModelName = modelName,
            Binaries = [CameraBin()],
            Type = SoftwarePackageType.CameraFirmware
        };
    }

    /// <summary>
    /// Only the first entry of SUPPORTED_PLATFORMS decides the platform. VMS_NEXT is read as a
    /// dotted version, so "2.5.1" gives 2.5.1 and an unparsable value gives 0.0.
    /// </summary>
    private static bool TryParseApplianceFirmwareNotes(Dictionary<string, string> notesKv,
        [NotNullWhen(true)] out FpPackageDescriptor? descriptor)
    {
        if (notesKv.TryGetValue("VMS_NEXT", out var vmsNext) &&
            notesKv.TryGetValue("SUPPORTED_PLATFORMS", out var platformsCsv))
        {
            var platformId = PlatformLookup(platformsCsv);
            var modelName = ReverseLookup(platformId);
            descriptor = new FpPackageDescriptor
            {
                PlatformId = platformId,
                Version = Version.TryParse(vmsNext, out var version) ? version : new Version(),
                Type = SoftwarePackageType.ApplianceFirmware,
                ModelName = modelName,
                Binaries = [ApplianceFimage(), ApplianceEnc()],
            };
            return true;
        }

        descriptor = null;
        return false;
    }

    /// <summary>
    /// Inverse of the numeric codes from PlatformLookup; 0 and any other unmapped value give
    /// "unknown".
    /// </summary>
    private static string ReverseLookup(int platformId)
    {
        return platformId switch
        {
            2 => "envr1",
            7 => "es-rugged",
            8 => "ainvr",
            9 => "aia2",
            10 => "envr2",
            _ => "unknown",
        };
    }

    ///<inheritdoc cref="IFirmwareVerifier.PlatformLookup"/>
    public static int PlatformLookup(string platforms)
    {
        Guard.Against.Null(platforms);
        // Only the text before the first comma or space is classified, so "X, Y" is decided by X
        // alone; an unrecognised or empty token gives 0.
        var token = platforms.Split(new[] { ',', ' ' })[0];
        return token switch
        {
            "VMA-BLU-8P8"
                or "VMA-ENVR1-8P4"
                or "VMA-ENVR1-8P8"
                or "VMA-ENVR1-8P8B"
                or "VMA-ENVR1-8P4A"
                or "VMA-ENVR1-8P8A" => 2, // envr1
            "VMA-RPA-RGD-8P2"
                or "VMA-RPA-RGD-8P4"
                or "VMA-RPA-RGD-8P8" => 7, // es-rugged
            "AINVR-VAL-6TB"
                or "AINVR-VAL-12TB"
                or "AINVR2-VAL-6TB"
                or "AINVR-STD-24TB"
                or "AINVR-STD-32TB"
                or "AINVR-STD-48TB"
                or "AINVR-PRM-64TB"
                or "AINVR-PRM-96TB"
                or "AINVR-PRM-128TB"
                or "AINVR2-VAL-12TB"
                or "AINVR2-VAL-16TB"
                or "AINVR2-VAL-24TB"
                or "AINVR-PRM-160TB"
                or "AINVR-PRM-PLUS-64TB"
                or "AINVR-PRM-PLUS-96TB"
                or "AINVR-PRM-PLUS-128TB"
                or "AINVR-PRM-PLUS-160TB" => 8, // ainvr
            "VMA-AIA2-CG1A" or "VMA-AIA2-CG2A" or "VMA-AIA2-CG1" or "VMA-AIA2-CG2" => 9, // aia2
            "ENVR2-PLUS-8P4" or "ENVR2-PLUS-8P8" => 10, // envr2
            _ => 0,

        };
    }

    ///<inheritdoc cref="IFirmwareVerifier.VersionFromHex"/>
    public static Version VersionFromHex(string v)
    {
        Guard.Against.Null(v);
        return v.Length != 10 ||
               !uint.TryParse(v.AsSpan(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var vNum)
            ? new Version()
            : new Version(ExtractDigit(vNum, 3), ExtractDigit(vNum, 2), ExtractDigit(vNum, 1), ExtractDigit(vNum, 0));
    }

    ///<inheritdoc cref="IFirmwareVerifier.ExtractDigit"/>
    public static int ExtractDigit(uint hexValue, int position)
    {
        Guard.Against.OutOfRange(position, nameof(position), 0, 4);
        int shiftSize = position * 8;
        // Masks the byte at the given position (0 is lowest) and shifts it down. The unsigned
        // shift keeps the result in 0..255 even when the mask for position 3 sets the sign bit.
        // For example, 0x01020304 at position 1 gives 3.
        return ((0b1111_1111) << shiftSize & (int)hexValue) >>> shiftSize;
    }

    /// <summary>
    /// Runs once during static initialization, so a missing resource throws there and makes the
    /// type unusable.
    /// </summary>
    private static X509Certificate2 LoadCaCert()
    {
        var assembly = typeof(FirmwareVerifier).Assembly;
        using var embedded =
            assembly.GetManifestResourceStream("IxvaTro.SoftwareUpdateCommon.Business.Verify.firmware-ca.crt.pem");
        Guard.Against.Null(embedded);
        return X509Certificate2.CreateFromPem(Utf8(embedded.ToByteArray()));
    }

    private byte[] Extract(ZipArchiveEntry entry)
    {
        // Bounds every fully buffered entry (certificate, signature, notes) by MaxEntryLength
        // before it is read into memory.
        Guard.Against.OutOfRange(entry.Length, "entry.Length", 0, configurationMonitor.Config.MaxEntryLength);
        using var stream = entry.Open();
        return stream.ToByteArray();
    }

    private static string Utf8(byte[] entry)
    {
        return Encoding.UTF8.GetString(entry);
    }

    /// <summary>
    /// Exact, case-sensitive match on the notes file name.
    /// </summary>
    [GeneratedRegex("^package_notes\\.txt$")]
    private static partial Regex PackageNotes();

    /// <summary>
    /// Matches any name ending in "bin", with or without a dot before it; the two appliance
    /// patterns below work the same way.
    /// </summary>
    [GeneratedRegex(".*bin$")]
    private static partial Regex CameraBin();

    [GeneratedRegex(".*fimage$")]
    private static partial Regex ApplianceFimage();

    [GeneratedRegex(".*enc$")]
    private static partial Regex ApplianceEnc();
}
