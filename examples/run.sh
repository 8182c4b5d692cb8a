#!/usr/bin/env bash
# Starts PostgreSQL if it is not running, loads the schema and runs the example on 127.0.0.1:5080.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/start-postgres.sh
cd examples/DataGridCsv
exec dotnet run
