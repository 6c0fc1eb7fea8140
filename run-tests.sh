#!/usr/bin/env bash
# Installs what is missing, builds the program and the tests, and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
bash install.sh
dotnet build -c Release tests/Live_Prospector.Tests -v q -nologo
dotnet build -c Release stubs/Site -v q -nologo
runner=$(ls ~/.nuget/packages/xunit.runner.console/*/tools/net48/xunit.console.exe | tail -n 1)
# The SMTP server's replacement (Debian's python3-aiosmtpd) keeps each mail it takes in a maildir.
export LP_MAILDIR=$(mktemp -d)/mail LP_SMTP_PORT=${LP_SMTP_PORT:-2525}
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$LP_SMTP_PORT -c aiosmtpd.handlers.Mailbox "$LP_MAILDIR" &
smtp=$!
# The stand-in site (stubs/Site); Chrome reaches it through CHROME_ARGUMENTS.
export SITE_HTTPS_PORT=${SITE_HTTPS_PORT:-8443} SITE_HTTP_PORT=${SITE_HTTP_PORT:-8080}
dotnet stubs/Site/bin/Release/net10.0/Site.dll &
site=$!
trap 'kill $smtp $site 2>/dev/null' EXIT
# The tests put the stand-in back to its seed first: wait until it answers (at most 30 s).
for i in $(seq 150); do (exec 3<>/dev/tcp/127.0.0.1/$SITE_HTTP_PORT) 2>/dev/null && break; sleep 0.2; done
export CHROME_ARGUMENTS="--no-sandbox;--host-resolver-rules=MAP * 127.0.0.1:$SITE_HTTPS_PORT;--ignore-certificate-errors"
log=$(mktemp)
set +e
(cd tests/Live_Prospector.Tests/bin/Release/net48 && xvfb-run -a mono "$runner" Live_Prospector.Tests.dll -noshadow -parallel none "$@") | tee "$log"
status=${PIPESTATUS[0]}
summary=$(grep -ao 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$log" | tail -n 1)
read -r total errors failed <<< "$(echo "$summary" | grep -o '[0-9]*' | tr '\n' ' ')"
failed=$((${errors:-0} + ${failed:-0}))
echo "$((total - failed)) passed, $failed failed"
[ -n "$summary" ] && [ "$status" -eq 0 ] && [ "$total" -gt 0 ]
