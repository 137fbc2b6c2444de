#!/usr/bin/env bash
# Starts the program: the SQL Server stand-in on this machine with a new database made from
# TorleLix/db/schema.sql and any data scripts named on its command line, then the program under
# Mono (under xvfb-run when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -c Release stubs/SqlServer -v q -nologo
dotnet build TorleLix -v q -nologo
mkdir -p sqlserver-data
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --data sqlserver-data --db TorleLix --fresh TorleLix/db/schema.sql "$@" > sqlserver-data/server.log 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
until grep -q '^ready' sqlserver-data/server.log; do
  kill -0 $server 2>/dev/null || { cat sqlserver-data/server.log; exit 1; }
  sleep 0.2
done
export MONO_IOMAP=all MONO_WINFORMS_XIM_STYLE=disabled
if [ -n "${DISPLAY:-}" ]; then
  mono TorleLix/bin/Debug/net48/TorleLix.exe
else
  xvfb-run -a -s "-screen 0 1600x900x24" sh -c 'openbox >/dev/null 2>&1 & mono TorleLix/bin/Debug/net48/TorleLix.exe'
fi
