#!/usr/bin/env bash
# Torsatix ERP: installs what is missing (Mono, Xvfb, PostgreSQL from Debian's packages), starts
# PostgreSQL with the program's role, then builds and runs the tests (test) or the program (start).
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v pg_ctlcluster >/dev/null || need+=(postgresql)
command -v localedef >/dev/null || need+=(locales)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

version=$(ls /usr/lib/postgresql | sort -n | tail -1)
pg_lsclusters -h | grep -q "^$version main" || pg_createcluster "$version" main >/dev/null
pg_ctlcluster "$version" main start 2>/dev/null || true
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='torsatix'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"CREATE ROLE torsatix LOGIN CREATEDB PASSWORD 'torsatix'\""

# The program is French: it writes and reads dates in the French culture, which Mono takes from LANG.
# The C library must know that locale too, or GTK warns and falls back to C.
locale -a | grep -qx fr_FR.utf8 || localedef -i fr_FR -c -f UTF-8 fr_FR.UTF-8
export LANG=fr_FR.UTF-8
case "${1:-test}" in
  test)
    # Mono's WinForms now and then crashes natively ("double free or corruption") in a long run, even
    # after every test has passed: a crashed test host gets the whole run once more, with no gdb backtrace.
    export MONO_DEBUG=no-gdb-backtrace
    log=$(mktemp)
    for _ in 1 2; do
      xvfb-run -a dotnet test Torsatix.slnx --blame-hang-timeout 5m 2>&1 | tee "$log" && exit 0
      grep -qE "Plantage du processus hôte|host process crashed" "$log" || exit 1
    done
    exit 1 ;;
  start)
    dotnet build Torsatix.slnx -v q -nologo
    cd TorsatixView/bin/Debug/net48
    if [ -n "${DISPLAY:-}" ]; then mono Torsatix.exe; else xvfb-run -a mono Torsatix.exe; fi ;;
  *) echo "usage: $0 [test|start]" >&2; exit 2 ;;
esac
