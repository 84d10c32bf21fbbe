using System;
using System.Runtime.InteropServices;
using IxvaTro.Common.Extensions;
using Microsoft.Win32;
using System.Security;

namespace IxvaTro.GpuUtilsProcess
{
    public class NvidiaProxy : IDisposable
    {
        private const string LibraryPlaceHolderName = "nvml";
        private static nint LibraryHandle = IntPtr.Zero;
        private bool disposedValue;
        private readonly bool initialized;

        /// <summary>
        /// Initialize nvml. It must be called before any other nvml functions.
        /// </summary>
        /// <returns></returns>
        [DllImport(LibraryPlaceHolderName)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.SafeDirectories)]
        private static extern int nvmlInit_v2();

        /// <summary>
        /// Shut down nvml. It must be called after all other nvml functions are called. 
        /// No further calls to nvml functions are allowed after this function is called.
        /// </summary>
        /// <returns></returns>
        [DllImport(LibraryPlaceHolderName)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.SafeDirectories)]
        private static extern int nvmlShutdown();

        /// <summary>
        /// Get the handle of a device by its index.
        /// For Fermi&tm; or newer fully supported devices.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="device"></param>
        /// <returns>NVML_SUCCESS on success</returns>
        [DllImport(LibraryPlaceHolderName)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.SafeDirectories)]
        private static extern int nvmlDeviceGetHandleByIndex_v2(uint index, out nint device);

        /// <summary>
        /// Retrieves the CUDA compute capability for the device.
        /// For all products.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="major"></param>
        /// <param name="minor"></param>
        /// <returns>NVML_SUCCESS on success</returns>
        [DllImport(LibraryPlaceHolderName)]
        [DefaultDllImportSearchPaths(DllImportSearchPath.SafeDirectories)]
        private static extern int nvmlDeviceGetCudaComputeCapability(nint device, out int major, out int minor);

        static NvidiaProxy()
        {
            // Registered in the static constructor so the resolver is in place before any of the
            // "nvml" imports below is first bound. It applies to every import in this assembly.
            NativeLibrary.SetDllImportResolver(typeof(NvidiaProxy).Assembly, DllImportResolver);
        }

        private static nint DllImportResolver(string libraryName, System.Reflection.Assembly assembly, DllImportSearchPath? searchPath)
        {
            // Returning zero lets the runtime fall back to its default probing for any other
            // library name.
            if (libraryName != LibraryPlaceHolderName)
            {
                // return null to let the default resolver do its job.
                return IntPtr.Zero;
            }

            // The handle is cached in a static field, so the load runs at most once after it
            // succeeds and every import shares it.
            if (LibraryHandle != IntPtr.Zero)
            {
                return LibraryHandle;
            }

            if (OperatingSystem.IsWindows())
            {
                libraryName = "nvml.dll";

                try
                {
                    // Only System32 is searched here. If that fails, the registry path and then
                    // the default folder are tried.
                    LibraryHandle = NativeLibrary.Load(
                        libraryName,
                        assembly,
                        DllImportSearchPath.System32
                    );

                    return LibraryHandle;
                }
                catch (DllNotFoundException e)
                {
                    Console.Error.WriteLine($"Nvidia library not found in System32 - {e}.");
                }

                string SVSMPlatformKeyPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\NVIDIA Corporation\Global\NVSMI";
                string SVSMPlatformKeyValueName = @"NVSMIPATH";
                string? nvidiaPath = null;

                try
                {
                    // GetValue returns null when the key is missing, and "as string" turns a
                    // non-string value into null. Both cases reach the default folder below.
                    nvidiaPath = Registry.GetValue(
                        SVSMPlatformKeyPath,
                        SVSMPlatformKeyValueName,
                        null
                    ) as string;
                }
                catch (SecurityException e)
                {
                    Console.Error.WriteLine($"No permission to get registry value at {SVSMPlatformKeyPath}. {e}");
                }

                if (string.IsNullOrEmpty(nvidiaPath))
                {                    
                    nvidiaPath = @"C:\Program Files\NVIDIA Corporation\NVSMI";                
                }

                // Unlike the System32 attempt, a failure here is not caught and propagates out of
                // the resolver.
                LibraryHandle = NativeLibrary.Load(
                    nvidiaPath + @"\" + libraryName
                );
            }
            else if (OperatingSystem.IsLinux())
            {
                libraryName = "libnvidia-ml.so.1"; // This one exist on all platforms but specification is not properly documented, so we just use it when required.
                LibraryHandle = NativeLibrary.Load(
                    libraryName,
                    assembly,
                    null
                );
            }
            else
            {
                Console.Error.WriteLine("Unsupported platform.");
                // A zero handle hands resolution back to the runtime's default probing.
                LibraryHandle = IntPtr.Zero;
            }

            return LibraryHandle;
        }

        /// <summary>
        /// Initialize the nvml. 
        /// </summary>
        /// <exception cref="System.AggregateException"></exception>
        public NvidiaProxy()
        {
            int result = nvmlInit_v2();
            if (result != 0)
            {
                throw new AggregateException("Failed to initialize nvml. Error: " + result.ToDecimalString());
            }

            // Set only after nvmlInit_v2 returns 0. Dispose and TryGetCUDACCLevel both check it
            // before calling nvml.
            initialized = true;
        }

        ~NvidiaProxy()
        {
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Shutdown runs at most once per successful init. disposedValue is set only after
            // shutdown returns 0.
            if (!disposedValue && initialized)
            {
                int result = nvmlShutdown();
                if (result != 0)
                {
                    throw new AggregateException("Failed to shutdown nvml. Error: " + result.ToDecimalString());
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Try get the CUDA Capability version of a GPU by using nvml.
        /// CUDA Capability version is a version string in the format of X.Y. eg. The Pascal series cards are compute_60, sm_60
        /// </summary>
        /// <param name="cudaCCLevel"></param>
        /// <returns></returns>
        public int TryGetCUDACCLevel(out string cudaCCLevel)
        {
            // Callers get "0.0" whenever this method returns a nonzero code.
            cudaCCLevel = new Version().ToString();

            if (!initialized)
            {
                // -1 means nvml was never initialized. Other nonzero values are the codes nvml
                // returned.
                return -1;
            }

            // Only the first device, index 0, is queried.
            int result = nvmlDeviceGetHandleByIndex_v2(0, out nint device);
            if (result != 0)
            {
                Console.Error.WriteLine("Failed to get device handle.");
                return result;
            }

            result = nvmlDeviceGetCudaComputeCapability(device, out var major, out var minor);
            if (result != 0)
            {
                Console.Error.WriteLine("Failed to get compute capability.");
                return result;
            }

            // For example, major 8 and minor 6 give "8.6".
            cudaCCLevel = new Version(major, minor).ToString();

            return 0;
        }
    }
}
