#!/bin/sh
# Regenerates the C# of 008_Pb from these .proto files into $1 (default ./out) with the protoc of the
# Google.Protobuf.Tools 3.36.2 package and the grpc_csharp_plugin of Grpc.Tools 2.71.0
# (restore both into any scratch project first). The output is what the files under ../src were
# completed from: existing files keep their own text, missing members/types come from this output.
set -e
cd "$(dirname "$0")"
OUT=${1:-out}
PB=${NUGET_PACKAGES:-$HOME/.nuget/packages}
TOOLS=$PB/google.protobuf.tools/3.36.2/tools
GRPC=$PB/grpc.tools/2.71.0/tools/linux_x64/grpc_csharp_plugin
mkdir -p "$OUT"
"$TOOLS/linux_x64/protoc" -I. -I"$TOOLS" --csharp_out="$OUT" --grpc_out="$OUT" --plugin=protoc-gen-grpc="$GRPC" \
  $(find ProtoBuf -name '*.proto')
