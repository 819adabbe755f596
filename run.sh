#!/bin/bash
# Builds Boat Weigh In and starts it under Mono from the folder run/, with the sample settings and a
# local FTP server on localhost:2121 that is stopped when the program closes.
set -e
cd "$(dirname "$0")"
dotnet build src/BoatWeighIn.csproj
run="$PWD/run"
mkdir -p "$run/ftp/BoatWeighInDocs"
# Under Mono, C:\BoatWeighInFiles\BoatWeighIn.cfg is one file of that name in the current folder.
cfg="$run/C:\\BoatWeighInFiles\\BoatWeighIn.cfg"
[ -e "$cfg" ] || sed "s#@RUN@#$run#" src/BoatWeighIn.cfg > "$cfg"
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u boat -P weighin -d "$run/ftp" -w &
ftp=$!
trap 'kill $ftp' EXIT
export XDG_DESKTOP_DIR="$run"
cd "$run"
mono ../src/bin/Debug/net48/BoatWeighIn.exe
