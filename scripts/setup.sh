#!/bin/bash
# Installs with apt-get what is missing (Mono, Xvfb, PostgreSQL), starts PostgreSQL
# and makes the program's database role. Sourced by test.sh and start.sh.
set -e
missing=""
command -v mono >/dev/null || missing="$missing mono-complete"
command -v xvfb-run >/dev/null || missing="$missing xvfb"
command -v xauth >/dev/null || missing="$missing xauth"
command -v pg_ctlcluster >/dev/null || missing="$missing postgresql"
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
if ! pg_lsclusters -h | grep -q online; then
    # a down cluster's socket lock files are stale, whatever process now holds the PID they name
    rm -f /var/run/postgresql/.s.PGSQL.*
    pg_ctlcluster "$(pg_lsclusters -h | awk 'NR==1{print $1}')" main start
fi
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='daldenia'\"" | grep -q 1 \
    || su postgres -c "psql -qc \"CREATE ROLE daldenia LOGIN CREATEDB PASSWORD 'daldenia'\""
