#!/bin/sh
# Creates the PostgreSQL role and the database of the add-on (default name: complementos) and
# loads the tables, the stored procedures (as functions) and the seed in db/*.sql, in name order.
# Usage: db/create.sh [database]   (run as root or as a user that may sudo to postgres)
set -e
DB=${1:-complementos}
cd "$(dirname "$0")"
if [ "$(id -u)" = 0 ]; then ADMIN="runuser -u postgres -- psql -q"; else ADMIN="sudo -u postgres psql -q"; fi
$ADMIN -v ON_ERROR_STOP=1 <<SQL
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'complementos') THEN
    CREATE ROLE complementos LOGIN PASSWORD 'complementos';
  END IF;
END \$\$;
-- The backup procedure writes the tables' data into files on the server.
GRANT pg_write_server_files TO complementos;
-- The registers (padrones) are read from files on the server.
GRANT pg_read_server_files TO complementos;
DROP DATABASE IF EXISTS $DB WITH (FORCE);
CREATE DATABASE $DB OWNER complementos;
SQL
for f in [0-9]*.sql; do
  PGPASSWORD=complementos psql -q -h localhost -U complementos -d "$DB" -v ON_ERROR_STOP=1 -f "$f" >/dev/null
done
# The tracking database the add-on also reads (AlphaSeguimiento, lowercased by the SQL Server
# stand-in) is one for the server: it is made with db/seguimiento.sql when it doesn't exist.
if [ -z "$($ADMIN -tAc "SELECT 1 FROM pg_database WHERE datname = 'alphaseguimiento'")" ]; then
  $ADMIN -c "CREATE DATABASE alphaseguimiento OWNER complementos"
  PGPASSWORD=complementos psql -q -h localhost -U complementos -d alphaseguimiento -v ON_ERROR_STOP=1 -f seguimiento.sql >/dev/null
fi
echo "database $DB loaded"
