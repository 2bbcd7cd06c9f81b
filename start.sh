#!/usr/bin/env bash
# Starts the XPhone Connect Server's Atlas module on this machine: builds it, starts the SQL Server stand-in,
# the Entra ID sign-in stand-in and the SMTP server (aiosmtpd) in the background, then the server in the
# foreground, again each time it ends with the restart exit code (3). Ctrl+C stops them all. Ports and addresses
# are those of src/Atlas.xml.
set -e
cd "$(dirname "$0")"
run="$PWD/run"
mkdir -p "$run/sql" "$run/mail"

for project in src/AtlasSrv.csproj stubs/SqlServer/SqlServerStub.csproj stubs/EntraId/EntraId.csproj; do
  dotnet build "$project" -nologo -v q
done

mono stubs/SqlServer/bin/Debug/net48/SqlServerStub.exe --port 14330 --data "$run/sql" &
mono stubs/EntraId/bin/Debug/net48/EntraId.exe --port 14340 --settings stubs/EntraId/EntraId.settings.xml &
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$run/mail" &
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT

for port in 14330 14340 2525; do
  until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
done

echo "Server running; log: src/bin/Debug/net48/Atlas.log; mails: $run/mail/new; Ctrl+C stops."
code=3
while [ "$code" -eq 3 ]; do
  code=0
  mono src/bin/Debug/net48/AtlasSrv.exe || code=$?
done
exit "$code"
