#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;

namespace Pb.CmnSys.SavedViews.StateChange {

    #region Enums 

    /// <summary>
    /// Wire values are grouped by panel category in blocks of fifty (saved view from 10, transport
    /// 50, web 100, map 150, image 200, timeline 250, armed analytics 300), but doorswipe jumps to
    /// 400, so 350 to 399 hold no value. Protobuf sends the number, not the name, so renumbering or
    /// reusing a value breaks peers built against the old list. CompleteUpdate is 0, which is also
    /// what an unset field of this type reads as, so a message with no type given is handled as a
    /// complete update. New members belong in the gap after their category's last value.
    /// </summary>
    public enum StateChangeType {
        /// <summary>
        /// Experimental! Must be the first value to ensure maximum compatibility.
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_COMPLETE_UPDATE")] CompleteUpdate = 0,
        // Category 1 - Saved View
        /// <summary>
        /// ClientSvSetName
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_SAVED_VIEW_SET_NAME")] SavedViewSetName = 10,
        /// <summary>
        /// ClientSvSetMaximized
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_SAVED_VIEW_SET_MAXIMIZED")] SavedViewSetMaximized = 11,
        /// <summary>
        /// ClientSvSetLayout
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_SAVED_VIEW_SET_LAYOUT")] SavedViewSetLayout = 12,
        /// <summary>
        /// ClientSvSetChildPanel
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_SAVED_VIEW_SET_CHILD_PANEL")] SavedViewSetChildPanel = 13,
        /// <summary>
        /// ClientSvSwapChildPanels
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_SAVED_VIEW_SWAP_CHILD_PANELS")] SavedViewSwapChildPanels = 14,
        /// <summary>
        /// ClientSvSetLogicalId
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_SAVED_VIEW_SET_LOGICAL_ID")] SavedViewSetLogicalId = 15,
        // Category 2 - Transport Panel
        /// <summary>
        /// ClientTransportSetTimelineExtent
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_TRANSPORT_SET_TIMELINE_EXTENT")] TransportSetTimelineExtent = 50,
        /// <summary>
        /// ClientTransportSetStreamGroupSpeed
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_TRANSPORT_SET_STREAM_GROUP_SPEED")] TransportSetStreamGroupSpeed = 51,
        /// <summary>
        /// ClientTransportSetStreamGroupState
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_TRANSPORT_SET_STREAM_GROUP_STATE")] TransportSetStreamGroupState = 52,
        /// <summary>
        /// ClientTransportSetStreamGroupTime
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_TRANSPORT_SET_STREAM_GROUP_TIME")] TransportSetStreamGroupTime = 53,
        // Category 3 - Web Panel
        /// <summary>
        /// ClientWebPanelZoom
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_WEB_PANEL_ZOOM")] WebPanelZoom = 100,
        /// <summary>
        /// ClientWebPanelScrollbarX
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_WEB_PANEL_SCROLLBAR_X")] WebPanelScrollbarX = 101,
        /// <summary>
        /// ClientWebPanelScrollbarY
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_WEB_PANEL_SCROLLBAR_Y")] WebPanelScrollbarY = 102,
        /// <summary>
        /// ClientWebPanelNavigate
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_WEB_PANEL_NAVIGATE")] WebPanelNavigate = 103,
        // Category 4 - Map Panel
        /// <summary>
        /// ClientMapPanelNavigate
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_MAP_PANEL_NAVIGATE")] MapPanelNavigate = 150,
        /// <summary>
        /// ClientMapPanelSetRoi
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_MAP_PANEL_SET_ROI")] MapPanelSetRoi = 151,
        // Category 5 - Image Panel
        /// <summary>
        /// ClientImagePanelSetDevice
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_DEVICE")] ImagePanelSetDevice = 200,
        /// <summary>
        /// ClientImagePanelSetStreamMode
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_STREAM_MODE")] ImagePanelSetStreamMode = 201,
        /// <summary>
        /// ClientImagePanelSetGamma
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_GAMMA")] ImagePanelSetGamma = 202,
        /// <summary>
        /// ClientImagePanelSetBlack
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_BLACK")] ImagePanelSetBlack = 203,
        /// <summary>
        /// ClientImagePanelSetWhite
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_WHITE")] ImagePanelSetWhite = 204,
        /// <summary>
        /// ClientImagePanelSetRoi
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_ROI")] ImagePanelSetRoi = 205,
        /// <summary>
        /// ClientImagePanelSetMicLevel
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_MIC_LEVEL")] ImagePanelSetMicLevel = 206,
        /// <summary>
        /// ClientImagePanelSetAutoContrast
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_IMAGE_PANEL_SET_AUTO_CONTRAST")] ImagePanelSetAutoContrast = 207,
        // Category 6 - Timeline Panel
        /// <summary>
        /// ClientTtxPanelScrollbarX
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_TTX_PANEL_SCROLLBAR_X")] TtxPanelScrollbarX = 250,
        /// <summary>
        /// ClientTtxPanelScrollbarY
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_TTX_PANEL_SCROLLBAR_Y")] TtxPanelScrollbarY = 251,
        /// <summary>
        /// ClientTtxPanelSetStreamMode
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_TTX_PANEL_SET_STREAM_MODE")] TtxPanelSetStreamMode = 252,
        // Category 7 - Armed Analytics Panel
        /// <summary>
        /// ClientArmedPanelMapAdd
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_ARMED_PANEL_MAP_ADD")] ArmedPanelMapAdd = 300,
        /// <summary>
        /// ClientArmedPanelMapRemove
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_ARMED_PANEL_MAP_REMOVE")] ArmedPanelMapRemove = 301,
        // Category 8 - Doorswipe Panel
        /// <summary>
        /// ClientDoorswipePanelSetStreamMode
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_DOORSWIPE_PANEL_SET_STREAM_MODE")] DoorswipePanelSetStreamMode = 400,
        /// <summary>
        /// ClientDoorswipePanelSetBadgeSize
        /// </summary>
        [pb::OriginalName("STATE_CHANGE_TYPE_DOORSWIPE_PANEL_SET_BADGE_SIZE")] DoorswipePanelSetBadgeSize = 401,
    }

    #endregion

}

#endregion Designer generated code
