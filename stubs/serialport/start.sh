#!/bin/sh
# Stand-in for a serial customer line display (see README, "Stand-ins"). Builds, beside this script in bin/, the
# preload that lets Mono's SerialPort open a pseudo-terminal and the display reader.
#   start.sh             prints the preload's path (start the program with LD_PRELOAD=<it>)
#   start.sh <port>      links a pseudo-terminal at <port> (the line display settings' port name, e.g. /tmp/ttyV0)
#                        and prints what the program writes to it until stopped
set -e
dir=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$dir/bin"
[ "$dir/bin/libptymodem.so" -nt "$dir/ptymodem.c" ] || gcc -shared -fPIC -O2 -o "$dir/bin/libptymodem.so" "$dir/ptymodem.c" -ldl
if [ -z "$1" ]; then
    echo "$dir/bin/libptymodem.so"
    exit 0
fi
[ "$dir/bin/linedisplay" -nt "$dir/linedisplay.c" ] || gcc -O2 -o "$dir/bin/linedisplay" "$dir/linedisplay.c"
exec "$dir/bin/linedisplay" "$1"
