#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pb.CmnSys.SavedViews {

  #region Packages

  #region Enums
  /// <summary>
  /// List of child panels supported by saved view camera slot.
  /// Please note: The ordering of these enums should not be modified to ensure backward compatibility.
  /// </summary>
  public enum ChildPanelType {
    /// <summary>
    /// Child panel not set.
    /// </summary>
    [pbr::OriginalName("CHILD_PANEL_EMPTY")] ChildPanelEmpty = 0,
    /// <summary>
    /// Represents Map Child panel type.
    /// </summary>
    [pbr::OriginalName("CHILD_PANEL_MAP")] ChildPanelMap = 1,
    /// <summary>
    /// Represents Web Child panel type.
    /// </summary>
    [pbr::OriginalName("CHILD_PANEL_WEB")] ChildPanelWeb = 2,
    /// <summary>
    /// Represents TransAct Child panel type.
    /// </summary>
    [pbr::OriginalName("CHILD_PANEL_TTX")] ChildPanelTtx = 3,
    /// <summary>
    /// Represents Image Child panel type.
    /// </summary>
    [pbr::OriginalName("CHILD_PANEL_IMAGE")] ChildPanelImage = 4,
    /// <summary>
    /// Represents Armed and Disarmed Child panel type.
    /// </summary>
    [pbr::OriginalName("CHILD_PANEL_ARMED")] ChildPanelArmed = 5,
    /// <summary>
    /// Represents Door Swipes Child panel type.
    /// </summary>
    [pbr::OriginalName("CHILD_PANEL_DOOR_SWIPES")] ChildPanelDoorSwipes = 6,
  }

  /// <summary>
  /// List of all types of SavedViews supported by saved view server.<br/>
  /// </summary>
  public enum Creator {
    /// <summary>
    /// CREATOR_UNKNOWN represents the saved view was created by unknown source.
    /// </summary>
    [pbr::OriginalName("CREATOR_UNKNOWN")] Unknown = 0,
    /// <summary>
    /// CREATOR_CLIENT represents the saved view has been created from the client workspace.
    /// </summary>
    [pbr::OriginalName("CREATOR_CLIENT")] Client = 1,
    /// <summary>
    /// CREATOR_VIRTUAL_MATRIX represents the saved view has been created from the matrix commands.<br/>
    /// </summary>
    [pbr::OriginalName("CREATOR_VIRTUAL_MATRIX")] VirtualMatrix = 2,
  }

  /// <summary>
  /// List of streaming mode supported by saved view camera
  /// Please note: The ordering of these enums should not be modified to ensure backward compatibility.
  /// </summary>
  public enum StreamMode {
    /// <summary>
    /// Live Stream for Cameras
    /// </summary>
    [pbr::OriginalName("STREAM_MODE_LIVE")] Live = 0,
    /// <summary>
    /// Playback Stream for Cameras
    /// </summary>
    [pbr::OriginalName("STREAM_MODE_PLAYBACK")] Playback = 1,
  }

  /// <summary>
  /// List of Playb Stream supported by saved view camera
  /// Please note: The ordering of these enums should not be modified to ensure backward compatibility.
  /// </summary>
  public enum PlayState {
    /// <summary>
    /// Play Stream
    /// </summary>
    [pbr::OriginalName("PLAY_STATE_PLAY")] Play = 0,
    /// <summary>
    /// Pause Stream
    /// </summary>
    [pbr::OriginalName("PLAY_STATE_PAUSE")] Pause = 1,
  }

  /// <summary>
  /// List of window states supported by saved view camera
  /// Please note: The ordering of these enums should not be modified to ensure backward compatibility.
  /// </summary>
  public enum SavedViewWindowState {
    /// <summary>
    /// Maximized window state
    /// </summary>
    [pbr::OriginalName("WINDOW_STATE_MAXIMIZED")] WindowStateMaximized = 0,
    /// <summary>
    /// Normal window state
    /// </summary>
    [pbr::OriginalName("WINDOW_STATE_NORMAL")] WindowStateNormal = 1,
    /// <summary>
    /// Minimized window state
    /// </summary>
    [pbr::OriginalName("WINDOW_STATE_MINIMIZED")] WindowStateMinimized = 2,
  }

  #endregion

  #endregion

}

#endregion Designer generated code
