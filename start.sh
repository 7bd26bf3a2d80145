#!/bin/bash
# Starts IO_Demo with the stand-ins from stubs/: a serial line /tmp/COM4 <-> /tmp/COM4.plc (socat),
# the stand-in PLC on 127.0.0.1:502 and on /tmp/COM4.plc, then the program. Arguments and lines
# typed here, such as "X 33 1", set the PLC's inputs. What it starts ends when the window closes.
set -e
cd "$(dirname "$0")"
make -s -C stubs
dotnet build -nologo -v q src/IO_Demo
trap 'kill $(jobs -p) 2>/dev/null' EXIT
socat pty,raw,echo=0,link=/tmp/COM4 pty,raw,echo=0,link=/tmp/COM4.plc &
while [ ! -e /tmp/COM4.plc ]; do sleep 0.1; done
stubs/plc 127.0.0.1 502 /tmp/COM4.plc "$@" <&0 &
IO_DEMO_IP=127.0.0.1 IO_DEMO_COM=/tmp/COM4 LD_LIBRARY_PATH="$PWD/stubs" MONO_THREADS_SUSPEND=preemptive \
    mono src/IO_Demo/bin/Debug/net48/IO_Demo.exe
