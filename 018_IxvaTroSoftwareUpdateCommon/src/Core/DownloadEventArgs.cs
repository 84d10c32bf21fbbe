using System;
using IxvaTro.SoftwareUpdateCommon.Core.Entities;

namespace IxvaTro.SoftwareUpdateCommon.Core;

public class DownloadEventArgs : EventArgs
{
    public SoftwarePackage Package { get; }

    public long? Size { get; }

    /// <summary>
    /// Non-null in the event args that signal start or finish of a software download
    /// null in the event args that report a download progress
    /// </summary>
    public bool? IsDownloading { get; }

    /// <summary>
    /// Size and IsDownloading are optional, so a call with only the package yields a progress
    /// event.
    /// </summary>
    public DownloadEventArgs(SoftwarePackage package, long? size = null, bool? isDownloading = null)
    {
        Package = package;
        Size = size;
        IsDownloading = isDownloading;
    }
}
