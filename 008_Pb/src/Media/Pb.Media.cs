#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.Media {

  /// <summary>
  /// In a dynamic encoding, there exist numerous but finite number of motion states occurs throughout the image. The state of an image region/block is
  /// categorized as either moving or stopped, based on the aggregate motion within that region or a surrouding area.  Dynamic lossless coding such as DJIBIP may
  /// apply high quantization (and therefore extremely low bitrate) in the stopped regions, while applying increasingly lesser quantization and higher
  /// bitrate in the moving regions, proportional to the amount of motion within those regions.  JPIP fully transmits the coefficients within the
  /// moving regions, while skipping the transmission of coefficients belonging in the stopped regions.
  ///
  /// Due to the cyclic nature of monitored scenes, a significant amount motion states are repeated infrequently, or even singular.  Therefore
  /// during the encoding process, the state of that region or block is recorded into a history to serve as a prediction the for future frames.
  /// Hence, a 'Stopped' motion state implies that that region of the reconstructed image is that of repeated nature, similar to some previous
  /// state; a 'Moving' state implies that that region or block is novel and is not represented by any previous history.
  /// </summary>
  public enum MotionState {
    /// <summary>
    /// Unknown (0) is the unset default; only Moving and Stopped carry a region's motion state as
    /// the summary above describes it.
    /// </summary>
    [pbr::OriginalName("MOTION_STATE_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("MOTION_STATE_MOVING")] Moving = 1,
    [pbr::OriginalName("MOTION_STATE_STOPPED")] Stopped = 2,
  }

  /// <summary>
  /// Detection Subclass represents the subclass within a detection class.
  /// To be used alongside with Detection Class
  /// </summary>
  public enum DetectionSubclass {
    /// <summary>
    /// A subclass encodes its family in the thousands digit: 1xxx are human, 2xxx are vehicle, so
    /// subclass / 1000 gives 1 or 2, matching DetectionClass Person (1) and Vehicle (2).
    /// </summary>
    [pbr::OriginalName("DETECTION_SUBCLASS_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Each family reserves its x000 value as "unknown within the family", e.g. HumanUnknown 1000
    /// and VehicleUnknown 2000.
    /// </summary>
    [pbr::OriginalName("DETECTION_SUBCLASS_HUMAN_UNKNOWN")] HumanUnknown = 1000,
    [pbr::OriginalName("DETECTION_SUBCLASS_HUMAN_BODY")] HumanBody = 1001,
    [pbr::OriginalName("DETECTION_SUBCLASS_HUMAN_FACE")] HumanFace = 1002,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_UNKNOWN")] VehicleUnknown = 2000,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_BICYCLE")] VehicleBicycle = 2001,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_MOTORCYCLE")] VehicleMotorcycle = 2002,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_CAR")] VehicleCar = 2003,
    /// <summary>
    /// VehicleBoat (2004) is a vehicle subclass, while DetectionClass also has a separate top-level
    /// Boat (4).
    /// </summary>
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_BOAT")] VehicleBoat = 2004,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_TRUCK")] VehicleTruck = 2005,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_BUS")] VehicleBus = 2006,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_VAN")] VehicleVan = 2007,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_PICKUP_TRUCK")] VehiclePickupTruck = 2008,
    [pbr::OriginalName("DETECTION_SUBCLASS_VEHICLE_LARGE_TRUCK")] VehicleLargeTruck = 2009,
  }

  /// <summary>
  /// Detection Class specifies the global detection attributes
  /// </summary>
  public enum DetectionClass {
    /// <summary>
    /// Values 5 and 6 are unassigned; Face is 7.
    /// </summary>
    [pbr::OriginalName("DETECTION_CLASS_UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("DETECTION_CLASS_PERSON")] Person = 1,
    [pbr::OriginalName("DETECTION_CLASS_VEHICLE")] Vehicle = 2,
    [pbr::OriginalName("DETECTION_CLASS_SUSPICIOUS")] Suspicious = 3,
    [pbr::OriginalName("DETECTION_CLASS_BOAT")] Boat = 4,
    [pbr::OriginalName("DETECTION_CLASS_FACE")] Face = 7,
  }

  /// <summary>
  /// The field type specifies whether the video image is an interlaced or progressive scan.
  /// The field type also specifies the field order, either odd (aka top) or even (aka bottom).
  /// An odd field type implies a second or alternating field uses the even field.
  /// </summary>
  public enum ImgField {
    /// <summary>
    /// signal encoding error
    /// </summary>
    [pbr::OriginalName("IMG_FIELD_INVALID")] Invalid = 0,
    /// <summary>
    /// interlaced video, odd field
    /// </summary>
    [pbr::OriginalName("IMG_FIELD_ODD")] Odd = 1,
    /// <summary>
    /// interlaced video, even field
    /// </summary>
    [pbr::OriginalName("IMG_FIELD_EVEN")] Even = 2,
    /// <summary>
    /// progressive video
    /// </summary>
    [pbr::OriginalName("IMG_FIELD_BOTH")] Both = 3,
  }

  /// <summary>
  /// The rotation is determined as a clockwise attribute relative to the camera orientation.  NONE represents an assumption
  /// of no rotation, signal not observed, or signal not relevant (rotational invariance).
  /// </summary>
  public enum ImgRotation {
    /// <summary>
    /// Each step adds 90 degrees clockwise, so the value times 90 gives the angle: Cw270 = 3 gives
    /// 270.
    /// </summary>
    [pbr::OriginalName("IMG_ROTATION_NONE")] None = 0,
    [pbr::OriginalName("IMG_ROTATION_CW_90")] Cw90 = 1,
    [pbr::OriginalName("IMG_ROTATION_CW_180")] Cw180 = 2,
    [pbr::OriginalName("IMG_ROTATION_CW_270")] Cw270 = 3,
  }

  /// <summary>
  /// Enumeration of the image formats (color space and layout) within JPIP.  Note
  /// that monochrome formats are used to represent grayscale and black/white images.
  /// Note that RGB and BGR formats only aggregate the Red, Green and Blue color components
  /// into the color space, while those formats with a 'x' suffix contains an extra unused
  /// 'pad' byte making it four bytes in length.
  /// </summary>
  public enum ImgFormat {
    /// <summary>
    /// Zero is Invalid, so a message whose format was never set is read as invalid rather than
    /// defaulting to some real layout.
    /// </summary>
    [pbr::OriginalName("IMG_FORMAT_INVALID")] Invalid = 0,
    [pbr::OriginalName("IMG_FORMAT_MONO")] Mono = 1,
    [pbr::OriginalName("IMG_FORMAT_BAYER")] Bayer = 2,
    [pbr::OriginalName("IMG_FORMAT_RGB")] Rgb = 3,
    [pbr::OriginalName("IMG_FORMAT_BGR")] Bgr = 4,
    /// <summary>
    /// The x prefix or suffix marks the pad byte's position: Xrgb puts it first and Bgrx last, each
    /// giving 4 bytes per pixel against 3 for Rgb and Bgr.
    /// </summary>
    [pbr::OriginalName("IMG_FORMAT_XRGB")] Xrgb = 5,
    [pbr::OriginalName("IMG_FORMAT_BGRX")] Bgrx = 6,
    [pbr::OriginalName("IMG_FORMAT_YCC")] Ycc = 7,
    [pbr::OriginalName("IMG_FORMAT_YCC444")] Ycc444 = 8,
    [pbr::OriginalName("IMG_FORMAT_YCC422")] Ycc422 = 9,
    [pbr::OriginalName("IMG_FORMAT_YCC420")] Ycc420 = 10,
    /// <summary>
    /// two planes - first plane is luma, second plane is interleaved cbcr
    /// </summary>
    [pbr::OriginalName("IMG_FORMAT_NV12")] Nv12 = 11,
  }

  /// <summary>
  /// For every level of media coding taxonomy there is an unknown category indicating
  /// that the part of a media stream does not conform with any taxonomy.
  /// </summary>
  public enum MediaCategory {
    /// <summary>
    ///  Onvif metadata stream with unknown information
    /// </summary>
    [pbr::OriginalName("MEDIA_CATEGORY_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Each category number matches the upper byte of the MediaCoding values below it: Img 1 goes
    /// with 256 to 260 (0x100 range), Vid 2 with 512 to 516.
    /// </summary>
    [pbr::OriginalName("MEDIA_CATEGORY_IMG")] Img = 1,
    [pbr::OriginalName("MEDIA_CATEGORY_VID")] Vid = 2,
    /// <summary>
    /// Aud 3 matches the 768 to 772 codings and Metadata 4 would give 1024, while MetadataAnnex
    /// sits at 1281 (5 × 256 + 1), so not every coding value maps back to a category.
    /// </summary>
    [pbr::OriginalName("MEDIA_CATEGORY_AUD")] Aud = 3,
    [pbr::OriginalName("MEDIA_CATEGORY_METADATA")] Metadata = 4,
  }

  /// <summary>
  /// For every level of media coding taxonomy there is an unknown type.
  /// That part of the media stream is defined as a piece of media
  /// for whoch there exist no coding standard associated with it.
  /// </summary>
  public enum MediaCoding {
    [pbr::OriginalName("MEDIA_CODING_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// Values are category × 256 + index, so coding &gt;&gt; 8 gives the category and coding &amp;
    /// 0xFF gives the codec within it; ImgRaw is 1 × 256 + 0.
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_IMG_RAW")] ImgRaw = 256,
    /// <summary>
    /// lossless, still
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_IMG_LOSSLESS")] ImgLossless = 257,
    /// <summary>
    /// still
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_IMG_JP2K")] ImgJp2K = 258,
    /// <summary>
    /// still, header-less
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_IMG_JPEG")] ImgJpeg = 259,
    /// <summary>
    /// still
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_IMG_PNG")] ImgPng = 260,
    /// <summary>
    /// VidMpeg4 = 2 × 256 + 0; each category starts at its raw or first codec with index 0.
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_VID_MPEG4")] VidMpeg4 = 512,
    [pbr::OriginalName("MEDIA_CODING_VID_H264")] VidH264 = 513,
    [pbr::OriginalName("MEDIA_CODING_VID_VC1")] VidVc1 = 514,
    /// <summary>
    /// still
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_VID_MOSAIC")] VidMosaic = 515,
    /// <summary>
    /// VidH265 (516) follows VidMosaic; new video codings take the next free low byte below 768.
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_VID_H265")] VidH265 = 516,
    /// <summary>
    /// AudRaw = 3 × 256 + 0 starts the audio block, and audio codings range from 768 to 772.
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_AUD_RAW")] AudRaw = 768,
    [pbr::OriginalName("MEDIA_CODING_AUD_G711")] AudG711 = 769,
    [pbr::OriginalName("MEDIA_CODING_AUD_G726")] AudG726 = 770,
    [pbr::OriginalName("MEDIA_CODING_AUD_AAC")] AudAac = 771,
    [pbr::OriginalName("MEDIA_CODING_AUD_OPUS")] AudOpus = 772,
    /// <summary>
    /// 1281 = 5 × 256 + 1, which puts this in the block above Metadata (4 × 256 = 1024).
    /// </summary>
    [pbr::OriginalName("MEDIA_CODING_METADATA_ANNEX")] MetadataAnnex = 1281,
  }

  /// <summary>
  /// The authentication tag identifies the algorithm used to generate it
  /// </summary>
  public enum Authentication {
    /// <summary>
    /// None is zero, so a message without an authentication tag set reads as unauthenticated.
    /// </summary>
    [pbr::OriginalName("AUTHENTICATION_NONE")] None = 0,
    /// <summary>
    /// standard per 2018 onvif spec
    /// </summary>
    [pbr::OriginalName("AUTHENTICATION_CRC32C")] Crc32C = 1,
    /// <summary>
    /// vmac digest size 64 bit
    /// </summary>
    [pbr::OriginalName("AUTHENTICATION_VMAC64")] Vmac64 = 2,
    /// <summary>
    /// vmac digest size 128 bit (backward compatible with vmac64)
    /// </summary>
    [pbr::OriginalName("AUTHENTICATION_VMAC128")] Vmac128 = 3,
    /// <summary>
    /// legacy
    /// </summary>
    [pbr::OriginalName("AUTHENTICATION_MD4")] Md4 = 4,
  }

}

#endregion Designer generated code
