#!/bin/sh
# Installs the stand-ins of standin.sh: STSADM.exe at the path that the library names (under Mono with
# MONO_IOMAP=all, C:\Program Files\... is /Program Files/...), the others in stubs/bin, which goes on PATH.
set -e
here=$(cd "$(dirname "$0")" && pwd)
stsadm="/Program Files/Common Files/Microsoft Shared/web server extensions/12/BIN"
mkdir -p "$stsadm" "$here/bin"
install -m 755 "$here/standin.sh" "$stsadm/STSADM.exe"
for name in Install.bat UnInstall.bat cacls.exe iisreset; do
  install -m 755 "$here/standin.sh" "$here/bin/$name"
done
