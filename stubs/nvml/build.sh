#!/usr/bin/env bash
# Builds the NVML stand-in (nvml_stub.c) as stubs/nvml/bin/libnvidia-ml.so.1.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -O2 -Wall -Wl,-soname,libnvidia-ml.so.1 -o bin/libnvidia-ml.so.1 nvml_stub.c
