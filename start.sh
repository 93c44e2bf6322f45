#!/bin/bash
# Starts the program: builds it if needed, starts the SQL Server stand-in on the port that
# out/Config.ini names (creating the database from the schema on first run), a PDF printer for
# the print previews (CUPS with cups-pdf), then the program. It ends only what it started.
set -e
cd "$(dirname "$0")"
export LANG=zh_CN.UTF-8 MONO_IOMAP=all
[ -f out/jiedaiSystem.exe ] || ./build.sh
PORT=$(sed -n 's/^ServerPort=//p' out/Config.ini | head -1)
mkdir -p data
STARTED=""
trap 'kill $STARTED 2>/dev/null' EXIT
if ! (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null; then
  mono out/SqlServer.exe "$PORT" data/jiedaidata.db 003_DataUsing/sql/jiedaidata.sql &
  STARTED="$STARTED $!"
  for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null && break; sleep 0.1; done
fi
if command -v cupsd >/dev/null; then
  if ! LC_ALL=C lpstat -r 2>/dev/null | grep -q 'scheduler is running'; then
    cupsd -f &
    STARTED="$STARTED $!"
    for i in $(seq 50); do LC_ALL=C lpstat -r 2>/dev/null | grep -q 'scheduler is running' && break; sleep 0.1; done
  fi
  LC_ALL=C lpstat -d 2>/dev/null | grep -q 'system default destination:' ||
    { lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF; } 2>/dev/null
fi
export PATH="$PWD/stubs/WindowsPrograms:$PATH"
cd out
if [ -n "$DISPLAY" ]; then
  mono jiedaiSystem.exe
else
  xvfb-run -a mono jiedaiSystem.exe
fi
