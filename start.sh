#!/bin/bash
# Starts DPS here: MariaDB (loading db/DPS.sql into an empty DPS database), build, then DPS.exe under X.
set -e
cd "$(dirname "$0")"
locale -a | grep -q zh_CN.utf8 || { echo "zh_CN.UTF-8 UTF-8" >> /etc/locale.gen; locale-gen >/dev/null; }
bash db/mariadb.sh start
dotnet build DPS.csproj -nologo -v q
OUT=bin/Debug/net48
if [ -z "$(mariadb --socket=/tmp/dps-mariadb/mysqld.sock -uroot -N -e 'show tables' DPS)" ]; then
  mono $OUT/TSqlOnMariaDb.exe "server=127.0.0.1;database=DPS;uid=dps;pwd=dps;" db/DPS.sql
fi
export MONO_IOMAP=all LANG=zh_CN.UTF-8 PATH="$PWD/stubs/iexplore:$PATH"
# run from the program folder, as a shortcut does (帮助 opens Help.doc from the current folder)
cd $OUT
if [ -n "$DISPLAY" ]; then exec mono DPS.exe; else exec xvfb-run -a -s "-screen 0 1280x1024x24" mono DPS.exe; fi
