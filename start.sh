#!/usr/bin/env bash
# Starts NorvoRio as on the device: builds if needed, lays out the run folder run/ and the card
# folder /SDCard, starts the stand-ins of the devices the tester talks to (stubs/) and runs the
# program under Xvfb, or on your display when DISPLAY is set. Everything stops with the program.
set -euo pipefail
cd "$(dirname "$0")"
wurzel=$PWD
lauf=${NORVORIO_LAUF-$wurzel/run}

# What a new machine lacks (the same list as .ci/run, plus a window manager for the screen)
if ! command -v mono >/dev/null || ! command -v socat >/dev/null || ! command -v matchbox-window-manager >/dev/null; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel \
        libmono-system-windows-forms4.0-cil xvfb xauth socat sqlite3 libsqlite3-0 gcc python3 matchbox-window-manager >/dev/null
fi

# Build when a source is newer than the program (NORVORIO_BIN: an output folder built elsewhere)
bin=${NORVORIO_BIN-bin/Debug}
if [ -z "${NORVORIO_BIN-}" ] && { [ ! -f bin/Debug/NorvoRio.exe ] || [ -n "$(find src stubs data NorvoRio.csproj -newer bin/Debug/NorvoRio.exe -print -quit)" ]; }; then
    dotnet build NorvoRio.csproj -v quiet -nologo -clp:"ErrorsOnly;NoSummary"
fi

# Run folder: program files always, settings and databases only when not there yet (they keep
# what the user changed)
mkdir -p "$lauf"
for f in "$bin"/*; do
    case "$f" in
        *.xml|*.db3) cp -n "$f" "$lauf/" ;;
        *) cp -r "$f" "$lauf/" ;;
    esac
done

# The card: \SDCard is /SDCard under MONO_IOMAP=all; a customer database to open and a firmware file
mkdir -p /SDCard
[ -f /SDCard/Datenbank.db3 ] || cp "$bin/Datenbank.db3" /SDCard/Datenbank.db3
cp -n stubs/firmware/*.hex /SDCard/ 2>/dev/null || true
# The device's autostart program \efusA9x\Autostart.exe, which the GUI update starts last
mkdir -p /efusA9x
cp stubs/Autostart.exe /efusA9x/

# Settings of the stand-ins (see README)
cd "$lauf"
# The program under the device's name (Konstanten.PathProgrammName), which the GUI update moves
cp NorvoRio.exe Programm.exe
[ -f netz.txt ] || echo 1 > netz.txt
[ -f akku.txt ] || printf 'spannung_mV=4100\nstrom_mA=-300\nladung_mAh=1800\n' > akku.txt
[ -f geraet.txt ] || cp "$wurzel/stubs/geraet_gut.txt" geraet.txt
[ -f tag.txt ] || cp "$wurzel/stubs/rfid_tag.txt" tag.txt
touch geraete_meldungen.txt
export MONO_IOMAP=all
export NORVORIO_NETZ_FILE=$lauf/netz.txt
export NORVORIO_AKKU_FILE=$lauf/akku.txt
export NORVORIO_LCID_FILE=$lauf/lcid.txt
export NORVORIO_DEVNOTIFY_FILE=$lauf/geraete_meldungen.txt
export NORVORIO_DEVICES=${NORVORIO_DEVICES-COM8:,SDCard}
export NORVORIO_BT_FILE=${NORVORIO_BT_FILE-$wurzel/stubs/bluetooth.txt}
export http_proxy=http://127.0.0.1:${NORVORIO_UPDATE_PORT-8080}

hintergrund=()
aufraeumen() { kill "${hintergrund[@]}" 2>/dev/null || true; }
trap aufraeumen EXIT

# Serial links: the program opens ./COMn, each device stand-in the other end ./COMn.dev
for port in COM2 COM4 COM7 COM8; do
    rm -f "$port" "$port.dev"
    socat pty,link=$port,raw,echo=0 pty,link=$port.dev,raw,echo=0 & hintergrund+=($!)
done
sleep 0.5
python3 "$wurzel/stubs/messgeraet.py" COM4.dev geraet.txt 2>messgeraet.log & hintergrund+=($!)
python3 "$wurzel/stubs/drucker.py" COM7.dev druck.txt 2>drucker.log & hintergrund+=($!)
python3 "$wurzel/stubs/rfid_hf40.py" COM8.dev "${NORVORIO_TAG-tag.txt}" 2>rfid.log & hintergrund+=($!)
python3 "$wurzel/stubs/update_server.py" "${NORVORIO_UPDATE_PORT-8080}" "$wurzel/stubs/update" 2>update.log & hintergrund+=($!)

# No display of your own: a virtual one (:50), to look at with `DISPLAY=:50 import -window root bild.png`
# and to drive with `DISPLAY=:50 xdotool mousemove X Y click 1`
if [ -z "${DISPLAY-}" ]; then
    export DISPLAY=:${NORVORIO_DISPLAY-50}
    Xvfb "$DISPLAY" -screen 0 640x480x24 -nolisten tcp >/dev/null 2>&1 & hintergrund+=($!)
    sleep 1
    # Forms are activated (Form.Activated) only where a window manager hands out the focus
    matchbox-window-manager -use_titlebar no >/dev/null 2>&1 & hintergrund+=($!)
    echo "Bildschirm: DISPLAY=$DISPLAY"
fi
mono NorvoRio.exe
