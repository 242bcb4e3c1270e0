#!/usr/bin/env bash
# Builds the program and starts it from its output folder bin/, where the database Nasim.mdb lies.
# Without a display it runs under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build Insurance.csproj -nologo -v q
cd bin
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono Insurance.exe
fi
exec mono Insurance.exe
