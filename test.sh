#!/usr/bin/env bash
# Builds the program and its tests, runs the tests under mono (and Xvfb), and prints "N passed, N failed".
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
# So that a native abort (libgdiplus) on the finalizer thread ends mono: without it, its crash handler forks while
# the crashed thread holds the malloc lock, and on aarch64 that fork waits for the lock forever.
export MONO_DEBUG=no-gdb-backtrace
# ARTIFACTS=<folder> builds there instead of the projects' bin/ and obj/ (several builds side by side).
if [ -n "${ARTIFACTS:-}" ]; then build=(--artifacts-path "$ARTIFACTS"); bin="$ARTIFACTS/bin/DORLAVEX.Tests/debug"
    server="$ARTIFACTS/bin/SqlServer/debug/SqlServer.dll"; web="$ARTIFACTS/bin/RemoteService/debug"
else build=(); bin=tests/DORLAVEX.Tests/bin/Debug/net48
    server=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll; web=stubs/RemoteService/bin/Debug/net48; fi
if ! dotnet build tests/DORLAVEX.Tests -nologo -clp:ErrorsOnly "${build[@]}" || ! dotnet build stubs/SqlServer -nologo -clp:ErrorsOnly "${build[@]}" \
    || ! dotnet build stubs/RemoteService -nologo -clp:ErrorsOnly "${build[@]}"; then
    echo "0 passed, 1 failed"; exit 1
fi
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
# Fresh stand-ins and data folder, then the tests; a second attempt only after a native abort of mono.
for attempt in 1 2; do
    # The SQL Server stand-in (stubs/SqlServer) on a free port with a fresh data folder; the tests' config points at it.
    port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
    data=$(mktemp -d)
    dotnet "$server" "$port" "$data" --init src/Database/BaseSchema.sql > "$data/server.log" 2>&1 &
    server_pid=$!
    # The web service stand-in of client mode (stubs/RemoteService) on a free port, on the same database.
    webport=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
    sed -i "s/127\.0\.0\.1,[0-9]*/127.0.0.1,$port/" "$web/web.config"
    (cd "$web" && exec mono RemoteService.exe "$webport") > "$data/web.log" 2>&1 &
    web_pid=$!
    trap 'kill $server_pid $web_pid 2>/dev/null; rm -rf "$data" "$log"' EXIT
    for _ in $(seq 150); do (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
    if ! (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        cat "$data/server.log"; echo "0 passed, 1 failed"; exit 1
    fi
    for _ in $(seq 150); do (echo > "/dev/tcp/127.0.0.1/$webport") 2>/dev/null && break; sleep 0.2; done
    sed -e "s/127\.0\.0\.1,[0-9]*/127.0.0.1,$port/" -e "s/127\.0\.0\.1:[0-9]*/127.0.0.1:$webport/" src/App.config > "$bin/DORLAVEX.Tests.dll.config"
    # At most 20 minutes: then mono is ended (with KILL if TERM does not end it), as a hung mono would never end.
    xvfb-run -a -s "-screen 0 1280x1024x24" timeout --foreground -k 30 1200 mono "$runner" "$bin/DORLAVEX.Tests.dll" -parallel none "$@" 2>&1 | tee "$log"
    case ${PIPESTATUS[0]} in 124|137) echo "mono did not end within 20 minutes; killed";; esac
    # libgdiplus now and then aborts mono natively (a known fault, not a test's): then the whole run once more.
    if [ "$attempt" -eq 1 ] && ! grep -qE "Total: [0-9]+" "$log" && grep -q "Native Crash Reporting" "$log"; then
        echo "mono aborted natively (libgdiplus); running the tests again"
        kill $server_pid $web_pid 2>/dev/null; wait $server_pid $web_pid 2>/dev/null; rm -rf "$data"
    else break; fi
done
summary=$(grep -E "Total: [0-9]+" "$log" | tail -1)
rm -f "$log"
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/'); errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ $((failed + errors)) -eq 0 ]
