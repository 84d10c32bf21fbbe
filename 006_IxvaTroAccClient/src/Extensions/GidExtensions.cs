/*
 * Converts Gid messages to and from two text forms. The plus-delimited form has exactly four
 * segments: id, data store id, server id and an empty reserved segment. The archive form is
 * comma-separated: a numeric type followed by numbered id fields. Device ids stay UTF-8 text in
 * both forms, while all other ids travel as hex or GUID text through ToByteArrayString and
 * ToByteString. ToGid and TryParseGid read the plus form back, ParseGidFromArchiveString reads
 * what ToArchiveString writes, and a helper appends the .cam00 suffix to device ids that lack it.
 */
using Ardalis.GuardClauses;
using Google.Protobuf;
using Pb.CmnSys;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using Serilog;
using System.Globalization;
using System.Text.RegularExpressions;

namespace IxvaTro.AccClient.Extensions
{
    public static class GidExtensions
    {
        private static readonly ILogger Logger = VmsLogger.Logger(typeof(GidExtensions));

        private const int GidId = 0;
        private const int DataStoreId = 1;
        private const int ServerId = 2;
        /// <summary>
        /// Position of the type field once an archive string is split on commas.
        /// </summary>
        private const int ArchiveStringGidType = 0;


        /// <summary>
        /// Tq uses pgId and tqId even when the ID type (Device, Cluster, Hub etc.) is empty
        /// </summary>
        public static string ToPlusDelimitedString(this Gid gid)
        {
            // The trailing empty entry means the result always has three plus signs, which ToGid
            // requires, e.g. a Device Gid with text id D1 and empty data store and server ids
            // gives D1+++.
            Guard.Against.NullValidated(gid, null, nameof(gid));
            List<string> gidStringBuilder = new(4)
            {
                gid.Type == GidType.Device ? gid.Id.ToStringUtf8() : gid.Id.ToByteArrayString(),
                gid.DataStoreId.ToByteArrayString(),
                gid.ServerId.ToByteArrayString(),
                "" // Reserved for future use
            };
            return string.Join('+', gidStringBuilder);
        }

        /// <summary>
        /// Some Iotas report their own GidType, this handles them.
        /// For example Directory Iotas have their pgId and tqId as a single PIpeG Iota that contains a TqIota within it
        /// </summary>
        public static string TqToPlusDelimitedString(this string tqId, string tqdataStoreId = "", string tqServerId = "")
        {
            // All three arguments are hex text parsed by ToByteString, so each needs an even
            // number of hex digits, and the empty defaults give empty segments; Type is left
            // unset, so the id segment is formatted according to the default GidType.
            return new Gid
            {
                Id = tqId.ToByteString(),
                DataStoreId = tqdataStoreId.ToByteString(),
                ServerId = tqServerId.ToByteString()
            }.ToPlusDelimitedString();
        }

        /// <summary>
        /// Given a Gid string (of plus delimited format) will create a Gid object
        /// </summary>
        /// <returns>true if succeeds, false when parsing string fails</returns>
        public static bool TryParseGid(this string pgId, GidType gidType, out Gid? gid)
        {
            // The null guard sits outside the try, so a null string still throws;
            // ArgumentOutOfRangeException from an odd-length hex segment is an ArgumentException
            // and is caught here, while other exception types propagate.
            Guard.Against.Null(pgId);
            try
            {
                gid = pgId.ToGid(gidType);
                return true;
            }
            catch (Exception e) when (e is ArgumentException or FormatException)
            {
                Logger.Debug(e, "An exception occurred while parsing Gid from string");
            }
            gid = null;
            return false;
        }

        public static Gid ToGid(this string pgId, GidType gidType)
        {
            Guard.Against.NullValidated(pgId, null, nameof(pgId));

            // Exactly four segments are required, and the reserved fourth one is never read.
            string[] idElements = pgId.Split('+');
            if (idElements.Length != 4)
            {
                throw new ArgumentException($"Expected {4} sections, got {idElements.Length}", nameof(pgId));
            }

            var gid = new Gid()
            {
                Type = gidType
            };

            // Empty segments leave a field unset instead of setting empty bytes; a non-device id
            // such as dashed GUID text is turned back into its 16 bytes in written order, undoing
            // ToByteArrayString.
            if (!idElements[0].IsNullOrEmpty())
            {
                gid.Id = gidType == GidType.Device ? ByteString.CopyFromUtf8(idElements[0]) : idElements[0].ToByteString();
            }
            if (!idElements[1].IsNullOrEmpty())
            {
                gid.DataStoreId = idElements[1].ToByteString();
            }
            if (!idElements[2].IsNullOrEmpty())
            {
                gid.ServerId = idElements[2].ToByteString();
            }

            return gid;
        }

        public static string GetIdFromGid(this Gid gid)
        {
            Guard.Against.NullValidated(gid, null, nameof(gid));
            // Uses the same id formatting as the first segment of ToPlusDelimitedString.
            return gid.Type != GidType.Device ? gid.Id.ToByteArrayString() : gid.Id.ToStringUtf8();
        }

