#!/bin/bash
# Starts the back-end stand-in (PostgreSQL and stubs/ShopServer) and then the shop program pointed at it
# through http_proxy, under Xvfb when there is no display. On the first run the shop program asks for its
# brand code (the seed brand's: BELVITO); the seed login is shop01 / 1234.
set -euo pipefail
cd "$(dirname "$0")"
proxy="$(bash stubs/ShopServer/start.sh | sed -n 's/^http_proxy=//p')"
[ -n "$proxy" ] || exit 1

exe=build/bin/SncDeliveryShop.exe
[ -n "${BUILD_SLOT:-}" ] && exe="/tmp/tvbuild/$BUILD_SLOT/app/SncDeliveryShop.exe"
# build (a no-op when nothing changed): both programs land in one folder
dotnet build 001_TelsaVanShopUserPc/TelsaVanShopUserPc.csproj -nologo -v:q || exit 1
dotnet build 002_virtualKB/virtualKB.csproj -nologo -v:q || exit 1

# the start-with-Windows key that every Windows has: Mono keeps HKCU under ~/.mono/registry/CurrentUser,
# one folder a key, named in lower case
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run

export MONO_IOMAP=all http_proxy="$proxy" https_proxy="$proxy"
# Mono's X11 input-method code crashes in libX11 when keys are typed (under Xvfb): plain key lookup is enough
export MONO_WINFORMS_XIM_STYLE=disabled
if [ -z "${DISPLAY:-}" ] && command -v xvfb-run >/dev/null; then
  exec xvfb-run -a -s "-screen 0 1600x1000x24" mono "$exe" "$@"
fi
exec mono "$exe" "$@"
