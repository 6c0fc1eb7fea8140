#!/usr/bin/env bash
# Installs what is missing, builds the program and the tests, and runs the tests under Mono and Xvfb.
# Arguments go to the xunit runner (for example -class Live_Prospector.Tests.RulesTests). Without
# them the tests run in two halves side by side (most of their time is the program's own waits),
# each with its own stand-in site, SMTP server and home folder (Mono keeps the registry there).
set -e
cd "$(dirname "$0")"
bash install.sh
dotnet build -c Release tests/Live_Prospector.Tests -v q -nologo
dotnet build -c Release stubs/Site -v q -nologo
runner=$(ls ~/.nuget/packages/xunit.runner.console/*/tools/net48/xunit.console.exe | tail -n 1)
root=$(pwd) out=$(mktemp -d)

# One half: $1 its number (added to the ports), the rest the runner's arguments; its output goes
# to $out/<number>.log.
half() {
  local n=$1 dir log=$out/$1.log
  shift
  dir=$(mktemp -d)
  : > "$log"
  mkdir -p "$dir/home"
  # The SMTP server's replacement (Debian's python3-aiosmtpd) keeps each mail it takes in a maildir.
  export LP_MAILDIR=$dir/mail LP_SMTP_PORT=$((${LP_SMTP_PORT:-2525} + n))
  /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$LP_SMTP_PORT -c aiosmtpd.handlers.Mailbox "$LP_MAILDIR" &
  local smtp=$!
  # The stand-in site (stubs/Site); Chrome reaches it through CHROME_ARGUMENTS.
  export SITE_HTTPS_PORT=$((${SITE_HTTPS_PORT:-8443} + n)) SITE_HTTP_PORT=$((${SITE_HTTP_PORT:-8080} + n))
  dotnet "$root/stubs/Site/bin/Release/net10.0/Site.dll" &
  local site=$!
  trap "kill $smtp $site 2>/dev/null" EXIT
  # The tests put the stand-in back to its seed first: wait until it answers (at most 30 s).
  for i in $(seq 150); do (exec 3<>/dev/tcp/127.0.0.1/$SITE_HTTP_PORT) 2>/dev/null && break; sleep 0.2; done
  export CHROME_ARGUMENTS="--no-sandbox;--host-resolver-rules=MAP * 127.0.0.1:$SITE_HTTPS_PORT;--ignore-certificate-errors"
  cd "$root/tests/Live_Prospector.Tests/bin/Release/net48"
  HOME=$dir/home setsid xvfb-run -a mono "$runner" Live_Prospector.Tests.dll -noshadow -parallel none -verbose "$@" > "$log" 2>&1 &
  local run=$! start=$SECONDS
  tail -n +1 -f --pid=$run "$log" | sed -u "s/^/[$n] /" &
  # After the last test the runner was seen to crash in libgdiplus (freeing fonts as it unloads
  # the tests' domain), and Mono's crash report then never ended: a minute after "Finished:" the
  # runner is stopped, and the results are read from its lines. A run is stopped after 75 minutes.
  while kill -0 $run 2>/dev/null; do
    if grep -q '^  Finished: ' "$log" || [ $((SECONDS - start)) -gt 4500 ]; then
      for i in $(seq 60); do kill -0 $run 2>/dev/null || break; sleep 1; done
      kill -- -$run 2>/dev/null || true
      break
    fi
    sleep 5
  done
  wait $run || true
}

if [ $# -gt 0 ]; then
  half 0 "$@" &
  wait
else
  slow="-class Live_Prospector.Tests.SalesNavigatorBrowserTests -class Live_Prospector.Tests.ManageBrowserTests"
  half 0 $slow &
  half 1 ${slow//-class/-noclass} &
  wait
fi

passed=0 failed=0 finished=yes
for log in "$out"/*.log; do
  grep -q '^  Finished: ' "$log" || finished=no
  summary=$(grep -ao 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$log" | tail -n 1)
  if [ -n "$summary" ]; then
    read -r total errors fails <<< "$(echo "$summary" | grep -o '[0-9]*' | tr '\n' ' ')"
    fails=$((errors + fails))
  else
    total=$(grep -c '\[FINISHED\]' "$log" || true) fails=$(grep -c '\[FAIL\]' "$log" || true)
  fi
  passed=$((passed + total - fails)) failed=$((failed + fails))
done
# The failed tests again, with their messages, so that they stand at the end of a long output.
grep -a -A 8 '\[FAIL\]' "$out"/*.log || true
echo "$passed passed, $failed failed"
[ $finished = yes ] && [ $failed -eq 0 ] && [ $passed -gt 0 ]
