#!/usr/bin/env bash
# Builds AppRun and drives AppRun.exe through its real hosts, mono-service and Mono's installutil.
set -u
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src/AppRun/AppRun.csproj" -nologo -v q || exit 1
build=$root/src/AppRun/bin/Debug/net48
tmp=$(mktemp -d)
passed=0 failed=0
trap 'kill $(cat "$tmp"/*/lock "$tmp"/*/pid 2>/dev/null) 2>/dev/null; rm -rf "$tmp"' EXIT

check() { if "${@:2}"; then passed=$((passed + 1)); echo "ok: $1"; else failed=$((failed + 1)); echo "FAILED: $1"; fi; }
waitfor() { for _ in $(seq 200); do "$@" && return 0; sleep 0.1; done; return 1; }
gone() { test -n "$1" && ! ps -p "$1" -o stat= | grep -qv Z; }
logged() { grep -rqs "$2" "$tmp/$1/events"; }
# mono-service catches SIGTERM only once OnStart has returned; an earlier SIGTERM ends it without OnStop.
stop() { waitfor test -s "$tmp/$1/lock" && host=$(cat "$tmp/$1/lock") && waitfor grep -qs "^SigCgt:.*[4-7c-f]...$" /proc/$host/status; kill "$host"; }

# service NAME BODY: a copy of AppRun in $tmp/NAME/svc whose AppRunPath.txt names a script that records its
# working directory and pid, then runs BODY.
service() {
    mkdir "$tmp/$1" && cp -r "$build" "$tmp/$1/svc"
    printf '#!/bin/sh\npwd > %s/cwd\necho $$ > %s/pid\n%s\n' "$tmp/$1" "$tmp/$1" "$2" > "$tmp/$1/app.sh"
    chmod +x "$tmp/$1/app.sh" && echo "$tmp/$1/app.sh" > "$tmp/$1/svc/AppRunPath.txt"
}
start() { MONO_EVENTLOG_TYPE=local:$tmp/$1/events timeout 60 mono-service "${@:2}" -l:$tmp/$1/lock -d:$tmp/$1/svc AppRun.exe; }

service run 'exec sleep 300'
start run
check "start: the program runs in the service's folder" waitfor grep -qsx "$tmp/run/svc" "$tmp/run/cwd"
check "start: 'Service started at' is logged" waitfor logged run "Service started at"

stop run
check "stop: the program is killed" waitfor gone "$(cat "$tmp/run/pid" 2>/dev/null)"
check "stop: 'Service shutdown at' is logged" waitfor logged run "Service shutdown at"

service exited 'exit 0'
start exited
waitfor test -s "$tmp/exited/pid" && waitfor gone "$(cat "$tmp/exited/pid")"
stop exited
check "stop after the program exited: the host stops" waitfor gone "$host"
check "stop after the program exited: 'Service shutdown at' is logged" waitfor logged exited "Service shutdown at"

# AppRunPath.txt lies beside the folder, where a path built without a separator would find it.
service missing 'exit 0'
mv "$tmp/missing/svc/AppRunPath.txt" "$tmp/missing/svcAppRunPath.txt"
start missing --no-daemon
check "no AppRunPath.txt: the host exits with 1" test $? = 1
check "no AppRunPath.txt: no lock file, nothing launched" test ! -e "$tmp/missing/lock" -a ! -e "$tmp/missing/cwd"

installutil() { (cd "$tmp/run/svc" && mono /usr/lib/mono/4.5/installutil.exe "$@"); }
out=$(installutil AppRun.exe)
check "install: the installers run and commit" test $? = 0 -a -n "$(grep OnCommitted <<< "$out")"
out=$(installutil /u AppRun.exe)
check "uninstall: the installers run back" test $? = 0 -a -n "$(grep OnAfterUninstall <<< "$out")"

echo "$passed passed, $failed failed"
test "$failed" = 0
