#!/usr/bin/env bash
# teltazo's two commands. Both start MariaDB with its own data folder, load db/schema.sql and
# start the SQL Server stand-in (stubs/SqlServer) on the port that src/App.config names.
#   bash run.sh test    builds everything, runs the tests, ends with "N passed, N failed"
#   bash run.sh start   builds and starts the program (under Xvfb where there is no screen)
set -uo pipefail
cd "$(dirname "$0")"
root=$PWD
mode=${1:-start}
state=${TELTAZO_STATE:-/tmp/teltazo-$mode}
sock=$state/mysql.sock
mkdir -p "$state"
export FONTCONFIG_FILE=$root/fonts.conf

dotnet build stubs/SqlServer -c Release -v q -nologo || exit 1
if [ "$mode" = test ]; then
  dotnet build tests/teltazo.Tests -c Release -v q -nologo || exit 1
else
  dotnet build src -c Release -v q -nologo || exit 1
fi

pids=()
stop() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done; wait 2>/dev/null; }
trap stop EXIT

# MariaDB, reached by the stand-in through its socket alone.
if [ ! -d "$state/db/mysql" ]; then
  mariadb-install-db --no-defaults --datadir="$state/db" --user="$(id -un)" --auth-root-authentication-method=socket >"$state/install.log" 2>&1 || { cat "$state/install.log"; exit 1; }
fi
mariadbd --no-defaults --datadir="$state/db" --socket="$sock" --skip-networking --user="$(id -un)" \
  --pid-file="$state/mariadb.pid" --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci >"$state/mariadb.log" 2>&1 &
pids+=($!)
for i in $(seq 60); do mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
db() { mariadb --socket="$sock" -uroot "$@"; }
if [ "$mode" = test ]; then db -e "DROP DATABASE IF EXISTS teltazo"; fi
if [ -z "$(db -N -e "SHOW DATABASES LIKE 'teltazo'")" ]; then
  db -e "CREATE DATABASE teltazo CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
         CREATE USER IF NOT EXISTS teltazo@localhost IDENTIFIED BY 'teltazo';
         GRANT ALL ON teltazo.* TO teltazo@localhost;" || exit 1
  db teltazo < db/schema.sql || exit 1
fi

# The SQL Server stand-in, on the port of the connection string.
port=$(sed -n 's/.*Data Source=[^,]*,\([0-9]*\);.*/\1/p' src/App.config)
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll "$port" "$sock" >"$state/sqlserver.log" 2>&1 &
pids+=($!)
for i in $(seq 60); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.5; done

x() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi; }
if [ "$mode" = test ]; then
  runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')/xunit.runner.console" -name xunit.console.exe -path '*net48*' | head -1)
  out=tests/teltazo.Tests/bin/Release/net48
  # The runner sits beside the tests, so that Application.StartupPath finds report/ as the program does.
  cp "$(dirname "$runner")"/* "$out/"
  x mono "$out/xunit.console.exe" "$out/teltazo.Tests.dll" -noshadow -xml "$state/results.xml"
  rc=$?
  passed=$(grep -o 'passed="[0-9]*"' "$state/results.xml" | head -1 | tr -dc 0-9)
  failed=$(grep -o 'failed="[0-9]*"' "$state/results.xml" | head -1 | tr -dc 0-9)
  echo "${passed:-0} passed, ${failed:-0} failed"
  exit $rc
else
  cd src/bin/Release/net48 && x mono teltazo.exe
fi
