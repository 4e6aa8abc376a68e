#!/usr/bin/env bash
# Builds, then runs the tests through the Windows stand-in under a new Xvfb screen of 1280x1024,
# with a registry and a profile folder of the run's own.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
"$root/build.sh"
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
export HOME="$home" MONO_REGISTRY_PATH="$home/registry" MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$root/stubs/windows/bin/Debug/net48/WindowsHost.exe" \
    "$runner" "$root/tests/bin/Debug/net48/LaunchTool.Tests.dll" -noappdomain -parallel none
