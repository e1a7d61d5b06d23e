#!/bin/bash
# Starts the connection-string editor under Mono on a server and a synchronization config file
# (default: copies of editor/samples in /tmp/editor-configs), with Xvfb where there is no display.
cd "$(dirname "$0")"
dotnet build -nologo -v q editor/Editor.csproj > /dev/null || exit 1
if [ $# -eq 0 ]; then
  mkdir -p /tmp/editor-configs
  cp -n editor/samples/* /tmp/editor-configs/
  set -- /tmp/editor-configs/Services.exe.config /tmp/editor-configs/Settings.config
fi
# The stand-ins: IExplore.exe for the manuals link, and the service manager's state with the
# monitoring service running.
export PATH="$PWD/stubs/Editor:$PATH"
[ -f editor/bin/services.state ] || echo "LineOfSightMonitoring Running" > editor/bin/services.state
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1024x768x24" mono editor/bin/ConnectionStringEditor.exe "$@"
fi
exec mono editor/bin/ConnectionStringEditor.exe "$@"
