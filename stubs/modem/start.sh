#!/bin/sh
# Starts the GSM modem stand-in (modem.py) in the background for the program.
#   stubs/modem/start.sh [FOLDER]
# FOLDER (default: the current folder) must be the program's working folder: the modem's port
# links COM5 and COM3 are made there (Mono opens a port name as a file path), with inbox.txt,
# outbox.txt, ussd.txt, modem.log and modem.pid. It also builds FOLDER/ptyioctl.so, which the program
# needs in LD_PRELOAD to open a pseudo-terminal as a serial port. Stop: kill $(cat FOLDER/modem.pid)
set -e
here=$(cd "$(dirname "$0")" && pwd)
folder=$(mkdir -p "${1:-.}" && cd "${1:-.}" && pwd)
gcc -shared -fPIC -o "$folder/ptyioctl.so" "$here/ptyioctl.c" -ldl
if [ -f "$folder/modem.pid" ] && kill -0 "$(cat "$folder/modem.pid")" 2>/dev/null; then
    kill "$(cat "$folder/modem.pid")"; sleep 0.3
fi
nohup python3 "$here/modem.py" "$folder" > "$folder/modem.out" 2>&1 &
echo $! > "$folder/modem.pid"
for i in 1 2 3 4 5 6 7 8 9 10; do
    [ -s "$folder/modem.out" ] && grep -q outbox "$folder/modem.out" && break
    sleep 0.2
done
cat "$folder/modem.out"
echo "preload:          $folder/ptyioctl.so"
echo "start the program from $folder with:"
echo "  cd $folder && LD_PRELOAD=$folder/ptyioctl.so MONO_IOMAP=all xvfb-run -a mono Insurance.exe"
