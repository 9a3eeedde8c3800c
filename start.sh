#!/bin/sh
# Starts LedControl here with its stand-ins (README.md): the LED controller stand-in on a
# pseudo-terminal linked as COM3 and listed in the WMI stand-in's device file, and the serial
# driver stand-in preloaded. Each frame that the controller receives is printed here.
# Without a DISPLAY it runs itself under Xvfb, with the icewm window manager.
set -e
cd "$(dirname "$0")"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a sh -c 'icewm >/dev/null 2>&1 & exec ./start.sh'
fi
dotnet build src/LedControl.csproj -v q -nologo >/dev/null
cd src/bin/Debug/net48
export WMI_Win32_PnPEntity="${WMI_Win32_PnPEntity:-$PWD/devices.tsv}"
python3 ../../../../stubs/led_controller.py COM3 &
trap "kill $!" EXIT
sleep 1
LD_PRELOAD=$PWD/libserialpty.so mono LedControl.exe
