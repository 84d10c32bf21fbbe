using NodaTime;

namespace IxvaTro.Common.Media.Mp4;

/// <summary>
/// Call InitializeWriter first, then AddFrames once or more, then FinalizeFile; the header is
/// written only once.
/// </summary>
public interface IMP4Writer : IDisposable
{
    /// <summary>
    /// InitializeWriter - set up encoders etc
    /// </summary>
    /// <param name="outputFilename">Output filename</param>
    /// <returns>bool</returns>
    bool InitializeWriter(string outputFilename);

    /// <summary>
    /// FinalizeFile writes trailer
    /// </summary>
    void FinalizeFile();

    /// <summary>
    /// Adds input frames all frame after boundary.
    /// </summary>
    /// <param name="sourcePath">Input filename</param>
    /// <returns>True, Success add frames</returns>
    bool AddFrames(
        string sourcePath,
        Instant? footageStartTime = null,
        Instant? footageEndTime = null);
}
