#!/bin/bash
# Starts the program: builds it if needed, starts the SQL Server stand-in on the port that
# out/Config.ini names (creating the database from the schema on first run), then the program.
set -e
cd "$(dirname "$0")"
export LANG=zh_CN.UTF-8 MONO_IOMAP=all
[ -f out/jiedaiSystem.exe ] || ./build.sh
PORT=$(sed -n 's/^ServerPort=//p' out/Config.ini | head -1)
mkdir -p data
if ! (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null; then
  mono out/SqlServer.exe "$PORT" data/jiedaidata.db 003_DataUsing/sql/jiedaidata.sql &
  SERVER=$!
  trap 'kill $SERVER 2>/dev/null' EXIT
  for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null && break; sleep 0.1; done
fi
export PATH="$PWD/stubs/WindowsPrograms:$PATH"
cd out
if [ -n "$DISPLAY" ]; then
  mono jiedaiSystem.exe
else
  xvfb-run -a mono jiedaiSystem.exe
fi
