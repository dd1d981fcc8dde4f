#!/bin/bash
# Starts the program: PostgreSQL, the database (made and seeded by the program when absent), the SMEV gateway
# stand-in (in the background while the program runs), the main window.
set -e
cd "$(dirname "$0")/.."
source scripts/setup.sh
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='daldenia'\"" | grep -q 1 \
    || su postgres -c "createdb -O daldenia daldenia"
dotnet build src/IS.DaldeNia.csproj -c Release -nologo -v q
dotnet build stubs/Smev/Smev.csproj -c Release -nologo -v q
mono stubs/Smev/bin/Release/net48/SmevGateway.exe &
trap "kill $!" EXIT
cd src/bin/Release/net48
# Without an input method Mono's WinForms crashes on typed keys under Xvfb; dates and months are Russian.
export MONO_WINFORMS_XIM_STYLE=disabled LANG=ru_RU.UTF-8
mono IS.DaldeNia.exe
