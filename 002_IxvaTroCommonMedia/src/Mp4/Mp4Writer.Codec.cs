/*
 * Writes the video streams of one or more inputs into a single MP4 file. InitializeWriter opens
 * the file. Then, for each input, CodecInit opens the codecs, InitializeFilterPerStream builds the
 * overlay graphs and WriteFrames pushes every packet through decode, drawtext, encode and mux.
 * FinalizeFile adds the trailer and closes the file. transcodeContexts, filterContexts and
 * outputStreamIndexes are all indexed by the current input's stream index and are rebuilt for each
 * input. lastPts and lastDts carry over from one input to the next, so each input continues the
 * output timeline where the last one ended.
 */
using FFmpeg.AutoGen;
using IxvaTro.Common.Logging;
using NodaTime;

namespace IxvaTro.Common.Media.Mp4;

/// <summary>
/// The output file, the per-input decoder/H.264 encoder and drawtext filter set-up, the
/// decode-filter-encode-mux loop, the trailer and the clean-up of MP4Writer. Only video streams are
/// written; every input is appended to the output timeline after the previous one.
/// </summary>
public partial class MP4Writer
{
    /// <summary>
    /// Output stream index per input stream index of the current input, -1 for a stream not written.
    /// </summary>
    private readonly List<int> outputStreamIndexes = [];

    /// <summary>
    /// Dispose does the same work whether disposing is true or false, because everything it
    /// releases is an FFmpeg allocation.
    /// </summary>
    ~MP4Writer()
    {
        this.Dispose(disposing: false);
    }

    /// <summary>
    /// Sets the MP4 muxer on the output context and opens the output file; false if a file was
    /// already created by this writer or the file cannot be opened.
    /// </summary>
    public unsafe bool InitializeWriter(string outputFilename)
    {
        // Without this guard a second call would open a new handle over the pb and url already set
        // on the same output context.
        if (this.bFileCreated)
        {
            VmsLogger.Logger(this).Error("Output file already created");
            return false;
        }

        SetupFfmpegLogging();

        // The short name "mp4" picks the MP4 muxer whatever the file extension is.
        var pOutputFormat = ffmpeg.av_guess_format("mp4", outputFilename, null);
        if (pOutputFormat == null)
        {
            VmsLogger.Logger(this).Error("MP4 muxer not found");
            return false;
        }

        // CodecInit checks oformat to tell whether this method has run. The url is duplicated so
        // that the context owns its copy and frees it with itself.
        this.pOutputFormatContext->oformat = pOutputFormat;
        this.pOutputFormatContext->url = ffmpeg.av_strdup(outputFilename);

        // On failure bFileCreated stays false, so FinalizeFile later does nothing.
        var error = ffmpeg.avio_open(&this.pOutputFormatContext->pb, outputFilename, ffmpeg.AVIO_FLAG_WRITE);
        if (error < 0)
        {
            VmsLogger.Logger(this).Error("Failed to open output file {File}: {Error}", outputFilename, ParseFfmpegErrorCode(error));
            return false;
        }

        this.bFileCreated = true;
        return true;
    }

    /// <summary>
    /// Writes the trailer (when a header was written) and closes the output file.
    /// </summary>
    public unsafe void FinalizeFile()
    {
        if (!this.bFileCreated)
        {
            return;
        }

        // The trailer is written only when WriteFrames could have run, since it needs a header.
        if (this.bHeaderWritten)
        {
            this.WriteFileTrailer();
        }

        // avio_closep sets pb to null, so the close in Dispose finds nothing left to close.
        ffmpeg.avio_closep(&this.pOutputFormatContext->pb);
        this.bFileCreated = false;
    }

    protected virtual unsafe void Dispose(bool disposing)
    {
        // Both Dispose and the finalizer can reach this point; only the first call frees anything.
        if (this.disposedValue)
        {
            return;
        }

        // WriteFrames empties both lists when it finishes, so these calls only free contexts left
        // by a failed or unfinished input.
        this.FreeFilterContexts();
        this.FreeCodecContexts();

        if (this.pOutputFormatContext != null)
        {
            // A file not finalized is closed without a trailer.
            ffmpeg.avio_closep(&this.pOutputFormatContext->pb);
            // This also frees the output streams and the url duplicated in InitializeWriter.
            ffmpeg.avformat_free_context(this.pOutputFormatContext);
        }

        this.disposedValue = true;
    }

