#!/usr/bin/env bash
# Installs what the program, its build and its tests need on a new Debian machine (as root).
set -e
packages="mono-complete xvfb xauth python3-aiosmtpd chromium chromium-driver"
missing=""
for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
