#!/bin/sh
# Stands in for the Windows installer, then starts the real program.
# It points the register (MONO_REGISTRY_PATH) at a folder beside the built program and, while that
# register holds no values yet, names the built program's folder, where the build copies
# woordenlijsten/ and help/, as "installatiemap"; values the program saved are never overwritten.
# Help.ShowHelp under Mono hands the help file to the viewer MONO_HELP_VIEWER names: xchm here.
# Arguments go on to the program: brontaal doeltaal, e.g. ./woordenboek.sh fr nl
hier="$(cd "$(dirname "$0")" && pwd)"
map="$hier/src/bin/Debug/net48"
export MONO_IOMAP=all FONTCONFIG_FILE="$hier/fonts.conf" MONO_REGISTRY_PATH="$map/register"
export MONO_HELP_VIEWER="${MONO_HELP_VIEWER:-xchm}"
waarden="$MONO_REGISTRY_PATH/LocalMachine/software/voorbeelduitgever.example/woordenboek/values.xml"
if [ ! -f "$waarden" ]; then
	mkdir -p "$(dirname "$waarden")"
	echo "<values><value name=\"installatiemap\" type=\"string\">$map</value></values>" > "$waarden"
fi
exec mono "$map/Woordenboek.exe" "$@"
