#!/bin/sh
# Starts the Omaha edition (ElbeNex.exe) under Mono. The launcher finds the host's config through an Uninstall entry
# "<folder>\holdem.exe" of the current user: this adds one for the stand-in host's CONfIG.XML beside the exe
# (its ConnectionString names the PostgreSQL database, hm2 on this machine).
bin=$(cd "$(dirname "$0")/bin/Debug/net48" && pwd)
key="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/uninstall"
entry="<value name=\"$bin\\\\holdem.exe\" type=\"string\">1</value>"
mkdir -p "$key"
[ -f "$key/values.xml" ] || echo "<values>
</values>" > "$key/values.xml"
grep -qF "$bin\\holdem.exe" "$key/values.xml" || sed -i "s#</values>#$entry\n</values>#" "$key/values.xml"
cd "$bin" && MONO_IOMAP=all exec mono ElbeNex.exe "$@"
