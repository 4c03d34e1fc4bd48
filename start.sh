#!/usr/bin/env bash
# Starts the program: builds it if needed, starts the SQL Server stand-in (stubs/SqlServer) on the port of the
# program's connectionServer and the web service stand-in of client mode (stubs/RemoteService) on the port of its
# address setting when nothing listens there, then runs DORLAVEX.exe with mono, on $DISPLAY or under Xvfb.
set -eu
cd "$(dirname "$0")"
out=src/bin/Debug/net48
server=stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll
dotnet build src -nologo -clp:ErrorsOnly
[ -f "$server" ] || dotnet build stubs/SqlServer -nologo -clp:ErrorsOnly
web=stubs/RemoteService/bin/Debug/net48
dotnet build stubs/RemoteService -nologo -clp:ErrorsOnly
config="$out/DORLAVEX.exe.config"
[ -f "$config" ] || config=src/App.config
port=$(sed -n 's/.*server=127\.0\.0\.1,\([0-9]*\).*/\1/p' "$config" | head -1)
if [ -n "$port" ] && ! (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
    # The databases live in $out/Data, one SQLite file each; a new one gets the base schema.
    mkdir -p "$out/Data"
    nohup dotnet "$server" "$port" "$out/Data" --init "$out/Database/BaseSchema.sql" >> "$out/Data/SqlServer.log" 2>&1 &
    for _ in $(seq 150); do (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
fi
# The web service, on the same database as the program.
webport=$(sed -n 's/.*<value>http:\/\/127\.0\.0\.1:\([0-9]*\)\/.*/\1/p' "$config" | head -1)
if [ -n "$webport" ] && ! (echo > "/dev/tcp/127.0.0.1/$webport") 2>/dev/null; then
    mkdir -p "$out/Data"
    sed -i "s/127\.0\.0\.1,[0-9]*/127.0.0.1,$port/" "$web/web.config"
    (cd "$web" && exec nohup mono RemoteService.exe "$webport") >> "$out/Data/RemoteService.log" 2>&1 &
    for _ in $(seq 150); do (echo > "/dev/tcp/127.0.0.1/$webport") 2>/dev/null && break; sleep 0.2; done
fi
export MONO_IOMAP=all
cd "$out"
if [ -n "${DISPLAY:-}" ]; then exec mono DORLAVEX.exe "$@"; fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono DORLAVEX.exe "$@"
