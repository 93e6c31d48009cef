#!/bin/bash
# Builds the whole solution and runs every test under Mono, with Xvfb for Windows Forms
# and the services the tests need. Ends with the line "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
export MONO_IOMAP=${MONO_IOMAP-all}
dotnet build Pharmacy.sln -nologo -v:q -clp:ErrorsOnly
# Stand-ins that a test started and a crashed run left behind are stopped at the end.
trap 'pkill -f "$ROOT/stubs/[^ ]*/bin/" 2>/dev/null; kill $XVFB_PID 2>/dev/null || true' EXIT
if [ -z "$DISPLAY" ]; then
  DISPLAY_FILE=$(mktemp)
  Xvfb -displayfd 3 -screen 0 1280x1024x24 3>"$DISPLAY_FILE" >/dev/null 2>&1 &
  XVFB_PID=$!
  for _ in $(seq 300); do [ -s "$DISPLAY_FILE" ] && break; sleep 0.1; done
  [ -s "$DISPLAY_FILE" ] || echo "Xvfb did not start"
  export DISPLAY=:$(head -1 "$DISPLAY_FILE")
fi
[ -x scripts/services.sh ] && source scripts/services.sh
# The runner runs beside the tests, in its own application domain, with the tests' config as its
# own: in a second domain, Mono's SOAP clients swap the configuration away from appSettings.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.* tests/bin/Debug/
cp tests/bin/Debug/Tests.dll.config tests/bin/Debug/xunit.console.exe.config
RUNNER=tests/bin/Debug/xunit.console.exe
set +e
rm -f TestResults.xml TestRun.log
# The programs run under the pt-BR locale that their users have (Mono reads LANG).
LANG=pt_BR.UTF-8 timeout 2400 mono "$RUNNER" tests/bin/Debug/Tests.dll -noshadow -appdomains denied -xml TestResults.xml > >(tee TestRun.log) 2>&1 &
RUNNER_PID=$!
# A thread that a test left running can keep Mono from exiting once the results are written.
# A test still running after longRunningTestSeconds (tests/xunit.runner.json) hangs: the run stops.
while kill -0 $RUNNER_PID 2>/dev/null; do
  if grep -q "\[Long Running Test\]" TestRun.log 2>/dev/null; then
    pkill -P $RUNNER_PID 2>/dev/null; kill $RUNNER_PID 2>/dev/null; rm -f TestResults.xml; break
  fi
  if [ -s TestResults.xml ] && [ $(( $(date +%s) - $(stat -c %Y TestResults.xml) )) -gt 20 ]; then
    pkill -P $RUNNER_PID 2>/dev/null; kill $RUNNER_PID 2>/dev/null; break
  fi
  sleep 2
done
wait $RUNNER_PID 2>/dev/null
[ -f TestResults.xml ] || { grep "\[Long Running Test\]" TestRun.log; echo "the test run did not finish"; echo "0 passed, 1 failed"; exit 1; }
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('TestResults.xml').getroot().find('assembly')
t, f, e, s = (int(a.get(k, 0)) for k in ('total', 'failed', 'errors', 'skipped'))
print(f"{t - f - s} passed, {f + e} failed" + (f", {s} skipped" if s else ""))
PY
rc=$(python3 -c "import xml.etree.ElementTree as ET;a=ET.parse('TestResults.xml').getroot().find('assembly');print(1 if int(a.get('failed'))+int(a.get('errors',0)) else 0)")
exit $rc
