#!/usr/bin/env bash
# Builds the library and runs every test. PostgreSQL is started first (scripts/start-postgres.sh).
set -euo pipefail
cd "$(dirname "$0")"
bash scripts/start-postgres.sh
dotnet test tests/LorlaNor.Core.Tests
