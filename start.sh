#!/usr/bin/env bash
# Starts Cat Commander under Mono against the stand-in radio from stubs/, joined by a socat pty pair.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
dotnet build stubs/Radio -nologo -v q
ports=$(mktemp -d)
socat pty,raw,echo=0,link="$ports/cat" pty,raw,echo=0,link="$ports/radio" &
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$ports"' EXIT
while [ ! -e "$ports/radio" ]; do sleep 0.1; done
mono stubs/Radio/bin/Debug/net48/Radio.exe "$ports/radio" &
program=src/bin/Debug/net48/Cat_Commander.exe
sed -i "s|key=\"com-port\" value=\"[^\"]*\"|key=\"com-port\" value=\"$ports/cat\"|" "$program.config"
if [ -n "$DISPLAY" ]; then
    mono "$program"
else
    xvfb-run -a mono "$program"
fi
