#!/usr/bin/env bash
# Runs COMMAND with the module stand-in listening on $MODULE_PORT (default /dev/ttyUSB0)
# and the pty shim preloaded. Usage: with-module.sh COMMAND [ARGS...]
set -u
[ $# -ge 1 ] || { echo "usage: $0 COMMAND [ARGS...]" >&2; exit 2; }
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
BUILD="$HERE/build"
SHIM="$BUILD/ptyshim.so"
export MODULE_PORT="${MODULE_PORT:-/dev/ttyUSB0}"
mkdir -p "$BUILD"
if [ ! -f "$SHIM" ] || [ "$HERE/ptyshim.c" -nt "$SHIM" ]; then
    gcc -shared -fPIC -O2 -o "$SHIM" "$HERE/ptyshim.c" -ldl || { echo "shim build failed" >&2; exit 1; }
fi
python3 -u "$HERE/module_sim.py" "$MODULE_PORT" >"$BUILD/module.log" 2>&1 &
SIM=$!
stop() { kill "$SIM" 2>/dev/null && wait "$SIM" 2>/dev/null; }
trap stop EXIT
trap 'exit 130' INT TERM
for _ in $(seq 100); do
    [ -L "$MODULE_PORT" ] && grep -q '^module_sim: ready' "$BUILD/module.log" && break
    kill -0 "$SIM" 2>/dev/null || break
    sleep 0.1
done
if ! grep -q '^module_sim: ready' "$BUILD/module.log" || [ ! -L "$MODULE_PORT" ]; then
    echo "module stand-in did not come up; see $BUILD/module.log" >&2
    cat "$BUILD/module.log" >&2
    exit 1
fi
LD_PRELOAD="$SHIM${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
rc=$?
exit $rc
