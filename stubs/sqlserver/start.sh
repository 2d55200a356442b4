#!/bin/bash
# Stand-in for Microsoft SQL Server: compiles (if needed) and runs the TDS server over H2 in the foreground.
# Usage: stubs/sqlserver/start.sh <port> <data-folder>   (prints "SQL Server stand-in ready on 127.0.0.1,<port> …")
set -e
here="$(cd "$(dirname "$0")" && pwd)"
h2=/usr/share/java/h2.jar
build="$here/build"
if [ ! -f "$build/TdsServer.class" ] || [ -n "$(find "$here" -maxdepth 1 -name '*.java' -newer "$build/TdsServer.class")" ]; then
    mkdir -p "$build"
    javac -nowarn -encoding UTF-8 -cp "$h2" -d "$build" "$here"/*.java
fi
exec java -Dfile.encoding=UTF-8 -cp "$h2:$build" TdsServer "${1:-1433}" "${2:-$here/data}"
