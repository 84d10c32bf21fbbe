/*
 * Pairs one stream's FFmpeg decoder and encoder contexts. MP4Writer indexes these by stream.
 */
using unsafe AVCodecContextPtr = FFmpeg.AutoGen.AVCodecContext*;
namespace IxvaTro.Common.Media.Mp4;

public class TranscodeStreamContext
{
    public unsafe AVCodecContextPtr DecoderContext { get; set; }

    public unsafe AVCodecContextPtr EncoderContext { get; set; }
}