    /// <summary>
    /// Opens a decoder and an H.264 encoder for each video stream of the input. The output streams are
    /// defined from the first input; later inputs are encoded onto them.
    /// </summary>
    private unsafe bool CodecInit(AVFormatContext* pInputFormatContext, AVFormatContext* pOutputFormatContext)
    {
        // Contexts left by an earlier call that failed before writing.
        this.FreeCodecContexts();
        // One entry is added per input stream, in step with transcodeContexts.
        this.outputStreamIndexes.Clear();

        // oformat is only set by InitializeWriter.
        if (pOutputFormatContext->oformat == null)
        {
            VmsLogger.Logger(this).Error("Output not initialized, call InitializeWriter first");
            return false;
        }

        // Fills in the codec parameters (size, pixel format, timing) that the decoder and encoder
        // set-up below reads.
        var error = ffmpeg.avformat_find_stream_info(pInputFormatContext, null);
        if (error < 0)
        {
            VmsLogger.Logger(this).Error("Failed to find stream information: {Error}", ParseFfmpegErrorCode(error));
            return false;
        }

        var outputStreamIndex = 0;
        for (var i = 0; i < pInputFormatContext->nb_streams; i++)
        {
            var pInputStream = pInputFormatContext->streams[i];
            // A context is added even for streams that are not written, so transcodeContexts[i]
            // always belongs to input stream i.
            var context = new TranscodeStreamContext();
            this.transcodeContexts.Add(context);

            if (pInputStream->codecpar->codec_type != AVMediaType.AVMEDIA_TYPE_VIDEO)
            {
                // -1 makes WriteFrames skip this stream's packets and makes the filter set-up skip
                // the stream.
                this.outputStreamIndexes.Add(-1);
                continue;
            }

            var pDecoder = ffmpeg.avcodec_find_decoder(pInputStream->codecpar->codec_id);
            if (pDecoder == null)
            {
                VmsLogger.Logger(this).Error("No decoder for stream {Stream} ({Codec})", i, pInputStream->codecpar->codec_id);
                // Contexts allocated before a failure stay in transcodeContexts until the next
                // CodecInit or Dispose frees them.
                return false;
            }

            var pDecoderContext = ffmpeg.avcodec_alloc_context3(pDecoder);
            // The context is stored right away so that the clean-up frees it even if a later step
            // fails.
            context.DecoderContext = pDecoderContext;
            error = ffmpeg.avcodec_parameters_to_context(pDecoderContext, pInputStream->codecpar);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Failed to copy decoder parameters: {Error}", ParseFfmpegErrorCode(error));
                return false;
            }

            // InitializeFilter reads pkt_timebase as the buffer source's time base, so it must
            // match the input stream.
            pDecoderContext->pkt_timebase = pInputStream->time_base;
            pDecoderContext->framerate = ffmpeg.av_guess_frame_rate(pInputFormatContext, pInputStream, null);
            error = ffmpeg.avcodec_open2(pDecoderContext, pDecoder, null);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Failed to open decoder: {Error}", ParseFfmpegErrorCode(error));
                return false;
            }

            var pEncoder = ffmpeg.avcodec_find_encoder(this.defaultVideoCodecId);
            if (pEncoder == null)
            {
                VmsLogger.Logger(this).Error("No encoder for {Codec}", this.defaultVideoCodecId);
                return false;
            }

