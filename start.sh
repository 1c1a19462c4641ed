#!/bin/sh
# Starts the add-on as the main accounting program does: a SQL-Server-style connection string
# ending in ';', the company id, the user id and the user name (optionally the branch after them).
# It points at the local PostgreSQL database, made from db/ when it doesn't exist yet. Needs an X
# display (DISPLAY), e.g. Xvfb. Extra arguments replace the defaults after the connection string.
# The database is complementos, or the one COMPLEMENTOS_BD names.
set -e
cd "$(dirname "$0")"
BD=${COMPLEMENTOS_BD:-complementos}
if ! PGPASSWORD=complementos psql -h localhost -U complementos -d "$BD" -c "" 2>/dev/null; then
    bash db/create.sh "$BD"
fi
dotnet build Complementos.slnx -nologo -v quiet
if [ $# -eq 0 ]; then set -- 1 1 admin; fi
# The suite's tracking program is looked for under %ProgramFiles(x86)%: its stand-in's build. The
# program runs in its own folder, as on Windows, where the suite's programs it starts by name
# (Busqueda_Avanzada.exe) are found.
RAIZ=$PWD
cd src/bin/Debug/net48
exec env "ProgramFiles(x86)=$RAIZ/stubs/Seguimiento/bin" LANG=es_AR.UTF-8 MONO_IOMAP=all mono Complementos.exe \
    "Data Source=localhost;Initial Catalog=$BD;User ID=complementos;Password=complementos;" "$@"
