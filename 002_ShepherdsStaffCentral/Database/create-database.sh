#!/usr/bin/env bash
# Makes a fresh Staff database file from the schema: ./create-database.sh DBFILE
# Every *.sql file beside this script (one per table) is run, in name order, by sqlite3, then views/*.sql (one per view).
set -euo pipefail
[ $# -eq 1 ] || { echo "usage: $0 DBFILE" >&2; exit 2; }
[ ! -e "$1" ] || { echo "$1 already exists" >&2; exit 1; }
cat "$(dirname "$0")"/*.sql "$(dirname "$0")"/views/*.sql | sqlite3 -bail "$1"
