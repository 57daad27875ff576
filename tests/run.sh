#!/usr/bin/env bash
# Builds ClinicApp and runs every test under Mono, with a fresh database and Xvfb where no display exists.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/ClinicApp.Tests.csproj -v q -nologo
bash db/start.sh --reset
# another port (a second developer on this machine) goes into the copied config
[ -n "$CLINICAPP_DB_PORT" ] && sed -i "s/Port=3306/Port=$CLINICAPP_DB_PORT/" tests/bin/Debug/net48/ClinicApp.Tests.dll.config
export MONO_IOMAP=all
mkdir -p tests/results
cmd=(timeout 2400 mono "$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
     tests/bin/Debug/net48/ClinicApp.Tests.dll -parallel none -noshadow -xml tests/results/results.xml "$@")
rc=0
if [ -z "$DISPLAY" ]; then xvfb-run -a -s "-screen 0 1280x1024x24" "${cmd[@]}" || rc=$?; else "${cmd[@]}" || rc=$?; fi
python3 -c "import xml.etree.ElementTree as E; a=E.parse('tests/results/results.xml').getroot().find('assembly'); print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed'))+int(a.get('errors')), a.get('skipped')))"
exit $rc
