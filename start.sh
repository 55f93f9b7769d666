#!/bin/bash
# Starts the back-end stand-in (PostgreSQL and stubs/ShopServer) and then the shop program pointed at it
# through http_proxy, under Xvfb when there is no display. On the first run the shop program asks for its
# brand code (the seed brand's: BELVITO); the seed login is shop01 / 1234.
set -euo pipefail
cd "$(dirname "$0")"
proxy="$(bash stubs/ShopServer/start.sh | sed -n 's/^http_proxy=//p')"
[ -n "$proxy" ] || exit 1

exe=build/bin/SncDeliveryShop.exe
if [ ! -f "$exe" ]; then
  dotnet build 001_TelsaVanShopUserPc/TelsaVanShopUserPc.csproj -nologo -v:q || exit 1
fi

export MONO_IOMAP=all http_proxy="$proxy" https_proxy="$proxy"
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then
  exec xvfb-run -a -s "-screen 0 1600x1000x24" mono "$exe" "$@"
fi
exec mono "$exe" "$@"
