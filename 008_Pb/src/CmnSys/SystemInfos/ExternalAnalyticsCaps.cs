#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SystemInfos {

    #region Enums 

    /// <summary>These capability flags are later used by Galrarel applications to determine how to display and use external analytics within the client. All values lower than 256 are reserved for internal usage.</summary>
    [global::System.Flags()]
    public enum ExternalAnalyticsCaps : uint {
        /// <summary>
        /// The external analytics supports Appearance Search for person.
        /// </summary>
        [pb::OriginalName("APPEARANCE_SEARCH_PERSON")] AppearanceSearchPerson = 1,
        /// <summary>
        /// The external analytics supports Appearance Search for vehicle.
        /// </summary>
        [pb::OriginalName("APPEARANCE_SEARCH_VEHICLE")] AppearanceSearchVehicle = 2,
        /// <summary>
        /// The external analytics supports returning object detection results.
        /// </summary>
        [pb::OriginalName("OBJECT_DETECTION")] ObjectDetection = 4,
        /// <summary>
        /// The external analytics supports returning face detection results.
        /// </summary>
        [pb::OriginalName("FACE_DETECTION")] FaceDetection = 8,
        /// <summary>
        /// The external analytics supports generating objects from stream.
        /// </summary>
        [pb::OriginalName("OBJECT_GENERATION")] ObjectGeneration = 16,
        /// <summary>
        /// The external analytics supports matching faces/objects against watch lists.
        /// </summary>
        [pb::OriginalName("FACE_MATCHING")] FaceMatching = 32,
        /// <summary>
        /// The external analytics supports detecting people with and without  face mask.
        /// </summary>
        [pb::OriginalName("FACE_MASK_DETECTION")] FaceMaskDetection = 64,
        /// <summary>
        /// The external analytics supports Appearance Search from image.
        /// </summary>
        [pb::OriginalName("APPEARANCE_SEARCH_FROM_IMAGE")] AppearanceSearchFromImage = 128,
    }

    #endregion

}

#endregion Designer generated code
