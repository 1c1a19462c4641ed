#!/bin/sh
# Builds everything, makes the test database from db/ and runs the tests with xunit's console
# runner under mono. Extra arguments go to the runner (e.g. -method Name). The database is
# complementos_test, or the one COMPLEMENTOS_BD names.
set -e
cd "$(dirname "$0")/.."
dotnet build Complementos.slnx -nologo -v quiet
bash db/create.sh "${COMPLEMENTOS_BD:=complementos_test}"
export COMPLEMENTOS_BD
PAQUETES=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
LANG=es_AR.UTF-8 MONO_IOMAP=all mono "$PAQUETES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/Complementos.Tests/bin/Debug/net48/Complementos.Tests.dll -noshadow -noappdomain "$@"
