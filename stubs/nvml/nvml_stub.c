/*
 * A stand-in for NVIDIA's NVML library (libnvidia-ml.so.1), for machines without an NVIDIA GPU.
 * It serves the four calls GpuUtilsProcess's NvidiaProxy makes. Device 0 exists only when the
 * environment variable NVML_STUB_CC holds its CUDA compute capability as "MAJOR.MINOR" (e.g. 8.6);
 * without it there is no device and nvmlDeviceGetHandleByIndex_v2 fails as NVML does for a bad index.
 * Build: stubs/nvml/build.sh
 */
#include <stdio.h>
#include <stdlib.h>

#define NVML_SUCCESS 0
#define NVML_ERROR_UNINITIALIZED 1
#define NVML_ERROR_INVALID_ARGUMENT 2
#define NVML_ERROR_UNKNOWN 999

typedef struct nvml_stub_device { int major; int minor; } *nvmlDevice_t;

static int init_count;
static struct nvml_stub_device device0;

int nvmlInit_v2(void)
{
    init_count++;
    return NVML_SUCCESS;
}

int nvmlShutdown(void)
{
    if (init_count == 0)
        return NVML_ERROR_UNINITIALIZED;
    init_count--;
    return NVML_SUCCESS;
}

int nvmlDeviceGetHandleByIndex_v2(unsigned int index, nvmlDevice_t *device)
{
    const char *cc = getenv("NVML_STUB_CC");
    if (init_count == 0)
        return NVML_ERROR_UNINITIALIZED;
    if (device == NULL || index != 0 || cc == NULL || *cc == '\0')
        return NVML_ERROR_INVALID_ARGUMENT;
    if (sscanf(cc, "%d.%d", &device0.major, &device0.minor) != 2)
        return NVML_ERROR_UNKNOWN;
    *device = &device0;
    return NVML_SUCCESS;
}

int nvmlDeviceGetCudaComputeCapability(nvmlDevice_t device, int *major, int *minor)
{
    if (init_count == 0)
        return NVML_ERROR_UNINITIALIZED;
    if (device == NULL || major == NULL || minor == NULL)
        return NVML_ERROR_INVALID_ARGUMENT;
    *major = device->major;
    *minor = device->minor;
    return NVML_SUCCESS;
}
