/*
 * Declares named tags for tracked data, grouped by prefix into areas such as export, reach-out,
 * site login, face watch lists, focus attention, identity data retention, appearance search, maps,
 * legacy maps, timeline filters and quick export.
 */
namespace GuiClr.WpfBase.Enums;

public enum DataTrackingTags
{
    /// <summary>
    /// Invalid comes first, so it takes the value 0 and is what an unassigned field or
    /// default(DataTrackingTags) holds.
    /// </summary>
    Invalid,
    /// <summary>
    /// Values are implicit and follow declaration order, so inserting or removing a member shifts
    /// the number of every later member, while appending at the end keeps existing numbers.
    /// </summary>
    ExportCameraCount,
    ExportClipCount,
    ExportId,
    ExportEntryPoints,
    ExportErrorMessage,
    ExportExportedFileCount,
    ExportExportsRemainingDone,
    ExportExportsRemainingErrored,
    ExportExportsRemainingIdle,
    ExportExportsRemainingInProgress,
    ExportExportsRemainingPaused,
    ExportFileFormat,
    ExportFileSize,
    ReachOutHeader,
    ReachOutHyperlink,
    ReachOutJson,
    SiteId,
    SiteLoginRalnonoWebEnabled,
    SiteLoginUserPermission,
    FaceWatchListFacesAdded,
    FaceWatchListLongDescription,
    FaceWatchListExpiryHours,
    FaceWatchListFaceExpiryNs,
    FaceWatchListExpiryType,
    FaceWatchListAlarmLinked,
    FaceWatchListAlarmWatchListsLinked,
    FaceWatchListTotalWatchLists,
    FaceWatchListImageType,
    FocusAttentionEventType,
    FocusAttentionEventDetails,
    FocusAttentionFilter,
    FocusAttentionHasCheckedDevices,
    IdentityDataRetentionEnable,
    IdentityDataRetentionDays,
    AppearanceSearchFromMenuType,
    AppearanceSearchDescriptors,
    AppearanceSearchReasonForSearch,
    AppearanceSearchSearchTimeRangeType,
    AppearanceSearchResultNewStarredStatus,
    AppearanceSearchIsLastStarred,
    SearchedDevices,
    SearchRange,
    MapsNumSitesLoggedInto,
    MapsNumOpenViewWindows,
    MapsSiteViewToggleEnabled,
    MapsTabOpenedTimer,
    MapsEditModeTimer,
    MapsNumBuildings,
    MapsNumEntitiesOnLevel,
    LegacyMapDevices,
    LegacyMapLinkedMaps,
    LegacyMapSavedViews,
    TimelineFiltersAnomalyType,
    QuickExportTimeRange,
    QuickExportFileType,
    ExportEntryPoint,
    QuickExportMP4Quality
}
