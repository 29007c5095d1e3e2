#!/usr/bin/env bash
# Builds the program and starts it against the stand-in unit of stubs/, in a registry folder
# of its own. Usage: bash start.sh [EVENTS RECORDS]  (default: the sample data in stubs/)
set -eu
root=$(cd "$(dirname "$0")" && pwd)
events=${1:-$root/stubs/events.txt}
records=${2:-$root/stubs/records.txt}
dotnet build "$root/src" -nologo -v q
gcc -shared -fPIC -o "$root/stubs/ptyioctl.so" "$root/stubs/ptyioctl.c" -ldl
work=$(mktemp -d)
export MONO_REGISTRY_PATH=$work/registry
python3 "$root/stubs/unit.py" "$events" "$records" "$work/port" > "$work/unit.log" &
unit=$!
trap 'kill $unit 2>/dev/null; rm -rf "$work"' EXIT
until grep -q ready "$work/unit.log"; do kill -0 $unit; sleep 0.1; done
LD_PRELOAD=$root/stubs/ptyioctl.so mono "$root/src/bin/Debug/net48/Eagle3EventsUtility.exe"
