#!/usr/bin/env bash
# Builds and starts ClinicApp: MariaDB first (schema and seed loaded on a fresh database), Xvfb only where no display exists.
set -e
cd "$(dirname "$0")"
dotnet build src/ClinicApp.csproj -v q -nologo
bash db/start.sh
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/ClinicApp.exe; fi
exec mono src/bin/Debug/net48/ClinicApp.exe
