#!/usr/bin/env bash
# Installs what the build, the tests and the start need (Debian's packages), then builds the
# solution: the tool, the tests and the stand-ins in stubs/.
set -euo pipefail
cd "$(dirname "$0")"
missing=()
for package in mono-devel libgdiplus xvfb xauth gcc; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi
dotnet build LaunchTool.slnx -nologo -v q
