#!/bin/bash
# Sets up, builds, starts the site and runs the tests against it and the database.
set -e
cd "$(dirname "$0")"
bash setup.sh
export MONO_IOMAP=all PORT=${PORT:-8080}
setsid bash start.sh > .run.log 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null; wait $SERVER 2>/dev/null' EXIT
for i in $(seq 120); do grep -q Serving .run.log 2>/dev/null && break; sleep 1; done
grep -q Serving .run.log || { cat .run.log; exit 1; }
dotnet test tests/tests.csproj -nologo
