using FFmpeg.AutoGen;
using IxvaTro.Common.Logging;
using NodaTime;
using NodaTime.Text;
using System.Runtime.InteropServices;
using System.Text;

namespace IxvaTro.Common.Media.Mp4;

public partial class MP4Writer : IMP4Writer
{
    /// <summary>
    /// Indexed by input stream index, so the order must match the streams of the input file.
    /// </summary>
    private readonly List<TranscodeStreamContext> transcodeContexts = [];
    private readonly List<FilteringContext> filterContexts = [];

    private readonly unsafe AVFormatContext* pOutputFormatContext;

    /// <summary>
    /// The variable indicates the current output file created or not.
    /// </summary>
    private bool bFileCreated;

    /// <summary>
    /// The variable indicates the current output file's header written or not.
    /// </summary>
    private bool bHeaderWritten;

    /// <summary>
    /// Set the value of this variable to true if the object was disposed already.
    /// </summary>
    private bool disposedValue;

    private bool bOutStreamDefined;
    /// <summary>
    /// Start at 0 before any frame is written.
    /// </summary>
    private long lastPts;
    private long lastDts;
    private readonly AVCodecID defaultVideoCodecId;
    private Instant lastFootageStartTime;
    private Instant lastFootageEndTime;

    public unsafe MP4Writer()
    {
        this.bFileCreated = false;
        this.bHeaderWritten = false;

        this.pOutputFormatContext = ffmpeg.avformat_alloc_context();
        this.bOutStreamDefined = false;

        this.lastDts = 0;
        this.lastPts = 0;

        this.defaultVideoCodecId = AVCodecID.AV_CODEC_ID_H264;
        // The Unix epoch stands for "no previous footage yet"; footage that really starts at the
        // epoch would look the same.
        this.lastFootageStartTime = Instant.FromUnixTimeSeconds(0);
        this.lastFootageEndTime = Instant.FromUnixTimeSeconds(0);
    }

    /// <summary>
    /// Returns false on a missing file, an open failure, a codec or filter setup failure, or a
    /// header write failure, and writes no frames in those cases.
    /// </summary>
    public unsafe bool AddFrames(
        string sourcePath,
        Instant? footageStartTime = null,
        Instant? footageEndTime = null)
    {
        if (!File.Exists(sourcePath))
        {
            return false;
        }

        // Worked out before the input is opened so that gaps between earlier calls shift the
        // overlay clock.
        var timestampOffset = CalculateFrameTimestampOffset(footageStartTime, footageEndTime);
        AVFormatContext* pInputFormatContext = ffmpeg.avformat_alloc_context();

        var error = ffmpeg.avformat_open_input(&pInputFormatContext, sourcePath, null, null);
        if (error < 0)
        {
            VmsLogger.Logger(this).Error("Failed to open input stream: {Error}", ParseFfmpegErrorCode(error));
            return false;
        }

        try
        {
            if (!CodecInit(pInputFormatContext, pOutputFormatContext))
            {
                VmsLogger.Logger(this).Error("Failed to create codecs");
                return false;
            }

            if (!InitializeFilterPerStream(pInputFormatContext, timestampOffset))
            {
                VmsLogger.Logger(this).Error("Failed to create codecs");
                return false;
            }

            this.WriteFileHeader();
            if (!this.bHeaderWritten)
            {
                return false;
            }

            this.WriteFrames(pInputFormatContext);
        }
        finally
        {
            // Always runs, also when set-up fails or writing throws. The per-call codec contexts are
            // freed so the next input sets them up again.
            ffmpeg.avformat_close_input(&pInputFormatContext);
            this.FreeCodecContexts();
        }

        return true;
    }

    /// <summary>
    /// Write file header if not written already.
    /// </summary>
    private unsafe void WriteFileHeader()
    {
        if (this.bHeaderWritten == false)
        {
            // On failure the flag stays false, so the next call tries the header again.
            var result = ffmpeg.avformat_write_header(this.pOutputFormatContext, null);
            if (result < 0)
            {
                VmsLogger.Logger(this).Error("Failed to write file header: {Error}", ParseFfmpegErrorCode(result));
                return;
            }

            this.bHeaderWritten = true;
        }
    }

