/*
 * Each call returns a new MP4Writer. The caller owns it and should dispose it.
 */
namespace IxvaTro.Common.Media.Mp4;
using IxvaTro.Common.DependencyInjection;

[Component]
[AllowResolutionFromRootScope("Avoid instantiating in applications that do not need it")]
public class AVFileWriterFactory : IAVFileWriterFactory
{
    public IMP4Writer CreateMp4Writer() => new MP4Writer();
}
