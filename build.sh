#!/bin/bash
# Builds both programs, the stand-ins in stubs/ and the tests; `bash build.sh test` also runs the tests.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# Mono's X11 input-method lookup crashes under Xvfb when keys are sent; plain key lookup is enough here
export MONO_WINFORMS_XIM_STYLE=disabled
status=0

dotnet build TelsaVan.slnx -nologo -v:q || exit 1

# The shop program is built into CI while it does not compile yet: report its error count.
if ! grep -q TelsaVanShopUserPc TelsaVan.slnx; then
  dotnet build 001_TelsaVanShopUserPc/TelsaVanShopUserPc.csproj -nologo -v:q > build/shop-build.log 2>&1
  echo "shop program: $(grep -o 'error CS[0-9]*' build/shop-build.log | wc -l) compiler errors (not yet part of CI)"
fi

[ "${1:-}" = "test" ] || exit 0

# Services the tests use (the back-end stand-in and its PostgreSQL), when they are there.
if [ -f stubs/ShopServer/start.sh ]; then
  line=$(bash stubs/ShopServer/start.sh) || exit 1
  export "$line" https_proxy="${line#http_proxy=}"
fi

runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
dll=tests/ShopUserPc.Tests/bin/Debug/ShopUserPc.Tests.dll
if command -v xvfb-run >/dev/null && [ -z "${DISPLAY:-}" ]; then wrap="xvfb-run -a -s -screen\ 0\ 1600x1000x24"; else wrap=""; fi
log=build/test.log
# The program's own worker threads outlive the tests, so the runner is stopped once it has printed its summary.
setsid bash -c "$wrap mono '$runner' '$dll' -noshadow -parallel none -appdomains denied" > $log 2>&1 &
pid=$!
while kill -0 $pid 2>/dev/null && ! grep -q 'Total: ' $log; do sleep 2; done
sleep 1; kill -- -$pid 2>/dev/null; wait $pid 2>/dev/null
grep -vE '^ALSA lib|^Pkilling' $log
total=$(grep -oE 'Total: [0-9]+' $log | tail -1 | grep -oE '[0-9]+'); total=${total:-0}
errors=$(grep -oE 'Errors: [0-9]+' $log | tail -1 | grep -oE '[0-9]+'); errors=${errors:-0}
failed=$(grep -oE 'Failed: [0-9]+' $log | tail -1 | grep -oE '[0-9]+'); failed=${failed:-0}
skipped=$(grep -oE 'Skipped: [0-9]+' $log | tail -1 | grep -oE '[0-9]+'); skipped=${skipped:-0}
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" = 0 ] && [ "$total" -gt 0 ]