            var pEncoderContext = ffmpeg.avcodec_alloc_context3(pEncoder);
            context.EncoderContext = pEncoderContext;
            pEncoderContext->width = pDecoderContext->width;
            pEncoderContext->height = pDecoderContext->height;
            pEncoderContext->sample_aspect_ratio = pDecoderContext->sample_aspect_ratio;
            // The sink graph converts decoded frames to this format; it is the encoder's first
            // listed format, or the decoder's own when the encoder lists none.
            pEncoderContext->pix_fmt = pEncoder->pix_fmts != null ? pEncoder->pix_fmts[0] : pDecoderContext->pix_fmt;
            // Frames keep the input stream's time base through the filter and the encoder, so the
            // encoder passes their durations on to its packets (the next input starts after the last).
            pEncoderContext->time_base = pInputStream->time_base;
            pEncoderContext->flags |= ffmpeg.AV_CODEC_FLAG_FRAME_DURATION;
            pEncoderContext->framerate = pDecoderContext->framerate;
            // Without B-frames dts equals pts, so the dts stays increasing from one input to the next.
            pEncoderContext->max_b_frames = 0;
            // MP4 sets this flag, and the encoder must know before it is opened so that its codec
            // headers go into extradata.
            if ((pOutputFormatContext->oformat->flags & ffmpeg.AVFMT_GLOBALHEADER) != 0)
            {
                pEncoderContext->flags |= ffmpeg.AV_CODEC_FLAG_GLOBAL_HEADER;
            }

