#!/usr/bin/env bash
# Starts the launch tool through the Windows stand-in, from the Chrome stand-in's folder (where,
# as on Windows, the installer lies beside where the tool starts). Uses $DISPLAY, else a new
# Xvfb screen of 1280x1024.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
"$root/build.sh" >&2
export MONO_IOMAP=all
cd "$root/stubs/chrome/bin/Debug/net48"
run=(mono "$root/stubs/windows/bin/Debug/net48/WindowsHost.exe" "$root/src/bin/Debug/net48/MyItLabLaunchToolAppUI.exe")
if [ -n "${DISPLAY:-}" ]; then
    exec "${run[@]}"
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" "${run[@]}"
