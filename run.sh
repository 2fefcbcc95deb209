#!/usr/bin/env bash
# Builds the tool and starts it under Mono against the tracker stand-in (stubs/device.py).
# MODEL=GV600 ./run.sh starts a GV600 stand-in instead of a GV600M.
set -e
cd "$(dirname "$0")"
dotnet build src/TelriZo.csproj -nologo -v q
gcc -shared -fPIC -o bin/ptyshim.so stubs/ptyshim.c -ldl
mkdir -p bin/transfer
rm -f bin/device.out
python3 stubs/device.py --model "${MODEL:-GV600M}" --dir bin/transfer > bin/device.out 2> bin/device.log &
device=$!
trap 'kill $device' EXIT
while [ ! -s bin/device.out ]; do sleep 0.1; done
echo "Stand-in tracker on $(head -1 bin/device.out): type it as the Serial Port in the COM Wizard."
cd bin && MONO_IOMAP=all LD_PRELOAD="$PWD/ptyshim.so" mono TelriZo.exe
