#!/usr/bin/env bash
# 开心小说阅读器 and FeaturesBLL on Linux (Mono): installs what is missing, builds the
# stand-ins, starts them, then runs one of:
#   bash run.sh test      builds everything and runs all tests
#   bash run.sh start     starts the reader (开心小说阅读器) with its stand-ins
#   bash run.sh example   runs the FeaturesBLL example
set -euo pipefail
cd "$(dirname "$0")"
VAR="$PWD/var"
mkdir -p "$VAR"

install() {
  local need=()
  for p in mono-devel libmono-system-windows-forms4.0-cil ca-certificates-mono xvfb matchbox-window-manager trayer xdotool x11-utils \
           fonts-droid-fallback libx11-dev gcc openssl python3 libsqlite3-0; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
  done
  command -v node >/dev/null || need+=(nodejs npm)
  if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
  fi
  gcc -shared -fPIC -o stubs/win32/libuser32.so stubs/win32/user32.c -lX11 -lpthread
  gcc -shared -fPIC -o stubs/win32/libwininet.so stubs/win32/wininet.c
  (cd stubs/smtp && npm ci --no-audit --no-fund --silent)
  # NuGet packages now, before the site stand-in becomes the proxy (it answers only for the sites)
  dotnet restore tests/Tests.csproj -v q
  dotnet restore FeaturesBLL/example/Example.csproj -v q
}

wait_port() {
  for _ in $(seq 100); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.1; done
  echo "stand-in on port $1 did not start" >&2; return 1
}

standins() {
  trap 'kill $(jobs -p) 2>/dev/null || true' EXIT
  if [ -z "${DISPLAY:-}" ]; then
    Xvfb -displayfd 3 -screen 0 1280x800x24 3>"$VAR/display" >/dev/null 2>&1 &
    for _ in $(seq 100); do [ -s "$VAR/display" ] && break; sleep 0.1; done
    export DISPLAY=":$(cat "$VAR/display")"
    # a window manager, so that forms are activated (Activated registers the hot keys);
    # no key shortcuts of its own (its Alt+D would take the reader's boss key)
    matchbox-window-manager -use_titlebar no -kbdconfig /dev/null >/dev/null 2>&1 &
    # a system tray for the reader's tray icon (Mono's NotifyIcon docks only into one); full width,
    # as the window manager widens a dock anyway (a narrow panel could end up off the screen)
    trayer --edge bottom --align right --widthtype percent --width 100 --height 32 >/dev/null 2>&1 &
  fi
  python3 stubs/sites/server.py 8118 "$VAR/certs" >"$VAR/sites.log" 2>&1 &
  wait_port 8118
  cert-sync --user --quiet "$VAR/certs/ca.crt"
  python3 stubs/mssql/server.py 1433 "$VAR/mssql.db" >"$VAR/mssql.log" 2>&1 &
  export SMTP_USER=reader@localhost SMTP_PASSWORD=happy-reader
  node stubs/smtp/server.js 25 "$SMTP_USER" "$SMTP_PASSWORD" "$VAR/mail" "$VAR/certs" >"$VAR/smtp.log" 2>&1 &
  wait_port 1433
  wait_port 25
  export http_proxy=http://127.0.0.1:8118 no_proxy=localhost,127.0.0.1 MAIL_DIR="$VAR/mail"
}

case "${1:-}" in
  test)
    install; standins
    dotnet test tests/Tests.csproj ;;
  start)
    install; standins
    dotnet build 开心小说阅读器/开心小说阅读器.csproj -v q -nologo
    echo "DISPLAY=$DISPLAY"
    (cd 开心小说阅读器/bin/Debug/net48 && mono 开心小说阅读器.exe) ;;
  example)
    install; standins
    dotnet build FeaturesBLL/example/Example.csproj -v q -nologo
    (cd FeaturesBLL/example/bin/Debug/net48 && mono Example.exe) ;;
  *)
    echo "usage: bash run.sh test|start|example" >&2; exit 2 ;;
esac
