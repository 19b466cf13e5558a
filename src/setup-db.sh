#!/usr/bin/env bash
# Creates the MathFacts database from schema.sql, and its login, on the local Firebird 3 server
# when they are missing. Needs the server running and root, to read the SYSDBA password.
set -euo pipefail
. /etc/firebird/3.0/SYSDBA.password
database=/var/lib/firebird/3.0/data/mathfacts.fdb
here=$(cd "$(dirname "$0")" && pwd)
if [ ! -f "$database" ]; then
  isql-fb -q -user SYSDBA -password "$ISC_PASSWORD" <<SQL
CREATE DATABASE 'localhost:$database';
INPUT '$here/schema.sql';
SQL
fi
isql-fb -q -user SYSDBA -password "$ISC_PASSWORD" "localhost:$database" <<SQL
CREATE OR ALTER USER mathfacts PASSWORD 'mathfacts';
GRANT ALL ON schedules TO USER mathfacts;
COMMIT;
SQL
