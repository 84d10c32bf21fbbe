/*
 * Declares the protobuf enums that event data uses for severity, hash algorithm, compression, time
 * zone and installer type. They are values only, with no state or methods. In each member, the
 * number is what is stored and sent, and the OriginalName attribute is the name that protobuf
 * reflection and JSON text use. Renaming a C# member therefore leaves stored data readable.
 * Changing a number or an OriginalName changes what existing data means.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Eagle {

  /// <summary>
  /// SeverityLevel defines the severity level of an event.
  /// Levels based on the ArcSight CEF specification.
  /// </summary>
  public enum SeverityLevel {
    /// <summary>
    /// Unknown holds zero, which is the default, so a severity that was never set reads back as
    /// Unknown rather than Debug.
    /// </summary>
    [pbr::OriginalName("SEVERITY_LEVEL_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// From Debug (1) to Fatal (5) the numbers rise with severity, so comparing the underlying ints
    /// orders levels; for example, Warning (3) is less than Error (4).
    /// </summary>
    [pbr::OriginalName("SEVERITY_LEVEL_DEBUG")] Debug = 1,
    [pbr::OriginalName("SEVERITY_LEVEL_INFO")] Info = 2,
    [pbr::OriginalName("SEVERITY_LEVEL_WARNING")] Warning = 3,
    [pbr::OriginalName("SEVERITY_LEVEL_ERROR")] Error = 4,
    /// <summary>
    /// Fatal is the highest named level; casting a larger int such as 6 gives a SeverityLevel with
    /// no name.
    /// </summary>
    [pbr::OriginalName("SEVERITY_LEVEL_FATAL")] Fatal = 5,
  }

  /// <summary>
  /// HashingAlgorithm defines the hashing algorithm used for data consistency.
  /// </summary>
  public enum HashingAlgorithm {
    /// <summary>
    /// Sha256 holds zero rather than Unknown, so an algorithm that was never set reads back as
    /// Sha256.
    /// </summary>
    [pbr::OriginalName("HASHING_ALGORITHM_SHA256")] Sha256 = 0,
    [pbr::OriginalName("HASHING_ALGORITHM_SHA512")] Sha512 = 1,
    /// <summary>
    /// Unknown sits at 255, well above the real algorithms (0 and 1), so new algorithms can take 2,
    /// 3 and so on without passing it.
    /// </summary>
    [pbr::OriginalName("HASHING_ALGORITHM_UNKNOWN")] Unknown = 255,
  }

  /// <summary>
  /// CompressionType defines the compression used on a piece of data or file.
  /// </summary>
  public enum CompressionType {
    /// <summary>
    /// Unknown (0) is the unset default, while None (1) states outright that no compression was
    /// applied; code that reads the data has to tell the two apart.
    /// </summary>
    [pbr::OriginalName("COMPRESSION_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("COMPRESSION_TYPE_NONE")] None = 1,
    /// <summary>
    /// Gzip is the only compression named here; any other number casts to a value with no name.
    /// </summary>
    [pbr::OriginalName("COMPRESSION_TYPE_GZIP")] Gzip = 2,
  }

  /// <summary>
  /// Timezone defines the timezone in which the date and time are specified in.
  ///
  /// This list of timezones is based on the military time zone list:
  /// https://www.timeanddate.com/time/zones/military
  /// </summary>
  public enum Timezone {
    /// <summary>
    /// Currently under archive use only -- DO NOT USE
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    /// <summary>
    /// UTc and GMt take 1 and 2, ahead of the lettered zones; the names are used as they stand.
    /// </summary>
    [pbr::OriginalName("U_TC")] UTc = 1,
    [pbr::OriginalName("G_MT")] GMt = 2,
    /// <summary>
    /// MilAlpha to MilZulu take 3 to 27 in letter order, and no member is named for the letter J,
    /// which is why MilIndia is 11 and MilKilo is 12.
    /// </summary>
    [pbr::OriginalName("MIL_ALPHA")] MilAlpha = 3,
    [pbr::OriginalName("MIL_BRAVO")] MilBravo = 4,
    [pbr::OriginalName("MIL_CHARLIE")] MilCharlie = 5,
    [pbr::OriginalName("MIL_DELTA")] MilDelta = 6,
    [pbr::OriginalName("MIL_ECHO")] MilEcho = 7,
    [pbr::OriginalName("MIL_FOXTROT")] MilFoxtrot = 8,
    [pbr::OriginalName("MIL_GOLF")] MilGolf = 9,
    [pbr::OriginalName("MIL_HOTEL")] MilHotel = 10,
    [pbr::OriginalName("MIL_INDIA")] MilIndia = 11,
    [pbr::OriginalName("MIL_KILO")] MilKilo = 12,
    [pbr::OriginalName("MIL_LIMA")] MilLima = 13,
    [pbr::OriginalName("MIL_MIKE")] MilMike = 14,
    [pbr::OriginalName("MIL_NOVEMBER")] MilNovember = 15,
    [pbr::OriginalName("MIL_OSCAR")] MilOscar = 16,
    [pbr::OriginalName("MIL_PAPA")] MilPapa = 17,
    [pbr::OriginalName("MIL_QUEBEC")] MilQuebec = 18,
    [pbr::OriginalName("MIL_ROMEO")] MilRomeo = 19,
    [pbr::OriginalName("MIL_SIERRA")] MilSierra = 20,
    [pbr::OriginalName("MIL_TANGO")] MilTango = 21,
    [pbr::OriginalName("MIL_UNIFORM")] MilUniform = 22,
    [pbr::OriginalName("MIL_VICTOR")] MilVictor = 23,
    [pbr::OriginalName("MIL_WHISKEY")] MilWhiskey = 24,
    [pbr::OriginalName("MIL_XRAY")] MilXray = 25,
    [pbr::OriginalName("MIL_YANKEE")] MilYankee = 26,
    [pbr::OriginalName("MIL_ZULU")] MilZulu = 27,
    /// <summary>
    /// From 28 the regional zones run alphabetically up to Yekaterinburg at 97. Only the number is
    /// stored, so a new zone has to take an unused number. Slotting it in alphabetically and
    /// renumbering the rest would change the meaning of data already stored.
    /// </summary>
    [pbr::OriginalName("AFGHANISTAN")] Afghanistan = 28,
    [pbr::OriginalName("ALASKAN")] Alaskan = 29,
    [pbr::OriginalName("ARAB")] Arab = 30,
    [pbr::OriginalName("ARABIAN")] Arabian = 31,
    [pbr::OriginalName("ARABIC")] Arabic = 32,
    [pbr::OriginalName("ARGENTINA")] Argentina = 33,
    [pbr::OriginalName("ARMENIA")] Armenia = 34,
    [pbr::OriginalName("ATLANTIC")] Atlantic = 35,
    [pbr::OriginalName("AZERBAIJAN")] Azerbaijan = 36,
    [pbr::OriginalName("AZORES")] Azores = 37,
    [pbr::OriginalName("BANGLADESH")] Bangladesh = 38,
    [pbr::OriginalName("BHUTAN")] Bhutan = 39,
    [pbr::OriginalName("BRAZIL")] Brazil = 40,
    [pbr::OriginalName("CAPE_VERDE")] CapeVerde = 41,
    [pbr::OriginalName("CENTRAL")] Central = 42,
    [pbr::OriginalName("CENTRAL_AMERICA")] CentralAmerica = 43,
    [pbr::OriginalName("CENTRAL_AUSTRALIA")] CentralAustralia = 44,
    [pbr::OriginalName("CENTRAL_BRAZIL")] CentralBrazil = 45,
    [pbr::OriginalName("CENTRAL_EUROPE")] CentralEurope = 46,
    [pbr::OriginalName("CHAMORRO")] Chamorro = 47,
    [pbr::OriginalName("CHILE")] Chile = 48,
    [pbr::OriginalName("CHINA")] China = 49,
    [pbr::OriginalName("CHUNGYUAN")] Chungyuan = 50,
    [pbr::OriginalName("DATELINE")] Dateline = 51,
    [pbr::OriginalName("EAST_AFRICA")] EastAfrica = 52,
    [pbr::OriginalName("EASTERN")] Eastern = 53,
    [pbr::OriginalName("EASTERN_AUSTRALIA")] EasternAustralia = 54,
    [pbr::OriginalName("EASTERN_EUROPE")] EasternEurope = 55,
    [pbr::OriginalName("ECUADOR")] Ecuador = 56,
    [pbr::OriginalName("FIJI")] Fiji = 57,
    [pbr::OriginalName("FRENCH_GUIANA")] FrenchGuiana = 58,
    [pbr::OriginalName("GEORGIAN")] Georgian = 59,
    [pbr::OriginalName("HAWAIIAN")] Hawaiian = 60,
    [pbr::OriginalName("INDIA")] India = 61,
    [pbr::OriginalName("IRAN")] Iran = 62,
    [pbr::OriginalName("IRKUTSK")] Irkutsk = 63,
    [pbr::OriginalName("ISRAEL")] Israel = 64,
    [pbr::OriginalName("JAPAN")] Japan = 65,
    [pbr::OriginalName("KOREA")] Korea = 66,
    [pbr::OriginalName("KRASNOYARSK")] Krasnoyarsk = 67,
    [pbr::OriginalName("MAGADAN")] Magadan = 68,
    [pbr::OriginalName("MAURITIUS")] Mauritius = 69,
    [pbr::OriginalName("MID_ATLANTIC")] MidAtlantic = 70,
    [pbr::OriginalName("MOSCOW")] Moscow = 71,
    [pbr::OriginalName("MOUNTAIN")] Mountain = 72,
    [pbr::OriginalName("MYANMAR")] Myanmar = 73,
    [pbr::OriginalName("NEPAL")] Nepal = 74,
    [pbr::OriginalName("NEW_ZEALAND")] NewZealand = 75,
    [pbr::OriginalName("NEWFOUNDLAND")] Newfoundland = 76,
    [pbr::OriginalName("OMSK")] Omsk = 77,
    [pbr::OriginalName("PACIFIC")] Pacific = 78,
    [pbr::OriginalName("PAKISTAN")] Pakistan = 79,
    [pbr::OriginalName("PARAGUAY")] Paraguay = 80,
    [pbr::OriginalName("SAMOA")] Samoa = 81,
    [pbr::OriginalName("SINGAPORE")] Singapore = 82,
    [pbr::OriginalName("SOUTH_AFRICA")] SouthAfrica = 83,
    [pbr::OriginalName("SRI_LANKA")] SriLanka = 84,
    [pbr::OriginalName("TONGA")] Tonga = 85,
    [pbr::OriginalName("ULAANBAATAR")] Ulaanbaatar = 86,
    [pbr::OriginalName("URUGUAY")] Uruguay = 87,
    [pbr::OriginalName("UZBEKISTAN")] Uzbekistan = 88,
    [pbr::OriginalName("VENEZUELA")] Venezuela = 89,
    [pbr::OriginalName("VLADIVOSTOK")] Vladivostok = 90,
    [pbr::OriginalName("WEST_AFRICA")] WestAfrica = 91,
    [pbr::OriginalName("WEST_GREENLAND")] WestGreenland = 92,
    [pbr::OriginalName("WEST_INDONESIA")] WestIndonesia = 93,
    [pbr::OriginalName("WESTERN_AUSTRALIA")] WesternAustralia = 94,
    [pbr::OriginalName("WESTERN_EUROPE")] WesternEurope = 95,
    [pbr::OriginalName("YAKUTSK")] Yakutsk = 96,
    /// <summary>
    /// Number, which follows at 98, equals the count of members from Unknown (0) through
    /// Yekaterinburg (97).
    /// </summary>
    [pbr::OriginalName("YEKATERINBURG")] Yekaterinburg = 97,
    /// <summary>
    /// Number of mappings
    /// </summary>
    [pbr::OriginalName("NUMBER")] Number = 98,
    /// <summary>
    /// COUNt used as an unused/unknown timezone identifier
    /// </summary>
    [pbr::OriginalName("COUN")] Coun = 99,
  }

  /// <summary>
  /// InstallerType defines what type of installer will be created.
  /// </summary>
  public enum InstallerType {
    /// <summary>
    /// Unknown is the zero default when no installer type is set.
    /// </summary>
    [pbr::OriginalName("INSTALLER_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("INSTALLER_TYPE_WINDOWS")] Windows = 1,
    [pbr::OriginalName("INSTALLER_TYPE_EDGE")] Edge = 2,
    [pbr::OriginalName("INSTALLER_TYPE_CAMERA")] Camera = 3,
    /// <summary>
    /// Universal is the highest named value; a larger number casts to an InstallerType with no
    /// name.
    /// </summary>
    [pbr::OriginalName("INSTALLER_TYPE_UNIVERSAL")] Universal = 4,
  }

}

#endregion Designer generated code
