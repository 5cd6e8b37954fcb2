#!/usr/bin/env bash
# Starts one program: ./start.sh 001 (Church360Importer) or ./start.sh 002 (Shepherd's Staff Central).
# Prepares, only when missing, the settings file and a database made from the schema, then runs the
# program under Mono (under Xvfb when there is no display).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
folder="/RENVATRA Shepherds Staff 8"
ini="$folder/staff8.ini"
# The settings folder, with the SSData folder the program writes its mail-merge file to.
mkdir -p "$folder/SSData"
if [ ! -f "$ini" ]; then
  printf 'DatabasePath=%s\r\nDatabaseName=Staff.mdb\r\n' "$folder" > "$ini"
fi
# 001 reads Staff8.INI; Mono's MONO_IOMAP maps backslashes but not the case of names.
[ -e "$folder/Staff8.INI" ] || ln -s staff8.ini "$folder/Staff8.INI"
db="$(sed -n 's/^DatabasePath=//p' "$ini" | tr -d '\r')/$(sed -n 's/^DatabaseName=//p' "$ini" | tr -d '\r')"
if [ ! -f "$db" ] && [ -x "$here/002_ShepherdsStaffCentral/Database/create-database.sh" ]; then
  "$here/002_ShepherdsStaffCentral/Database/create-database.sh" "$db"
fi
# The outside servers' stand-ins (stubs/Servers: web service, Unite, Vanco, SMTP, FTP) start when not answering,
# and the INI keys that point the code at them are added when missing (the SMTP server is chosen in E-mail's Settings).
for kv in "WebToolsURL=http://127.0.0.1:8731/" "UniteURL=http://127.0.0.1:8731/" "VancoURL=http://127.0.0.1:8731/" "FTPServer=ftp://127.0.0.1:2121"; do
  grep -q "^${kv%%=*}=" "$ini" || printf '%s\r\n' "$kv" >> "$ini"
done
if ! (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null; then
  nohup /usr/bin/python3 "$here/stubs/Servers/standin.py" "$folder/standin" >"$folder/standin.log" 2>&1 &
  sleep 1
fi
# The blank master of the report work database (an empty SQLite file), under the program folder the code
# names (Program Files, which Mono leaves empty, so the root under MONO_IOMAP).
master="/Ixnenor Publishing House/Shepherds Staff 8/tssworkblank.mdb"
[ -f "$master" ] || { mkdir -p "$(dirname "$master")"; : > "$master"; }
case "${1:-}" in
  001) exe="$here/001_Church360Importer/bin/Release/net48/Church360Importer.exe" ;;
  002) exe="$here/002_ShepherdsStaffCentral/bin/Release/net48/ShepherdsStaffCentral.exe" ;;
  *) echo "usage: $0 001|002" >&2; exit 2 ;;
esac
[ -f "$exe" ] || dotnet build "$here/ShepherdsStaff.sln" -c Release -nologo -v q
export MONO_IOMAP=all
# Mono takes the culture from LANG: C gives the invariant culture, whose currency sign is not "$".
case "${LANG:-C}" in C|C.*|POSIX) export LANG=en_US.UTF-8 ;; esac
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"; fi
exec mono "$exe"
