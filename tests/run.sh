#!/bin/bash
# Builds the launcher beside the stand-in and checks its three jobs; run under xvfb-run -a.
cd "$(dirname "$0")/.." && rm -rf out && dotnet build src -o out -v q && dotnet build stubs -o out -v q || exit 1
pass=0 fail=0 t=$(mktemp -d)
check() { if "$@"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAILED: $*"; fi; }
started() { for i in {1..20}; do grep -qx "args: --gui; dir: $PWD/out" $t/log && return; sleep 1; done; false; }
dialog() { # the launcher alone in $1 keeps the dialog open until killed
  cp "out/JalviNia GUI.exe" $1; mono "$1/JalviNia GUI.exe" & p=$!
  for i in {1..20}; do xwininfo -root -tree | grep -q '"JalviNia"' && break; sleep 1; done
  kill -0 $p && xwininfo -root -tree | grep -q '"JalviNia"'; r=$?; kill $p; wait $p; return $r; } 2>/dev/null
(cd $t && mono "$OLDPWD/out/JalviNia GUI.exe" > log); check started
mkdir $t/a; check dialog $t/a
mkdir $t/b; echo text > $t/b/JalviNia.exe; check dialog $t/b
echo "$pass passed, $fail failed"; [ $fail = 0 ]
