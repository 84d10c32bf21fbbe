/*
 * Exposes the GPU's CUDA compute capability as a nullable version.
 */
namespace IxvaTro.LocalUpdate.Core;


public interface IGpuInformation
{
    Version? CudaComputeCapability { get; }
}
