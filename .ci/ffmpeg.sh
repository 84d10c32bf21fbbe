#!/usr/bin/env bash
# Installs FFmpeg 7.1 (the version FFmpeg.AutoGen 7.1 binds) under /usr/local, built from Debian trixie's
# ffmpeg source package (shared, with libx264 and drawtext's freetype/harfbuzz), the ffmpeg and ffprobe
# programs, and drawtext's font (fonts-liberation). Root.
set -euo pipefail
[ -e /usr/local/lib/libavfilter.so.10 ] && exit 0

pkgs=(dpkg-dev make gcc pkg-config libx264-dev libfreetype-dev libharfbuzz-dev fonts-liberation)
case "$(uname -m)" in x86_64 | i?86) pkgs+=(nasm) ;; esac
# deb-src of trixie from the same Debian registry as the machine's first (main) entry
src=/etc/apt/sources.list.d/ffmpeg-trixie-src.sources work=$(mktemp -d)
trap 'rm -rf "$work" "$src"' EXIT
sed -e '/^$/q' -e 's/^Types: .*/Types: deb-src/' -e 's/^Suites: .*/Suites: trixie/' \
  /etc/apt/sources.list.d/debian.sources >"$src"
apt-get update -qq
DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${pkgs[@]}" >/dev/null

cd "$work"
apt-get source -qq ffmpeg/trixie
cd ffmpeg-7.1*/
./configure --prefix=/usr/local --enable-shared --disable-static --disable-doc --enable-gpl \
  --enable-libx264 --enable-libfreetype --enable-libharfbuzz >/dev/null
make -j"$(nproc)" >/dev/null
make install >/dev/null
ldconfig
