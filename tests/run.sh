#!/usr/bin/env bash
# One test a job, running the built program under Mono as a user does; needs a screen (xvfb-run -a).
cd "$(dirname "$0")/.." && dotnet build src >/dev/null || exit 1
dir=src/bin/Debug/net48 passed=0 failed=0
check() { if "$@"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $name"; fi; }

name=opens_the_manual_beside_the_exe
cp stubs/PSV-2401manual.pdf $dir/
out=$(timeout 20 mono $dir/PSA2401.exe)
check [ $? = 0 -a "$out" = "opened $PWD/$dir/PSV-2401manual.pdf" ]

name=warns_when_the_manual_is_missing_and_ends_on_OK
rm $dir/PSV-2401manual.pdf
timeout 30 mono $dir/PSA2401.exe & pid=$!
timeout 20 xdotool search --sync --name '^OK$' >/dev/null
names=$(xdotool search --name . getwindowname %@)
xdotool search --name '^OK$' mousemove --window %1 40 10 click 1
wait $pid
check [ $? = 0 -a -n "$(grep -x 質問 <<< "$names")" ]

echo "$passed passed, $failed failed"
[ $failed = 0 ]