        /// <summary>
        /// Needed for some APIs that will <B>not</B> work with non-camera device GIDs
        /// </summary>
        public static Gid AddCameraEntityIdToDeviceGid(this Gid gid)
        {
            Guard.Against.NullValidated(gid, null, nameof(gid));

            if (gid.Type != GidType.Device)
            {
                throw new ArgumentException("Gid type is not Device");
            }

            // The Gid passed in is changed in place and also returned, so callers holding it see
            // the new id; the suffix check is ordinal and case-sensitive, e.g. D1 becomes D1.cam00
            // while D1.cam00 is returned unchanged.
            string deviceId = gid.Id.ToStringUtf8();
            if (deviceId.EndsWith(".cam00", StringComparison.Ordinal))
            {
                return gid; //Already has CamId
            }

            // Only GIDs in the form of DRVR-00-06-DD-80-1F-BE.cam00 are accepted
            // Other GIDs have to be converted by adding this suffix
            gid.Id = ByteString.CopyFromUtf8(deviceId + ".cam00"); //No need for hex conversions, this is text

            return gid;
        }

        /// <summary>
        /// Expects a type followed by items such as 1.id, 2.datastore, 3.server and 4.cluster; a
        /// null string throws from the guard, but every failure inside the try, including an
        /// unknown item number, is logged as an error and returns null instead of a Gid.
        /// </summary>
        public static Gid ParseGidFromArchiveString(this string archiveString)
        {
            Guard.Against.Null(archiveString);

            Gid gid = new();
            try
            {
                string[] archive = archiveString.Split(',');

                if (archive.Length < 2)
                {
                    throw new ArgumentException("Invalid format, no ID Strings found in the archive string");
                }
                // Enum.TryParse accepts a member name or a number, so the numeric type that
                // ToArchiveString writes is read back.
                if (!Enum.TryParse(archive[ArchiveStringGidType], out GidType type))
                {
                    throw new ArgumentException("Invalid format no GidType specified");
                }
                gid.Type = type;

                // The leading digits pick the field and everything after the first dot is the
                // value, so dots inside the value survive, e.g. 1.D1.cam00 gives field 1 and value
                // D1.cam00; a repeated field number overwrites the earlier value.
                Regex regex = new("^(\\d*)\\.(.*)");
                foreach (var item in archive.Skip(1))
                {
                    Match match = regex.Match(item);
                    if (!match.Success)
                    {
                        throw new ArgumentException("No match found for Gid ID");
                    }

                    switch (match.Groups[1].Value)
                    {
                        // GidID type
                        case "1":
                            gid.Id = type == GidType.Device ? ByteString.CopyFromUtf8(match.Groups[2].Value) : match.Groups[2].Value.ToByteString();
                            break;
                        // DataStore Id
                        case "2":
                            gid.DataStoreId = match.Groups[2].Value.ToByteString();
                            break;
                        // Server Id
                        case "3":
                            gid.ServerId = match.Groups[2].Value.ToByteString();
                            break;
                        // Cluster Id
                        case "4":
                            gid.ClusterId = match.Groups[2].Value.ToByteString();
                            break;
                        default:
                            throw new ArgumentException("No groups found.");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(e, "Unexpected exception occurred while parsing Gid from archive string");
                return default!;
            }

            return gid;
        }

        public static string ToArchiveString(this Gid gid)
        {
            Guard.Against.NullValidated(gid, null, nameof(gid));

            // The type is written as its integer value, and each field is added only when present
            // and non-empty, e.g. a non-device type with id bytes 0A 1B and nothing else gives
            // that type's number followed by ,1.0A1B; ClusterId is never written, so it is not
            // restored when parsed back.
            string result = ((int)gid.Type).ToString(CultureInfo.InvariantCulture);

            if (gid.HasId)
            {
                if (!gid.Id.IsEmpty)
                {
                    result += ",1." + (gid.Type == GidType.Device ? gid.Id.ToStringUtf8() : gid.Id.ToByteArrayString());
                }
                else
                {
                    // A field that is present but empty is left out of the result and only logged.
                    Logger.Warning("Gid.Id is empty, but not null, this might indicate an issue elsewhere");
                }
            }
            if (gid.HasDataStoreId)
            {
                if (!gid.DataStoreId.IsEmpty)
                {
                    result += ",2." + gid.DataStoreId.ToByteArrayString();
                }
                else
                {
                    Logger.Warning("Gid.HasDataStoreId is empty, but not null, this might indicate an issue elsewhere");
                }
            }
            if (gid.HasServerId)
            {
                if (!gid.ServerId.IsEmpty)
                {
                    result += ",3." + gid.ServerId.ToByteArrayString();
                }
                else
                {
                    Logger.Warning("Gid.HasServerId is empty, but not null, this might indicate an issue elsewhere");
                }
            }
            
            return result;
        }
    }
}