    private unsafe bool PushFrameToFilter(AVFrame* pFrame, int streamIndex)
    {
        VmsLogger.Logger(this).Debug("Pushing frame into filter_graph with pts: {Pts}, best_effort_timestamp: {BestEffort},", (*pFrame).pts, (*pFrame).best_effort_timestamp);

        /* push the decoded frame into the filtergraph */
        var error =
            ffmpeg.av_buffersrc_add_frame_flags(this.filterContexts[streamIndex].BufferSrcCtx, pFrame, 0);

        if (error < 0)
        {
            VmsLogger.Logger(this).Error("Error while feeding the filtergraph. Error: {ErrorCode} \n", ParseFfmpegErrorCode(error));
            return false;
        }

        /* pull filtered frames from the filtergraph */
        while (true)
        {
            VmsLogger.Logger(this).Debug("Pulling filtered frame from filters\n");

            // Reuses the input frame for every pull, so after the loop pFrame holds the last
            // filtered frame.
            error = ffmpeg.av_buffersink_get_frame(this.filterContexts[streamIndex].BufferSinkCtx, pFrame);

            if (error < 0)
            {
                break;
            }
        }

        VmsLogger.Logger(this).Debug("Pulled frame from filter_graph with pts: {Pts}, best_effort_timestamp: {BestEffort},", (*pFrame).pts, (*pFrame).best_effort_timestamp);

        // EAGAIN and EOF only mean the sink is empty for now and are not failures.
        if (error == ffmpeg.AVERROR(ffmpeg.EAGAIN) || error == ffmpeg.AVERROR_EOF)
        {
            error = 0;
        }

        return error >= 0;
    }

    private static string CreateFilterSpecString(Instant footageStartTime, int width, int height)
    {
        // Text height is 3% of the shorter side, at least 10; for 1920x1080 that gives 33.
        var text_height = Math.Max(Math.Ceiling(Math.Min(width, height) * 0.03f), 10);
        var baseDirectory = AppDomain.CurrentDomain.BaseDirectory + "LiberationSans-Bold.ttf";

        // Escape special characters of the font path for the filter syntax
        baseDirectory = baseDirectory.Replace("\\", "\\\\", StringComparison.CurrentCulture);
        baseDirectory = baseDirectory.Replace(":", "\\:", StringComparison.CurrentCulture);

        // The colons are escaped twice, once for the filter graph and once for drawtext's own
        // option parsing.
        var format = "%Y-%m-%dT%H\\\\\\:%M\\\\\\:%S%z";

        var filterSpec =
            $"drawtext=fontcolor=white:fontsize={text_height}:" +
            $"fontfile='{baseDirectory}':" +
            $"text='%{{pts\\:localtime\\:{footageStartTime.ToUnixTimeSeconds()}" +
            $"\\:{format}}}':" +
            "x=7:" +
            "y=7";
        return filterSpec;
    }

    /// <summary>
    /// Returns the epoch when either time is missing. Otherwise each call after the first moves the
    /// start forward by the gap since the previous end. Example: previous 100–160, new start 170
    /// gives an offset of 110.
    /// </summary>
    private Instant CalculateFrameTimestampOffset(Instant? footageStartTime, Instant? footageEndTime)
    {
        if (footageStartTime == null || footageEndTime == null)
        {
            return Instant.FromUnixTimeSeconds(0);
        }

        if (lastFootageEndTime != Instant.FromUnixTimeSeconds(0) &&
            lastFootageStartTime != Instant.FromUnixTimeSeconds(0))
        {
            // This block of code ensures that timestamps on frames match any
            // gaps between MPDs because the stream start time changes with each segment

            VmsLogger.Logger(this).Debug("Checking for gaps between MPD's and calculating new timestamp offset");

            // In whole seconds, so a gap under one second counts as zero.
            var gapDuration =
               footageStartTime!.Value.ToUnixTimeSeconds() -
               lastFootageEndTime.ToUnixTimeSeconds();

            footageStartTime =
               Instant.FromUnixTimeSeconds(
               lastFootageStartTime.ToUnixTimeSeconds() + gapDuration);

            VmsLogger.Logger(this).Debug(
                "Gap Durations (secs): {Seconds}, timestamp offset is now : {FootagestartTime}",
                gapDuration,
                footageStartTime.ToString());
        }

        lastFootageStartTime = footageStartTime.Value;
        lastFootageEndTime = footageEndTime!.Value;

        return footageStartTime.Value;
    }

