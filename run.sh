#!/bin/bash
# Sets up what the tests and the starts need, then: run.sh test | addreg | dialog
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v cupsd >/dev/null || [ ! -e /usr/include/cups/cups.h ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb cups libcups2-dev gcc >/dev/null
fi
# A cupsd that was killed may linger as a zombie, so ask the scheduler itself whether it runs.
lpstat -r | grep -q "is running" || cupsd
timeout 60 sh -c 'until lpstat -r | grep -q "is running"; do sleep 1; done'
for queue in Office_Laser Front_Desk; do
    lpstat -p "$queue" >/dev/null 2>&1 || lpadmin -p "$queue" -E -v file:///dev/null
done
gcc -shared -fPIC -o stubs/winspool/libwinspool.drv.so stubs/winspool/winspool.c -lcups
export LD_LIBRARY_PATH="$PWD/stubs/winspool${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
case "$1" in
    test)
        xvfb-run -a dotnet test tests/Tests.csproj ;;
    addreg)
        dotnet build -v q -nologo -clp:NoSummary addreg/src
        env "ProgramFiles(x86)=$PWD/stubs/Program Files (x86)" mono addreg/src/bin/Debug/net48/addreg.exe ;;
    dialog)
        dotnet build -v q -nologo -clp:NoSummary TSAddinInCS/example
        ${DISPLAY:+env DISPLAY=}${DISPLAY:-xvfb-run -a} mono TSAddinInCS/example/bin/Debug/net48/ClientOptionsExample.exe ;;
    *)
        echo "usage: run.sh test | addreg | dialog" >&2; exit 2 ;;
esac
