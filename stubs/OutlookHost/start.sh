#!/usr/bin/env bash
# Stand-in for Outlook for runs under Mono: starts the CRM service stand-in on
# http://127.0.0.1:8765/ and the Outlook stand-in with the IxroRel add-in; closing the window
# stops both. Build first (bash test.sh). Needs a display: xvfb-run -a bash stubs/OutlookHost/start.sh
# An argument names another mailbox file.
set -euo pipefail
cd "$(dirname "$0")/../.."
mono stubs/CrmService/bin/Debug/net48/CrmService.exe http://127.0.0.1:8765/ &
service=$!
trap 'kill $service 2>/dev/null || true' EXIT
for _ in $(seq 50); do
    (exec 3<>/dev/tcp/127.0.0.1/8765) 2>/dev/null && break
    sleep 0.2
done
mono stubs/OutlookHost/bin/Debug/net48/OutlookHost.exe "$@"
