#!/bin/bash
# Builds and starts WordPress Auto Poster under Mono, with the web stand-in (stubs/web) running as its
# HTTP proxy. Where there is no display, it runs under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
PORT=${WEB_PORT:-8089}
python3 stubs/web/server.py "$PORT" &
trap 'kill $!' EXIT
export http_proxy=http://127.0.0.1:$PORT MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  mono src/bin/Debug/net48/WPAutoPoster.exe
else
  xvfb-run -a -s "-screen 0 1024x768x24" mono src/bin/Debug/net48/WPAutoPoster.exe
fi
