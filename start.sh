#!/usr/bin/env bash
# Builds the program and starts it from its output folder bin/, where the database Nasim.mdb lies,
# with the GSM modem stand-in (stubs/modem) running beside it. Without a display it runs under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build Insurance.csproj -nologo -v q
cd bin
sh ../stubs/modem/start.sh .
export MONO_IOMAP=all LD_PRELOAD="$PWD/ptyioctl.so"
if [ -z "${DISPLAY:-}" ]; then
  xvfb-run -a mono Insurance.exe || true
else
  mono Insurance.exe || true
fi
kill "$(cat modem.pid)" 2>/dev/null || true
