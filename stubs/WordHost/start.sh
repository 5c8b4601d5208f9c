#!/usr/bin/env bash
# Stand-in for Word for runs under Mono: starts the CRM service stand-in on
# http://127.0.0.1:8765/ and the Word stand-in with the SynoLor add-in and the given documents
# (default: letter.txt here); closing the last document window stops both. Build first
# (bash test.sh). Needs a display: xvfb-run -a bash stubs/WordHost/start.sh
set -euo pipefail
docs=()
for f in "$@"; do docs+=("$(realpath "$f")"); done
cd "$(dirname "$0")/../.."
[ ${#docs[@]} -gt 0 ] || docs=(stubs/WordHost/letter.txt)
mono stubs/CrmService/bin/Debug/net48/CrmService.exe http://127.0.0.1:8765/ &
service=$!
trap 'kill $service 2>/dev/null || true' EXIT
for _ in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null && break
    sleep 0.2
done
mono stubs/WordHost/bin/Debug/net48/WordHost.exe "${docs[@]}"
