#!/usr/bin/env bash
# Builds the program and starts it under Mono from the working folder run/ (which holds data/),
# inside xvfb-run when there is no display.
set -e
cd "$(dirname "$0")"
bash install.sh
dotnet build -c Release src -v q -nologo
mkdir -p run/data
[ -f run/data/message.csv ] || cp src/data/message.csv run/data/
cd run
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a mono ../src/bin/Release/net48/Live_Prospector.exe
fi
exec mono ../src/bin/Release/net48/Live_Prospector.exe