    private unsafe void WriteFileTrailer()
    {
        if (this.pOutputFormatContext == null)
        {
            return;
        }

        ffmpeg.av_write_trailer(this.pOutputFormatContext);
    }

    private static unsafe string ParseFfmpegErrorCode(int errorCode)
    {
        var buf = new byte[1024];
        fixed (byte* b = buf)
        {
            // Gives a readable fallback when FFmpeg has no message for the code.
            if (ffmpeg.av_strerror(errorCode, b, (ulong)buf.LongLength) < 0)
            {
                return $"Unknown FFmpeg error code: {errorCode}";
            }
        }

        // The buffer is decoded whole, so the padding NULs after the message must be removed.
        return Encoding.UTF8.GetString(buf).Replace("\0", string.Empty, StringComparison.InvariantCulture);
    }

    private static unsafe void SetupFfmpegLogging()
    {
        // do not convert to local function
        av_log_set_callback_callback logCallback = (p0, level, format, vl) =>
        {
            if (level > ffmpeg.av_log_get_level())
            {
                return;
            }

            var lineSize = 1024;
            var lineBuffer = stackalloc byte[lineSize];
            // Updated by FFmpeg between calls, so prefix state does not carry from one line to the
            // next.
            var printPrefix = 1;
            ffmpeg.av_log_format_line(p0, level, format, vl, lineBuffer, lineSize, &printPrefix);
            var line = Marshal.PtrToStringAnsi((IntPtr)lineBuffer);
            VmsLogger.Logger(typeof(MP4Writer)).Debug("{Line}", line);
        };

        ffmpeg.av_log_set_level(ffmpeg.AV_LOG_VERBOSE);
        ffmpeg.av_log_set_callback(logCallback);
    }

    private unsafe bool PushFrameToEncoder(AVFrame* pFrame, int streamIndex, out AVPacket* pPacketToMux)
    {
        pPacketToMux = null;
        if (pFrame == null)
        {
            return false;
        }

        // Push input frame into encoder.
        int result;
        // Any failure here skips the frame instead of stopping the write.
        result = ffmpeg.avcodec_send_frame(this.transcodeContexts[streamIndex].EncoderContext, pFrame);
        if (result < 0)
        {
            VmsLogger.Logger(this).Error(
                "Failed to input frame with pts:{Pts} into encoder, ignoring it. Error: {Error}",
                pFrame->pts,
                ParseFfmpegErrorCode(result));
            return false;
        }

        // One input frame becomes many packets: each is muxed here once the encoder gives another,
        // and the last one is handed to the caller.
        AVPacket* pPacket = null;
        do
        {
            // Create packet to get from encoder.
            var pReceived = ffmpeg.av_packet_alloc();

            // Ask for packet from encoder.
            result = ffmpeg.avcodec_receive_packet(this.transcodeContexts[streamIndex].EncoderContext, pReceived);
            if (result == ffmpeg.AVERROR(ffmpeg.EAGAIN) || result == ffmpeg.AVERROR_EOF)
            {
                ffmpeg.av_packet_free(&pReceived);
                break;
            }
            else if (result < 0)
            {
                VmsLogger.Logger(this).Error(
                    "Failed to encode frame with pts:{Pts} into encoder, ignoring it. Error: {Error}",
                    pFrame->pts,
                    ParseFfmpegErrorCode(result));
                ffmpeg.av_packet_free(&pReceived);
                break;
            }

            VmsLogger.Logger(this).Debug("Encoded frame with pts {Pts}", pReceived->pts);
            if (pPacket != null)
            {
                this.MuxPacket(pPacket, streamIndex);
                ffmpeg.av_packet_free(&pPacket);
            }

            pPacket = pReceived;
        }
        while (result >= 0);

        // Success to one input frame: the encoder gave at least one packet.
        pPacketToMux = pPacket;
        return pPacketToMux != null;
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        this.Dispose(disposing: true);
        // There is nothing left for the finalizer to release once cleanup has run.
        GC.SuppressFinalize(this);
    }
}
