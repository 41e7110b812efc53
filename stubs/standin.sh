#!/bin/sh
# Stand-in for SharePoint's STSADM.exe and for the Windows commands the installer library starts
# (Install.bat, UnInstall.bat, cacls.exe, iisreset): appends one line to the file named by $STANDIN_LOG,
# "name|working directory|arguments".
printf "%s|%s|%s\n" "$(basename "$0")" "$(pwd)" "$*" >> "${STANDIN_LOG:-/dev/null}"
