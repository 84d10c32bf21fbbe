namespace IxvaTro.GpuUtilsProcess;

/// <summary>
/// `GpuUtilsProcess --cuda_cc_level`: prints the first GPU's CUDA compute capability ("8.6") as its
/// first output line and exits with NvidiaProxy's result code ("0.0" and the nvml error otherwise).
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        using var nvidiaProxy = new NvidiaProxy();
        var result = nvidiaProxy.TryGetCUDACCLevel(out var cudaCCLevel);
        Console.WriteLine(cudaCCLevel);
        return result;
    }
}
