#!/bin/bash
# Starts the database, then the main program under Mono on the display (under xvfb-run where there is none).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=zh_CN.UTF-8
db/start.sh
cd bin
if [ -n "$DISPLAY" ]; then exec mono DrareVik.exe "$@"; else exec xvfb-run -a mono DrareVik.exe "$@"; fi
