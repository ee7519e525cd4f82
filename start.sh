#!/usr/bin/env bash
# Builds the Configuration Assistant and the servers' stand-in (stubs/), lays out run/ with
# NServer/, NClusterServer/ and NClusterNode/, each holding its exe and its .conf
# (a .conf already there is kept), and starts the program in run/.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q src/ConfigAssistant.csproj -o run
dotnet build -nologo -v q stubs/ServerStandIn.csproj
for server in NServer NClusterServer NClusterNode; do
	mkdir -p run/$server
	cp stubs/bin/Debug/net48/ServerStandIn.exe run/$server/$server.exe
	[ -f run/$server/$server.conf ] || cp stubs/$server.conf run/$server/
done
cd run
exec mono ConfigAssistant.exe
