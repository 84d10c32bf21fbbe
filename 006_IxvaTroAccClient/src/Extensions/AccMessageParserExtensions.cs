/*
 * Wraps protobuf messages in the directory's extended value envelope and unwraps them, and
 * converts between ByteStrings and hex or GUID text and from integer codes to protobuf enums.
 * SerializeToEntry stores a message's bytes and runtime type name in an IotaExtended inside a
 * single-attribute Entry. TryParse checks that type name with IsMessageType, finds the generated
 * static Parser by reflection through GetParser, and parses the bytes back. ToByteArrayString and
 * ToByteString are inverse text forms, and the Gid helpers rely on both.
 */
using Ardalis.GuardClauses;
using Google.Protobuf;
using Google.Protobuf.Collections;
using IxvaTro.Common.Extensions;
using IxvaTro.Common.Logging;
using IxvaTro.Framework.Api.Authorization;
using NodaTime;
using Serilog;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace IxvaTro.AccClient.Extensions
{
    public static class AccMessageParserExtensions
    {
        private static readonly ILogger Logger = VmsLogger.Logger(typeof(AccMessageParserExtensions));

        /// <summary>
        /// Gives false for a null envelope, for one without a value, and for one whose
        /// ExtensionType differs from T's short type name, compared ordinally with the namespace
        /// ignored.
        /// </summary>
        public static bool IsMessageType<T>(this Pb.CmnSys.IotaExtended iotaExtended) where T : IMessage
        {
            return iotaExtended?.HasVal == true && string.Equals(iotaExtended.ExtensionType, typeof(T).Name, StringComparison.Ordinal);
        }

        /// <summary>
        /// Protobuf-generated C# classes expose a public static Parser property; a type without
        /// one, or whose property is not a MessageParser, throws MissingMemberException instead of
        /// returning null.
        /// </summary>
        private static MessageParser GetParser(Type msgType)
        {
            if (msgType.GetProperty("Parser")?.GetValue(null) is MessageParser parser)
            {
                return parser;
            }

            throw new MissingMemberException();
        }

        public static MessageParser GetParser<T>() where T : IMessage
        {
            return GetParser(typeof(T));
        }

        public static MessageParser GetParser(this IMessage? msgToParse)
        {
            Guard.Against.Null(msgToParse);

            return GetParser(msgToParse.GetType());
        }

        /// <summary>
        /// The stored type name is the message's runtime type, not T, and it is what IsMessageType
        /// later compares against. A null message throws from the guard before the try; any later
        /// failure is logged and returned as false with a null entry.
        /// </summary>
        public static bool SerializeToEntry<T>(T msgToSerialize, string path, [NotNullWhen(true)] out Pb.CmnSys.Directory.Entry? entry) where T : IMessage
        {
            Guard.Against.Null(msgToSerialize);

            try
            {
                var iotaExtended = new Pb.CmnSys.IotaExtended()
                {
                    Val = msgToSerialize.ToByteString(),
                    ExtensionType = msgToSerialize.GetType().Name
                };

                var iotaVal = new Pb.CmnSys.Iota()
                {
                    Type = Pb.CmnSys.IotaType.Extended,
                    IotaExtended = iotaExtended
                };

                var iotaAttr = new Pb.CmnSys.Directory.Attribute()
                {
                    Name = "val",
                    Value = iotaVal
                };

                entry = new Pb.CmnSys.Directory.Entry();
                entry.Attributes.Add(iotaAttr);
                entry.Path = path;
            }
            catch (Exception ex)
            {
                Logger.Warning(ex, "Error serializing IMessage of type {Type} to en Entry.", msgToSerialize.GetType().Name);

                entry = default;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same envelope as the generic overload but under the attribute name template
        /// instead of val; for a RecordingScheduleTemplate argument C# picks this non-generic
        /// overload over the generic one.
        /// </summary>
        public static bool SerializeToEntry(Pb.CmnSys.RecordingSchedule.RecordingScheduleTemplate msgToSerialize, string path, [NotNullWhen(true)] out Pb.CmnSys.Directory.Entry? entry)
        {
            Guard.Against.Null(msgToSerialize);

            try
            {
                var iotaExtended = new Pb.CmnSys.IotaExtended()
                {
                    Val = msgToSerialize.ToByteString(),
                    ExtensionType = msgToSerialize.GetType().Name
                };

                var iotaVal = new Pb.CmnSys.Iota()
                {
                    Type = Pb.CmnSys.IotaType.Extended,
                    IotaExtended = iotaExtended
                };

                var iotaAttr = new Pb.CmnSys.Directory.Attribute()
                {
                    Name = "template",
                    Value = iotaVal
                };

                entry = new Pb.CmnSys.Directory.Entry();
                entry.Attributes.Add(iotaAttr);
                entry.Path = path;
            }
            catch (Exception ex)
            {
                Logger.Warning(ex, "Error serializing IMessage of type {Type} to en Entry.", msgToSerialize.GetType().Name);

                entry = default;
                return false;
            }
            return true;
        }

        /// <summary>
        /// GetParser runs outside the try, so a message type without a Parser surfaces as
        /// MissingMemberException. An empty Val is turned into an exception inside the try, so,
        /// like a parse failure, it ends in a logged warning and false.
        /// </summary>
        public static bool TryParse<T>(this Pb.CmnSys.IotaExtended iotaExtended, [NotNullWhen(true)] out T? parsedObject) where T : IMessage
        {
            if (iotaExtended.IsMessageType<T>())
            {
                MessageParser? parser = GetParser<T>();
                if (parser != null)
                {
                    try
                    {
                        if (iotaExtended.Val.IsEmpty)
                        {
                            throw new ArgumentException("Empty val", nameof(iotaExtended));
                        }
                        parsedObject = (T)parser.ParseFrom(iotaExtended.Val);
                        return parsedObject != null;
                    }
                    catch (Exception ex)
                    {
                        Logger.Warning(ex, "Error parsing Iota Extended object to {Type}.", typeof(T).Name);
                    }
                }
            }
            parsedObject = default;
            return false;
        }

        /// <summary>
        /// Formats bytes as uppercase hex without separators, except that exactly 16 bytes (32
        /// digits) are read as an N-format Guid and come back lowercase with dashes in the same
        /// byte order, e.g. 0A 1B gives 0A1B and 00 11 ... FF gives
        /// 00112233-4455-6677-8899-aabbccddeeff; empty bytes give an empty string.
        /// </summary>
        public static string ToByteArrayString(this ByteString idByteString)
        {
            Guard.Against.Null(idByteString);

            string? idStr = BitConverter.ToString(idByteString.ToByteArray()).Replace("-", string.Empty, StringComparison.Ordinal);
            if (idStr.Length.Equals(32))
            {
                return new Guid(idStr).ToString();
            }
            return idStr;
        }

        /// <summary>
        /// Dashes and plus signs are removed first, so GUID text is accepted, and then each pair of
        /// hex digits becomes one byte, e.g. 0a-1B gives 0A 1B. An empty string gives an empty
        /// ByteString, a non-hex digit throws FormatException, and an odd digit count makes the
        /// last Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static ByteString ToByteString(this string hex)
        {
            Guard.Against.Null(hex);

            hex = hex.Replace("-", string.Empty, StringComparison.Ordinal);
            hex = hex.Replace("+", string.Empty, StringComparison.Ordinal);
            int numberChars = hex.Length;
            byte[]? bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            return ByteString.CopyFrom(bytes);
        }

        /// <summary>
        /// The raw bytes are handed to VmsPrivilegeSet unchanged.
        /// </summary>
        public static VmsPrivilegeSet ToPrivilegeSet(this ByteString byteString)
        {
            Guard.Against.Null(byteString);

            return new VmsPrivilegeSet(byteString.ToByteArray());
        }

        /// <summary>
        /// Codes 0 to 18, 20 and 21 each have their own member; 19, negative codes and anything
        /// above 21 fall to DeviceApiUnknown, which is distinct from code 11's Unrecognized.
        /// </summary>
        public static Pb.CmnSys.SystemInfos.DeviceApiType DiscoveredDeviceApiTypeToPbDeviceApiType(this int deviceApiType)
        {
            return deviceApiType switch
            {
                0 => Pb.CmnSys.SystemInfos.DeviceApiType.DeviceApiUnknown,
                1 => Pb.CmnSys.SystemInfos.DeviceApiType.Analytics,
                2 => Pb.CmnSys.SystemInfos.DeviceApiType.Ptz,
                3 => Pb.CmnSys.SystemInfos.DeviceApiType.Camera,
                4 => Pb.CmnSys.SystemInfos.DeviceApiType.Io,
                5 => Pb.CmnSys.SystemInfos.DeviceApiType.Jpeg,
                6 => Pb.CmnSys.SystemInfos.DeviceApiType.Localstorage,
                7 => Pb.CmnSys.SystemInfos.DeviceApiType.Mpeg,
                8 => Pb.CmnSys.SystemInfos.DeviceApiType.Instrument,
                9 => Pb.CmnSys.SystemInfos.DeviceApiType.Panoramic,
                10 => Pb.CmnSys.SystemInfos.DeviceApiType.Recording,
                11 => Pb.CmnSys.SystemInfos.DeviceApiType.Unrecognized,
                12 => Pb.CmnSys.SystemInfos.DeviceApiType.Network,
                13 => Pb.CmnSys.SystemInfos.DeviceApiType.Analog,
                14 => Pb.CmnSys.SystemInfos.DeviceApiType.Arm,
                15 => Pb.CmnSys.SystemInfos.DeviceApiType.Bme,
                16 => Pb.CmnSys.SystemInfos.DeviceApiType.Standalone,
                17 => Pb.CmnSys.SystemInfos.DeviceApiType.Partner,
                18 => Pb.CmnSys.SystemInfos.DeviceApiType.Partnerev,
                20 => Pb.CmnSys.SystemInfos.DeviceApiType.Mpegante,
                21 => Pb.CmnSys.SystemInfos.DeviceApiType.Cmnav,
                _ => Pb.CmnSys.SystemInfos.DeviceApiType.DeviceApiUnknown,
            };
        }

        /// <summary>
        /// Any code outside 0-4 maps to Unknown.
        /// </summary>
        public static Pb.CmnSys.SystemInfos.DeviceConnectionState DeviceConnectionStateToPbDeviceConnectionState(this int deviceConnectionState)
        {
            return deviceConnectionState switch
            {
                0 => Pb.CmnSys.SystemInfos.DeviceConnectionState.Idle,
                1 => Pb.CmnSys.SystemInfos.DeviceConnectionState.Qualifying,
                2 => Pb.CmnSys.SystemInfos.DeviceConnectionState.Connected,
                3 => Pb.CmnSys.SystemInfos.DeviceConnectionState.Disconnected,
                4 => Pb.CmnSys.SystemInfos.DeviceConnectionState.AgingOut,
                _ => Pb.CmnSys.SystemInfos.DeviceConnectionState.Unknown,
            };
        }
    }
}
