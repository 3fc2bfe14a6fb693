#!/usr/bin/env bash
# One entry for the whole repository.
#   ./build.sh                 restore and build every project of Calrefen.slnx
#   ./build.sh test            build, then run every test under Xvfb ("N passed, N failed" last)
#   ./build.sh start 001|002|003   build, then start that program with what it needs from stubs/
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Calrefen.slnx -nologo -v q -clp:ErrorsOnly
case "${1:-}" in
  test)
    runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
    dlls=$(ls tests/*/bin/*.Tests.dll)
    rc=0
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" $dlls -noshadow -parallel none -xml tests/results.xml || rc=$?
    python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse("tests/results.xml").getroot()
p = sum(int(a.get("passed")) for a in r.iter("assembly"))
f = sum(int(a.get("failed")) + int(a.get("errors", 0)) for a in r.iter("assembly"))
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
      001) cd "001_ZenreTec/bin" && exec mono "Calrefen Pasaport.exe" ;;
    esac ;;
esac
