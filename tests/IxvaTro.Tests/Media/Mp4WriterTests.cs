/*
 * Drives the MP4 writer from AVFileWriterFactory: initialize an output path, append clips with
 * AddFrames, and finalize. The result is then inspected with ffprobe. Input clips are generated by
 * the ffmpeg program, and FFmpeg.AutoGen is pointed at /usr/local/lib before any writer is built.
 */
using System.Diagnostics;
using FFmpeg.AutoGen;
using IxvaTro.Common.Media.Mp4;
using NodaTime;
using Xunit;

namespace IxvaTro.Tests.Media;

/// <summary>
/// Runs MP4Writer on FFmpeg 7.1 as .ci/ffmpeg.sh installs it (libraries in /usr/local/lib, the ffmpeg and
/// ffprobe programs), with clips that ffmpeg makes.
/// </summary>
public class Mp4WriterTests
{
    /// <summary>
    /// All clips and outputs of one test live here, so names such as out.mp4 do not collide between
    /// tests.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory("mp4writer").FullName;

    [Fact]
    public void Two_clips_become_one_H264_stream_holding_the_frames_of_both()
    {
        ffmpeg.RootPath = "/usr/local/lib";
        var start = Instant.FromUtc(2024, 5, 1, 10, 0);
        var output = Path.Combine(this.folder, "out.mp4");

        using (var writer = new AVFileWriterFactory().CreateMp4Writer())
        {
            Assert.True(writer.InitializeWriter(output));
            // A missing input returns false, and the writer must still accept the clips that
            // follow.
            Assert.False(writer.AddFrames(Path.Combine(this.folder, "missing.mp4")));
            Assert.True(writer.AddFrames(this.Clip("a.mp4", 3), start, start + Duration.FromSeconds(3)));
            Assert.True(writer.AddFrames(this.Clip("b.mp4", 2), start + Duration.FromSeconds(10), start + Duration.FromSeconds(12)));
            writer.FinalizeFile();
        }

        // The second clip starts where the first ends: 5 s of 10 frames a second.
        var probe = Run("ffprobe", "-v", "error", "-count_packets", "-show_entries", "stream=codec_name,nb_read_packets:format=duration", "-of", "csv=p=0", output);
        // With csv=p=0, ffprobe prints the stream line (codec, packet count) and then the format
        // duration. 3 s plus 2 s at 10 frames a second gives 50 packets and 5.000000 seconds.
        Assert.Equal("h264,50\n5.000000", probe.Trim());
    }

    [Fact]
    public void A_clip_without_video_is_refused_and_its_file_closed()
    {
        ffmpeg.RootPath = "/usr/local/lib";
        var audio = Path.Combine(this.folder, "audio.m4a");
        // A one-second sine tone, so the file has an audio stream and no video.
        Run("ffmpeg", "-v", "error", "-filter_complex", "sine=duration=1", audio);

        using (var writer = new AVFileWriterFactory().CreateMp4Writer())
        {
            Assert.True(writer.InitializeWriter(Path.Combine(this.folder, "out.mp4")));
            Assert.False(writer.AddFrames(audio));
        }

        // /proc/self/fd lists every descriptor this process holds open. Once the writer is
        // disposed, no link may point at the refused audio file.
        Assert.DoesNotContain(audio, Directory.GetFiles("/proc/self/fd").Select(fd => new FileInfo(fd).LinkTarget));
    }

    /// <summary>A 320x240 H.264 test pattern at 10 frames a second.</summary>
    private string Clip(string name, int seconds)
    {
        var path = Path.Combine(this.folder, name);
        // testsrc draws the pattern at the given size and rate, and libx264 encodes it, so a clip
        // of n seconds holds 10n frames.
        Run("ffmpeg", "-v", "error", "-filter_complex", $"testsrc=size=320x240:rate=10:duration={seconds}", "-c:v", "libx264", path);
        return path;
    }

    private static string Run(string file, params string[] args)
    {
        // Runs a program with both pipes redirected. Stderr is read only after exit and used as
        // the failure message for a nonzero exit code.
        using var process = Process.Start(new ProcessStartInfo(file, args) { RedirectStandardOutput = true, RedirectStandardError = true })!;
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.True(process.ExitCode == 0, process.StandardError.ReadToEnd());
        return output;
    }
}
