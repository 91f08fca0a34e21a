#!/bin/sh
# Runs a command with the processor stand-in (Processor.cs) on a serial device node:
#   with-unit.sh <command> [args...]  builds the stand-in and the pty shim, starts a unit, runs the
#                                     command with LD_PRELOAD=<shim>, stops the unit and exits with
#                                     the command's exit code
#   with-unit.sh --start              starts one more unit (built already) and prints the pid of
#                                     its socat; kill that pid to stop it
# Start options come from the environment (defaults in brackets) and are exported to the command:
#   UNIT_PORT [/dev/ttyUSB0]  UNIT_PASSWORD [ABCD]  UNIT_IDLE [1800 seconds]  UNIT_VERSION [2.10]
#   UNIT_PRN [2024]  (the program's admin password is the last four digits of prn x 12345)
# UNIT_SCRIPT is set to this script, for tests that start one more unit.
dir=$(cd "$(dirname "$0")" && pwd)
export UNIT_PORT="${UNIT_PORT:-/dev/ttyUSB0}" UNIT_PASSWORD="${UNIT_PASSWORD:-ABCD}" \
	UNIT_IDLE="${UNIT_IDLE:-1800}" UNIT_VERSION="${UNIT_VERSION:-2.10}" UNIT_PRN="${UNIT_PRN:-2024}" \
	UNIT_SCRIPT="$dir/with-unit.sh"
if [ "$1" != --start ]; then
	dotnet build "$dir/Processor.csproj" -nologo -v q || exit 1
	gcc -shared -fPIC -o "$dir/bin/ptyshim.so" "$dir/ptyshim.c" -ldl || exit 1
fi
log="$dir/bin/unit-$(basename "$UNIT_PORT").log"
socat pty,link="$UNIT_PORT",raw,echo=0 EXEC:"mono $dir/bin/Debug/Processor.exe --password=$UNIT_PASSWORD \
--idle=$UNIT_IDLE --version=$UNIT_VERSION --prn=$UNIT_PRN" </dev/null >/dev/null 2>"$log" &
pid=$!
tries=0
until [ -e "$UNIT_PORT" ] && grep -q ready "$log"; do
	tries=$((tries + 1))
	if [ $tries -gt 300 ] || ! kill -0 $pid 2>/dev/null; then
		echo "with-unit.sh: no unit on $UNIT_PORT (see $log)" >&2
		kill $pid 2>/dev/null
		exit 1
	fi
	sleep 0.1
done
if [ "$1" = --start ]; then
	echo $pid
	exit 0
fi
export LD_PRELOAD="$dir/bin/ptyshim.so"
"$@"
rc=$?
kill $pid
exit $rc
