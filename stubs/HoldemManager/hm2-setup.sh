#!/bin/sh
# Stand-in for the host program's installer: creates the host database from hm2.sql (unless it exists), puts the host's
# config (CONfIG.XML, pointing at 127.0.0.1:5432 postgres/postgres) into a folder and records that folder in the Mono
# registry values the editions' launchers scan. Usage: hm2-setup.sh [database] (default hm2; folder $HM2_DIR or ~/.hm2).
set -e
DB=${1:-hm2}; DIR=${HM2_DIR:-$HOME/.hm2}; HERE=$(cd "$(dirname "$0")" && pwd); export PGPASSWORD=postgres
if ! psql -h 127.0.0.1 -U postgres -tAc "select 1 from pg_database where datname='$DB'" | grep -q 1; then
  psql -h 127.0.0.1 -U postgres -qc "create database \"$DB\"" && psql -h 127.0.0.1 -U postgres -d "$DB" -q -f "$HERE/hm2.sql"
fi
mkdir -p "$DIR" && sed "s/Database=hm2</Database=$DB</; s/|DATABASE|hm2/|DATABASE|$DB/" "$HERE/CONfIG.XML" > "$DIR/CONfIG.XML"
ln -sf CONfIG.XML "$DIR/HEM2000.exe" && ln -sf CONfIG.XML "$DIR/HEM2000.exe.config" && ln -sf CONfIG.XML "$DIR/HMLiveClient.exe"
reg() { k=$HOME/.mono/registry/CurrentUser/software/microsoft/windows/$1; mkdir -p "$k"
  printf '<values>\n<value name="%s\\%s" type="string">HM2</value>\n</values>\n' "$DIR" "$2" > "$k/values.xml"; }
reg currentversion/uninstall holdem.exe   # ElbeNex launcher: <folder>\CONfIG.XML
reg currentversion/run hem2000.exe        # No-Limit launcher: <folder>\HEM2000.exe
reg shell/muicache HEMRibbonGUI.exe       # Limit launcher: <folder>\HMLiveClient.exe