            error = ffmpeg.avcodec_open2(pEncoderContext, pEncoder, null);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Failed to open encoder: {Error}", ParseFfmpegErrorCode(error));
                return false;
            }

            // Only the first input creates the output streams and sets their parameters and time
            // base; later inputs reuse them.
            if (!this.bOutStreamDefined)
            {
                var pOutputStream = ffmpeg.avformat_new_stream(pOutputFormatContext, null);
                if (pOutputStream == null)
                {
                    VmsLogger.Logger(this).Error("Failed to create output stream");
                    return false;
                }

                error = ffmpeg.avcodec_parameters_from_context(pOutputStream->codecpar, pEncoderContext);
                if (error < 0)
                {
                    VmsLogger.Logger(this).Error("Failed to copy encoder parameters: {Error}", ParseFfmpegErrorCode(error));
                    return false;
                }

                // The muxer may change this time base when the header is written, which is why
                // MuxPacket rescales every packet.
                pOutputStream->time_base = pEncoderContext->time_base;
            }

            // The n-th video stream of each input goes to output stream n. For example, if the
            // first input had one video stream and the next has audio, video, video, the list
            // becomes -1, 0, -1.
            this.outputStreamIndexes.Add(outputStreamIndex < pOutputFormatContext->nb_streams ? outputStreamIndex++ : -1);
        }

        this.bOutStreamDefined = true;
        // False means this input has no video stream that gets written.
        return outputStreamIndex > 0;
    }

    /// <summary>
    /// Builds a buffer -> drawtext -> buffersink graph for each written stream; the drawtext overlay
    /// shows timestampOffset plus the frame's time on the output timeline.
    /// </summary>
    private unsafe bool InitializeFilterPerStream(AVFormatContext* pInputFormatContext, Instant timestampOffset)
    {
        // Graphs from the previous input are freed so that filterContexts can be rebuilt in step
        // with this input's streams.
        this.FreeFilterContexts();

        for (var i = 0; i < pInputFormatContext->nb_streams; i++)
        {
            // As with the codec contexts, there is one entry per stream, so filterContexts[i]
            // belongs to stream i.
            var filteringContext = new FilteringContext();
            this.filterContexts.Add(filteringContext);

            if (this.outputStreamIndexes[i] < 0)
            {
                continue;
            }

            var pDecoderContext = this.transcodeContexts[i].DecoderContext;
            var filterSpec = CreateFilterSpecString(timestampOffset, pDecoderContext->width, pDecoderContext->height);
            // The encoder context is passed so that the sink's pixel format can match it.
            if (!this.InitializeFilter(filteringContext, pDecoderContext, this.transcodeContexts[i].EncoderContext, filterSpec))
            {
                return false;
            }
        }

        return true;
    }

    private unsafe bool InitializeFilter(
        FilteringContext filteringContext,
        AVCodecContext* pDecoderContext,
        AVCodecContext* pEncoderContext,
        string filterSpec)
    {
        // The graph is stored at once, so FreeFilterContexts frees it even if building it fails
        // below.
        var pFilterGraph = ffmpeg.avfilter_graph_alloc();
        filteringContext.FilterGraph = pFilterGraph;
        var pOutputs = ffmpeg.avfilter_inout_alloc();
        var pInputs = ffmpeg.avfilter_inout_alloc();

        try
        {
            var timeBase = pDecoderContext->pkt_timebase;
            var aspect = pDecoderContext->sample_aspect_ratio;
            // An example result is
            // video_size=1920x1080:pix_fmt=0:time_base=1/90000:pixel_aspect=0/1. Math.Max turns an
            // unknown 0/0 aspect into 0/1, so the denominator is never zero.
            var bufferSrcArgs =
                $"video_size={pDecoderContext->width}x{pDecoderContext->height}:" +
                $"pix_fmt={(int)pDecoderContext->pix_fmt}:" +
                $"time_base={timeBase.num}/{timeBase.den}:" +
                $"pixel_aspect={aspect.num}/{Math.Max(aspect.den, 1)}";

            AVFilterContext* pBufferSrcCtx;
            var error = ffmpeg.avfilter_graph_create_filter(
                &pBufferSrcCtx, ffmpeg.avfilter_get_by_name("buffer"), "in", bufferSrcArgs, null, pFilterGraph);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Cannot create buffer source: {Error}", ParseFfmpegErrorCode(error));
                return false;
            }

            AVFilterContext* pBufferSinkCtx;
            error = ffmpeg.avfilter_graph_create_filter(
                &pBufferSinkCtx, ffmpeg.avfilter_get_by_name("buffersink"), "out", null, null, pFilterGraph);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Cannot create buffer sink: {Error}", ParseFfmpegErrorCode(error));
                return false;
            }

            // The sink hands the encoder frames in the pixel format it was opened with.
            var pixelFormat = pEncoderContext->pix_fmt;
            // With one allowed format the graph has to convert frames to the encoder's format when
            // the decoder's differs.
            error = ffmpeg.av_opt_set_bin(
                pBufferSinkCtx, "pix_fmts", (byte*)&pixelFormat, sizeof(AVPixelFormat), ffmpeg.AV_OPT_SEARCH_CHILDREN);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Cannot set output pixel format: {Error}", ParseFfmpegErrorCode(error));
                return false;
            }

            // The names are duplicated because avfilter_inout_free frees them. The spec's open
            // input links to the source labelled in, and its open output links to the sink
            // labelled out.
            pOutputs->name = ffmpeg.av_strdup("in");
            pOutputs->filter_ctx = pBufferSrcCtx;
            pOutputs->pad_idx = 0;
            pOutputs->next = null;

            pInputs->name = ffmpeg.av_strdup("out");
            pInputs->filter_ctx = pBufferSinkCtx;
            pInputs->pad_idx = 0;
            pInputs->next = null;

            // Parsing uses up the list entries it links and updates pInputs and pOutputs; any
            // leftovers are freed in finally.
            error = ffmpeg.avfilter_graph_parse_ptr(pFilterGraph, filterSpec, &pInputs, &pOutputs, null);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Cannot parse filter graph {Spec}: {Error}", filterSpec, ParseFfmpegErrorCode(error));
                return false;
            }

            // Configuring the graph agrees the formats between filters and inserts any conversions
            // needed.
            error = ffmpeg.avfilter_graph_config(pFilterGraph, null);
            if (error < 0)
            {
                VmsLogger.Logger(this).Error("Cannot configure filter graph: {Error}", ParseFfmpegErrorCode(error));
                return false;
            }

            // These are set only on success; after a failure the contexts stay empty while the
            // graph waits in filterContexts to be freed.
            filteringContext.BufferSrcCtx = pBufferSrcCtx;
            filteringContext.BufferSinkCtx = pBufferSinkCtx;
            return true;
        }
        finally
        {
            ffmpeg.avfilter_inout_free(&pInputs);
            ffmpeg.avfilter_inout_free(&pOutputs);
        }
    }

    /// <summary>
    /// Decodes, filters, encodes and muxes every packet of the written streams, then drains the
    /// decoders and encoders. This input starts on the output timeline where the previous one ended.
    /// </summary>
    private unsafe void WriteFrames(AVFormatContext* pInputFormatContext)
    {
        // Without a written header nothing is read, and this input's contexts are left for the
        // next CodecInit or Dispose.
        if (!this.bHeaderWritten)
        {
            return;
        }

        var pPacket = ffmpeg.av_packet_alloc();
        var pFrame = ffmpeg.av_frame_alloc();
        // Each stream's first timestamp is stored so that the stream can be shifted to start at
        // zero.
        var firstPts = Enumerable.Repeat(ffmpeg.AV_NOPTS_VALUE, (int)pInputFormatContext->nb_streams).ToArray();
        // MuxPacket keeps raising lastPts during this input, so the offset is taken once here and
        // stays fixed.
        var startPts = this.lastPts;

        try
        {
            // Both end of file and a read error end the loop.
            while (ffmpeg.av_read_frame(pInputFormatContext, pPacket) >= 0)
            {
                var streamIndex = pPacket->stream_index;
                if (this.outputStreamIndexes[streamIndex] >= 0)
                {
                    var error = ffmpeg.avcodec_send_packet(this.transcodeContexts[streamIndex].DecoderContext, pPacket);
                    if (error < 0)
                    {
                        // A packet the decoder rejects is dropped and the loop goes on with the
                        // next one.
                        VmsLogger.Logger(this).Error("Failed to decode packet, ignoring it. Error: {Error}", ParseFfmpegErrorCode(error));
                    }
                    else
                    {
                        this.ReceiveDecodedFrames(pInputFormatContext, pFrame, streamIndex, firstPts, startPts);
                    }
                }

                // The packet is unreferenced each time round so it can be reused for the next
                // read.
                ffmpeg.av_packet_unref(pPacket);
            }

            for (var streamIndex = 0; streamIndex < this.outputStreamIndexes.Count; streamIndex++)
            {
                if (this.outputStreamIndexes[streamIndex] < 0)
                {
                    continue;
                }

                // An empty packet puts the decoder into draining, so the receive loop gets its
                // buffered frames before the encoder is drained.
                ffmpeg.avcodec_send_packet(this.transcodeContexts[streamIndex].DecoderContext, null);
                this.ReceiveDecodedFrames(pInputFormatContext, pFrame, streamIndex, firstPts, startPts);
                this.DrainEncoder(streamIndex);
            }
        }
        finally
        {
            // All per-input contexts are freed here, so the next input starts with none.
            ffmpeg.av_frame_free(&pFrame);
            ffmpeg.av_packet_free(&pPacket);
            this.FreeFilterContexts();
            this.FreeCodecContexts();
        }
    }

    private unsafe void ReceiveDecodedFrames(
        AVFormatContext* pInputFormatContext, AVFrame* pFrame, int streamIndex, long[] firstPts, long startPts)
    {
        var pDecoderContext = this.transcodeContexts[streamIndex].DecoderContext;
        var inputTimeBase = pInputFormatContext->streams[streamIndex]->time_base;
        // Timestamps are rebased from the start offset, which is in the output time base, into
        // this stream's time base.
        var outputTimeBase = this.pOutputFormatContext->streams[this.outputStreamIndexes[streamIndex]]->time_base;

        while (ffmpeg.avcodec_receive_frame(pDecoderContext, pFrame) >= 0)
        {
            // A frame without a timestamp keeps its pts unchanged.
            var pts = pFrame->best_effort_timestamp;
            if (pts != ffmpeg.AV_NOPTS_VALUE)
            {
                if (firstPts[streamIndex] == ffmpeg.AV_NOPTS_VALUE)
                {
                    firstPts[streamIndex] = pts;
                }

                // Example: input time base 1/90000, output time base 1/15360, startPts 30720 (2
                // s), which rescales to 180000. A first frame at 500000 becomes 180000, and the
                // next one at 503000 becomes 183000.
                pFrame->pts = pts - firstPts[streamIndex] + ffmpeg.av_rescale_q(startPts, outputTimeBase, inputTimeBase);
            }

            // Clearing the decoder's picture type lets the encoder choose frame types itself.
            pFrame->pict_type = AVPictureType.AV_PICTURE_TYPE_NONE;

            // The filter leaves the filtered frame in pFrame; it is empty if the graph gave none.
            // The encoder hands back its last packet of the frame, or none: freed either way.
            AVPacket* pPacketToMux = null;
            if (this.PushFrameToFilter(pFrame, streamIndex) && pFrame->data[0] != null &&
                this.PushFrameToEncoder(pFrame, streamIndex, out pPacketToMux))
            {
                this.MuxPacket(pPacketToMux, streamIndex);
            }

            ffmpeg.av_packet_free(&pPacketToMux);
            // The frame is unreferenced so the next receive can fill it.
            ffmpeg.av_frame_unref(pFrame);
        }
    }

    /// <summary>
    /// Sends the end of stream to the encoder and muxes the packets it still holds.
    /// </summary>
    private unsafe void DrainEncoder(int streamIndex)
    {
        var pEncoderContext = this.transcodeContexts[streamIndex].EncoderContext;
        // If the encoder rejects the end-of-stream signal, nothing is drained.
        if (ffmpeg.avcodec_send_frame(pEncoderContext, null) < 0)
        {
            return;
        }

        var pPacket = ffmpeg.av_packet_alloc();
        // This yields the encoder's remaining packets until it signals the end.
        while (ffmpeg.avcodec_receive_packet(pEncoderContext, pPacket) >= 0)
        {
            // MuxPacket does not keep the packet, so it is unreferenced here for reuse.
            this.MuxPacket(pPacket, streamIndex);
            ffmpeg.av_packet_unref(pPacket);
        }

        ffmpeg.av_packet_free(&pPacket);
    }

    /// <summary>
    /// Moves an encoded packet to the output time base and writes it; lastPts becomes the end of the
    /// last frame written, lastDts its dts.
    /// </summary>
    private unsafe void MuxPacket(AVPacket* pPacket, int streamIndex)
    {
        var outputStreamIndex = this.outputStreamIndexes[streamIndex];
        var pOutputStream = this.pOutputFormatContext->streams[outputStreamIndex];

        pPacket->stream_index = outputStreamIndex;
        // This rescales pts, dts and duration from the encoder's time base, which is the input
        // stream's, to the output stream's.
        ffmpeg.av_packet_rescale_ts(pPacket, this.transcodeContexts[streamIndex].EncoderContext->time_base, pOutputStream->time_base);

        // The muxer needs a rising dts, so a packet not after the last one written is dropped. For
        // example, lastDts 1000 with a new dts 1000 is dropped. The check only applies once
        // something has been written.
        if (this.lastPts > 0 && pPacket->dts <= this.lastDts)
        {
            VmsLogger.Logger(this).Warning("Dropping packet with dts {Dts} not after {LastDts}", pPacket->dts, this.lastDts);
            return;
        }

        // These are copied first because the write takes over the packet and resets it.
        var pts = pPacket->pts;
        var dts = pPacket->dts;
        // A duration of at least 1 makes lastPts move forward even for a packet that reports 0.
        var duration = Math.Max(pPacket->duration, 1);

        var error = ffmpeg.av_interleaved_write_frame(this.pOutputFormatContext, pPacket);
        if (error < 0)
        {
            VmsLogger.Logger(this).Error("Failed to write packet with pts {Pts}: {Error}", pts, ParseFfmpegErrorCode(error));
            return;
        }

        // For example, pts 3000 with duration 512 makes lastPts 3512, and the next input starts
        // there. Math.Max stops a packet with a smaller pts from lowering it.
        this.lastPts = Math.Max(this.lastPts, pts + duration);
        this.lastDts = dts;
    }

    private unsafe void FreeFilterContexts()
    {
        foreach (var filteringContext in this.filterContexts)
        {
            // The graph is copied to a local because avfilter_graph_free takes the address of a
            // pointer and sets it to null.
            var pFilterGraph = filteringContext.FilterGraph;
            ffmpeg.avfilter_graph_free(&pFilterGraph);
        }

        this.filterContexts.Clear();
    }

    private unsafe void FreeCodecContexts()
    {
        foreach (var context in this.transcodeContexts)
        {
            // Stream contexts that were never opened have no codec contexts, and freeing those
            // does nothing.
            var pDecoderContext = context.DecoderContext;
            ffmpeg.avcodec_free_context(&pDecoderContext);
            var pEncoderContext = context.EncoderContext;
            ffmpeg.avcodec_free_context(&pEncoderContext);
        }

        this.transcodeContexts.Clear();
    }
}
