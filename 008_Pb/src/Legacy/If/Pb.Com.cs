/*
 * Declares one protobuf enum that names application protocols. Each number is the stored value,
 * and each OriginalName is the name that reflection and JSON use.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Legacy.If {

  public enum AppProtocolType {
    [pbr::OriginalName("APP_PROTOCOL_TYPE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_SOAP")] Soap = 1,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_SOAP_SSL")] SoapSsl = 2,
    /// <summary>
    /// No member has the number 3, 8 or 10, so casting one of those numbers gives an
    /// AppProtocolType with no name.
    /// </summary>
    [pbr::OriginalName("APP_PROTOCOL_TYPE_HTTP")] Http = 4,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_HTTPS")] Https = 5,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_TCP_RAW")] TcpRaw = 6,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_NTP")] Ntp = 7,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_RTSP")] Rtsp = 9,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_HTTP_XML")] HttpXml = 11,
    [pbr::OriginalName("APP_PROTOCOL_TYPE_MODBUS")] Modbus = 12,
  }

}

#endregion Designer generated code
