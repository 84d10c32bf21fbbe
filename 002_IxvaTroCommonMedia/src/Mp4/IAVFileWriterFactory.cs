/*
 * Supplies IMP4Writer instances. The shown factory returns a new writer per call.
 */
namespace IxvaTro.Common.Media.Mp4;

public interface IAVFileWriterFactory
{
    IMP4Writer CreateMp4Writer();
}
