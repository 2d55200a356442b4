#!/bin/sh
# Starts the stand-in for the outside web services (see README, "Stand-ins") in the foreground:
#   stubs/services/start.sh <port> <data-folder>
# Builds it first when the program is missing or older than its sources; prints a "services ready on …" line.
set -e
[ $# -ge 2 ] || { echo "usage: $0 <port> <data-folder>" >&2; exit 2; }
dir=$(cd "$(dirname "$0")" && pwd)
exe="$dir/bin/Debug/Services.exe"
if [ ! -f "$exe" ] || [ -n "$(find "$dir" -path "$dir/bin" -prune -o -path "$dir/obj" -prune -o -type f -newer "$exe" -print | head -n 1)" ]; then
  dotnet build "$dir/Services.csproj" -nologo -v q -clp:NoSummary >&2
  touch "$exe"
fi
exec mono "$exe" "$1" "$2"
