#!/bin/bash
# Builds both launchers and runs them under Mono from temporary folders.
[ -n "$DISPLAY" ] || exec xvfb-run -a "$0"
cd "$(dirname "$0")"
root=$PWD
a=001_part/src
b=002_CallFileInParentFolder/src/CallFileInParentFolder
dotnet build $a/part.csproj && dotnet build $b/CallFileInParentFolder.csproj || exit 1
passed=0
failed=0

# check NAME EXE DIR [TARGET]: runs EXE from DIR in a new folder; with TARGET, a script
# written there, it must start it, else the error box "Fehler" must appear.
check()
{
    t=$(mktemp -d)
    mkdir -p $t/$3
    if [ -n "$4" ]
    then
        mkdir -p $(dirname $t/$4)
        printf '#!/bin/sh\ntouch %s/started\n' $t > $t/$4
        chmod +x $t/$4
    fi
    (cd $t/$3 && exec mono $root/$2) &
    pid=$!
    if [ -n "$4" ]
    then
        timeout 10 sh -c "until [ -e $t/started ]; do sleep 0.2; done"
    else
        timeout 20 xdotool search --sync --name Fehler > /dev/null
    fi && { echo "ok: $1"; passed=$((passed + 1)); } || { echo "FAILED: $1"; failed=$((failed + 1)); }
    kill $pid 2> /dev/null
    wait $pid
    rm -rf $t
}

check "part starts part/part.exe" $a/bin/Debug/net48/part.exe . part/part.exe
check "part shows the error box" $a/bin/Debug/net48/part.exe .
check "parent launcher starts its file" $b/bin/Debug/net48/CallFileInParentFolder.exe sub CallFileInParentFolder.exe
check "parent launcher shows the error box" $b/bin/Debug/net48/CallFileInParentFolder.exe sub
echo "$passed passed, $failed failed"
[ $failed = 0 ]
