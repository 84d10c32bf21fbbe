/*
 * Holds one stream's FFmpeg filter graph with its buffer source and sink. MP4Writer pushes frames
 * into BufferSrcCtx and pulls them from BufferSinkCtx.
 */
using FFmpeg.AutoGen;
using unsafe AVFilterContextPtr = FFmpeg.AutoGen.AVFilterContext*;
using unsafe AVFilterGraphPtr = FFmpeg.AutoGen.AVFilterGraph*;

namespace IxvaTro.Common.Media.Mp4;

public class FilteringContext
{
    public unsafe AVFilterContextPtr BufferSinkCtx { get; set; }

    public unsafe AVFilterContextPtr BufferSrcCtx { get; set; }

    public unsafe AVFilterGraphPtr FilterGraph { get; set; }
}
