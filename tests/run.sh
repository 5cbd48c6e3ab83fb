#!/bin/bash
# End-to-end tests of the starts in README.md: the built exe under Mono, on the display of xvfb-run.
cd "$(dirname "$0")/.."
EXE=$PWD/src/bin/Debug/net48/_evriVel.exe
T=$(mktemp -d)
export HOME=$T/home MONO_REGISTRY_PATH=$T/reg
HKLM="$T/reg/LocalMachine/software/belbenex software"
python3 tests/server.py 8765 > $T/proxied 2>/dev/null & SERVER=$!
trap 'kill $SERVER' EXIT
sleep 1
FAILS=0

check() { # name, expected, actual
	if [ "$2" == "$3" ]; then echo "ok   $1"; else echo "FAIL $1: expected [$2], got [$3]"; FAILS=$((FAILS + 1)); fi
}
value() { # values.xml folder, value name
	python3 -c 'import sys, xml.etree.ElementTree as E
print(next((v.text or "" for v in E.parse(sys.argv[1] + "/values.xml").iter("value") if v.get("name") == sys.argv[2]), "-"))' "$1" "$2" 2>/dev/null || echo -
}
proxy() { # the five proxy values under HKLM
	echo $(for v in ProxyAutodetect ProxyHost ProxyPort ProxyUser ProxyPassword; do value "$HKLM" $v; done)
}
press() { # click the first window with this title
	xdotool mousemove --window "$(timeout 30 xdotool search --sync --name "^$1\$" | head -1)" 5 5 click 1
}
fill_proxy() { # user; choose the test server as proxy in the open proxy dialog, fill it and press OK
	W=$(timeout 30 xdotool search --sync --name '^Proxy Settings$' | head -1)
	sleep 1
	for step in "20 42" "150 70 127.0.0.1" "150 96 8765" "150 122 $1" "150 148 secret"; do
		set -- $step
		xdotool mousemove --window $W $1 $2 click 1 sleep 0.3 key End sleep 0.3 key --repeat 16 BackSpace sleep 0.3 ${3:+type $3}; sleep 0.3
	done
	xdotool key Return
}
start() { # args...; starts the exe in the background as $P
	timeout 60 mono "$EXE" "$@" & P=$!
}
run() { # args...; prints the exit code
	timeout 60 mono "$EXE" "$@" >/dev/null 2>&1; echo $?
}

# -regkey
run -regkey '"My Key"' "'Val Name'" '"a value"' >/dev/null
check "-regkey writes HKCU value without quotes" "a value" "$(value "$HOME/.mono/registry/CurrentUser/software/belbenex software/my key" 'Val Name')"

# -setproxy
start -setproxy
press '&Cancel'; wait $P
check "-setproxy Cancel saves nothing" "0 - - - - -" "$? $(proxy)"
start -setproxy
fill_proxy ann; wait $P
check "-setproxy OK saves the five values" "0 False 127.0.0.1 8765 ann secret" "$? $(proxy)"

# -setpermissions
check "-setpermissions on a missing folder fails" 255 "$(run -setpermissions "\"$T/missing\"")"

# download
OUT=$T/new/folder/lang.bin
run http://lang.test/ok "$OUT" >/dev/null
check "download goes through the proxy with its user" "proxied ann http://lang.test/ok $(curl -s http://127.0.0.1:8765/ok)" "$(tail -1 $T/proxied) $(cat "$OUT")"
check "download with one argument fails" 255 "$(run http://127.0.0.1:8765/ok)"
run http://127.0.0.1:8765/ok "$OUT" App fr 1.0 false >/dev/null
run http://127.0.0.1:8765/ok "$OUT" App de 1.1 false >/dev/null
check "two downloads save the file and append languages" "$(curl -s http://127.0.0.1:8765/ok) fr|de| 1.1" \
	"$(cat "$OUT") $(value "$HKLM/app" LanguagesDownloaded) $(value "$HKLM/app" LastVersion)"
run http://127.0.0.1:8765/ok "$OUT" App it 1.2 true >/dev/null
check "reset starts the language list afresh" "it| 1.2" "$(value "$HKLM/app" LanguagesDownloaded) $(value "$HKLM/app" LastVersion)"
for url in empty fail; do
	start http://127.0.0.1:8765/$url "$T/$url/lang.bin"
	press OK; wait $P
	check "download of $url exits -1 and leaves no file" "255 no file" "$? $(ls "$T/$url/lang.bin" 2>/dev/null || echo no file)"
done

# progress window buttons
start http://lang.test/slow "$T/slow/lang.bin"
press 'Set &Proxy'; fill_proxy bob; sleep 2
BOX=$(xdotool search --name '^Error$' >/dev/null && echo error box || echo no error); wait $P
check "Set Proxy saves the values and restarts the download with them" \
	"0 False 127.0.0.1 8765 bob secret no error proxied bob http://lang.test/slow" "$? $(proxy) $BOX $(tail -1 $T/proxied)"
start http://127.0.0.1:8765/slow "$T/slow/lang.bin"
press '&Cancel'; wait $P
check "Cancel ends with -1" 255 $?
start http://127.0.0.1:8765/slow "$T/slow/lang.bin"
W=$(timeout 30 xdotool search --sync --name '^Set &Proxy$' | head -1)
# a key sent before the window takes the focus is lost, so press it again until the exe ends
while kill -0 $P 2>/dev/null; do xdotool windowfocus $W key Escape 2>/dev/null; sleep 1; done; wait $P
check "Escape ends with -1" 255 $?

[ $FAILS == 0 ]
