#!/usr/bin/env bash
# One entry for the whole repository.
#   ./build.sh                 restore and build every project of Calrefen.slnx
#   ./build.sh test            build, then run every test under Xvfb ("N passed, N failed" last)
#   ./build.sh start 001|002|003   build, then start that program with what it needs from stubs/
#                              (in an X display: under Xvfb, `xvfb-run -a ./build.sh start 003`)
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Calrefen.slnx -nologo -v q -clp:ErrorsOnly
case "${1:-}" in
  test)
    # Each test assembly runs under its own copy of the runner, so that Application.StartupPath is
    # the test's bin folder (where the program's Resources sit), in the Turkish culture the
    # program's date parsing is written for.
    runner=$(dirname "$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)")
    export LANG=tr_TR.UTF-8
    rc=0
    for dll in tests/*/bin/*.Tests.dll; do
      bin=$(dirname "$dll")
      find "$runner" -maxdepth 1 -type f -exec cp -n {} "$bin"/ \;
      (cd "$bin" && xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe "$(basename "$dll")" \
        -noshadow -parallel none -xml results.xml) || rc=1
    done
    python3 - <<'PY'
import glob, xml.etree.ElementTree as ET
p = f = 0
for x in glob.glob("tests/*/bin/results.xml"):
    for a in ET.parse(x).getroot().iter("assembly"):
        p += int(a.get("passed")); f += int(a.get("failed")) + int(a.get("errors", 0))
print(f"{p} passed, {f} failed")
PY
    exit $rc ;;
  start)
    case "${2:-}" in
      003) # The service stand-in's folder: hid2ser.ini is copied there once, Apply rewrites that copy.
           mkdir -p 003_Hid2SerManager/bin/windir && cp -n stubs/Hid2Ser/hid2ser.ini 003_Hid2SerManager/bin/windir/
           export windir="$PWD/003_Hid2SerManager/bin/windir" HID2SER_SERVICES=Hid2Ser
           cd 003_Hid2SerManager/bin && exec mono Hid2SerManager.exe ;;
      002) cd 002_AllaTia/example/bin && exec mono AllaTia.Example.exe ;;
      001) # The stand-ins that Winform.ini and the endpoint config can point at: SQL Server
           # (127.0.0.1:11433), the KBS and Enjaz sites (:18080), the Diyanet service (:18081).
           mono stubs/SqlServer/bin/SqlServer.exe 11433 & mono stubs/Sites/bin/Sites.exe 18080 &
           mono stubs/Diyanet/bin/Diyanet.exe 18081 &
           trap 'kill $(jobs -p) 2>/dev/null' EXIT
           # Run in the program's folder (OCRB.ttf is taken from the current directory), in the
           # Turkish culture its dates are parsed in.
           cd 001_ZenreTec/bin && LANG=tr_TR.UTF-8 mono "Calrefen Pasaport.exe" ;;
    esac ;;
esac
