#!/usr/bin/env bash
# Builds the program and starts it under Mono from the working folder run/ (which holds data/),
# inside xvfb-run when there is no display, with the SMTP replacement and the stand-in site.
set -e
cd "$(dirname "$0")"
bash install.sh
dotnet build -c Release src -v q -nologo
dotnet build -c Release stubs/Site -v q -nologo
mkdir -p run/data
for file in message.csv female.txt; do [ -f run/data/$file ] || cp src/data/$file run/data/; done
cd run
# The SMTP server's replacement: an SMTP account with host 127.0.0.1, port 2525 delivers to run/mail.
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox mail &
smtp=$!
# The stand-in for the websites (stubs/Site); CHROME_ARGUMENTS sends Chrome there.
dotnet ../stubs/Site/bin/Release/net10.0/Site.dll &
site=$!
trap 'kill $smtp $site 2>/dev/null' EXIT
export CHROME_ARGUMENTS="--no-sandbox;--host-resolver-rules=MAP * 127.0.0.1:8443;--ignore-certificate-errors"
if [ -z "$DISPLAY" ]; then
  xvfb-run -a mono ../src/bin/Release/net48/Live_Prospector.exe
else
  mono ../src/bin/Release/net48/Live_Prospector.exe
fi
