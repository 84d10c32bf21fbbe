/*
 * Declares the enums used by text-transaction settings: data formats, database transaction kinds,
 * text filters, line item kinds, serial parity and stop bits, range and search-string kinds,
 * source providers, text source state, text type and watch item kind. Each member's OriginalName
 * attribute holds the name that Google.Protobuf reflection and JSON text use for the value. Every
 * enum here except DbTransactType has a member at 0, which is what default() of that enum returns.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.TextTransact {

#region Enums
public enum DataFormatType {
  [pbr::OriginalName("DATA_FORMAT_UNKNOWN")] DataFormatUnknown = 0,
  [pbr::OriginalName("DATA_FORMAT_POS")] DataFormatPos = 1,
  [pbr::OriginalName("DATA_FORMAT_ANALYTICS")] DataFormatAnalytics = 2,
}

/// <summary>
/// Members run from 999 to 1002 and none is 0, so default(DbTransactType) matches no member and
/// formats as the number 0 instead of a name.
/// </summary>
public enum DbTransactType {
  [pbr::OriginalName("DB_TRANSACT_TYPE_UNKNOWN")] Unknown = 999,
  [pbr::OriginalName("DB_TRANSACT_TYPE_TEXT_SOURCE")] TextSource = 1000,
  [pbr::OriginalName("DB_TRANSACT_TYPE_DATA_FORMAT")] DataFormat = 1001,
  [pbr::OriginalName("DB_TRANSACT_TYPE_WATCH_GROUP")] WatchGroup = 1002,
}

public enum FilterType {
  [pbr::OriginalName("FILTER_UNKNOWN")] FilterUnknown = 0,
  [pbr::OriginalName("FILTER_IGNORE_TEXT")] FilterIgnoreText = 1,
  [pbr::OriginalName("FILTER_REPLACE_TEXT")] FilterReplaceText = 2,
  [pbr::OriginalName("FILTER_LINE_BREAK")] FilterLineBreak = 3,
  [pbr::OriginalName("FILTER_REMOVE_EMPTY_LINES")] FilterRemoveEmptyLines = 4,
}

public enum LineItemType {
  [pbr::OriginalName("LINE_ITEM_UNKNOWN")] LineItemUnknown = 0,
  [pbr::OriginalName("LINE_ITEM_WORD")] LineItemWord = 1,
  [pbr::OriginalName("LINE_ITEM_PRICE")] LineItemPrice = 2,
  [pbr::OriginalName("LINE_ITEM_DATE")] LineItemDate = 3,
  [pbr::OriginalName("LINE_ITEM_TIME")] LineItemTime = 4,
  [pbr::OriginalName("LINE_ITEM_NAME")] LineItemName = 5,
}

/// <summary>
/// Unknown (0) is the default and stands apart from None (1), so an explicitly chosen None can be
/// told apart from the zero default.
/// </summary>
public enum ParityType {
  [pbr::OriginalName("PARITY_TYPE_UNKNOWN")] Unknown = 0,
  [pbr::OriginalName("PARITY_TYPE_NONE")] None = 1,
  [pbr::OriginalName("PARITY_TYPE_EVEN")] Even = 2,
  [pbr::OriginalName("PARITY_TYPE_ODD")] Odd = 3,
  [pbr::OriginalName("PARITY_TYPE_MARK")] Mark = 4,
  [pbr::OriginalName("PARITY_TYPE_SPACE")] Space = 5,
}

/// <summary>
/// Exact, LowerBounded, UpperBounded and RagneTypeRangeBounded take 1 to 4; JSON text names the
/// last by its OriginalName string, so a JSON producer must send that string exactly as written.
/// </summary>
public enum RangeType {
  [pbr::OriginalName("RANGE_TYPE_UNKNOWN")] Unknown = 0,
  [pbr::OriginalName("RANGE_TYPE_EXACT")] Exact = 1,
  [pbr::OriginalName("RANGE_TYPE_LOWER_BOUNDED")] LowerBounded = 2,
  [pbr::OriginalName("RANGE_TYPE_UPPER_BOUNDED")] UpperBounded = 3,
  [pbr::OriginalName("RAGNE_TYPE_RANGE_BOUNDED")] RagneTypeRangeBounded = 4,
}

/// <summary>
/// StringStringTypeNone is 0, so the default search string kind is None rather than Wildcard or
/// Regex.
/// </summary>
public enum SearchStringType {
  [pbr::OriginalName("STRING_STRING_TYPE_NONE")] StringStringTypeNone = 0,
  [pbr::OriginalName("STRING_STRING_TYPE_WILDCARD")] StringStringTypeWildcard = 1,
  [pbr::OriginalName("STRING_STRING_TYPE_REGEX")] StringStringTypeRegex = 2,
}

public enum SourceProviderType {
  [pbr::OriginalName("SOURCE_PROVIDER_UNKNOWN")] SourceProviderUnknown = 0,
  [pbr::OriginalName("SOURCE_PROVIDER_DEVICE")] SourceProviderDevice = 1,
  [pbr::OriginalName("SOURCE_PROVIDER_SERIAL")] SourceProviderSerial = 2,
}

public enum StopBitsType {
  [pbr::OriginalName("STOP_BITS_UNKNOWN")] StopBitsUnknown = 0,
  [pbr::OriginalName("STOP_BITS_10")] StopBits10 = 1,
  [pbr::OriginalName("STOP_BITS_15")] StopBits15 = 2,
  [pbr::OriginalName("STOP_BITS_20")] StopBits20 = 3,
}

/// <summary>
/// Enabled and Disabled are 1 and 2, DeletedWithData and DataWithoutConfig follow at 3 and 4, and
/// the zero default is Unknown.
/// </summary>
public enum TextSourceState {
  [pbr::OriginalName("TEXT_SOURCE_STATE_UNKNOWN")] Unknown = 0,
  [pbr::OriginalName("TEXT_SOURCE_STATE_ENABLED")] Enabled = 1,
  [pbr::OriginalName("TEXT_SOURCE_STATE_DISABLED")] Disabled = 2,
  [pbr::OriginalName("TEXT_SOURCE_STATE_DELETED_WITH_DATA")] DeletedWithData = 3,
  [pbr::OriginalName("TEXT_SOURCE_STATE_DATA_WITHOUT_CONFIG")] DataWithoutConfig = 4,
}

public enum TextType {
  [pbr::OriginalName("TEXT_TYPE_UNKNOWN")] Unknown = 0,
  [pbr::OriginalName("TEXT_TYPE_TRANSACTION_POS")] TransactionPos = 1,
}

public enum WatchItemType {
  [pbr::OriginalName("WATCH_ITEM_UNKNOWN")] WatchItemUnknown = 0,
  [pbr::OriginalName("WATCH_ITEM_PRICE_RANGE")] WatchItemPriceRange = 1,
  [pbr::OriginalName("WATCH_ITEM_STRING_MATCH")] WatchItemStringMatch = 2,
}
#endregion

}
#endregion Designer generated code
