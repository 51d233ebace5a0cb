#!/bin/bash
# Sets up, builds and runs the tests.
set -e
cd "$(dirname "$0")"
bash setup.sh
export MONO_IOMAP=all
dotnet test tests/tests.csproj -nologo
