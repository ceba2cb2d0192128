#!/bin/bash
# Builds and runs the tests under Mono and Xvfb, with the web stand-in (stubs/web) as the HTTP proxy.
set -e
cd "$(dirname "$0")/.."
dotnet build tests -nologo -v q
PORT=${WEB_PORT:-8089}
python3 stubs/web/server.py "$PORT" 2>/dev/null &
trap 'kill $!' EXIT
cd tests/bin/Debug/net48
http_proxy=http://127.0.0.1:$PORT MONO_IOMAP=all xvfb-run -a -s "-screen 0 1024x768x24" \
  mono xunit.console.exe WPAutoPoster.Tests.dll -noappdomain -noshadow "$@"
