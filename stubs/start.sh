#!/usr/bin/env bash
# Starts HDDformat with the stand-ins in stubs/: the disks of stubs/devices.txt (their image
# files made if missing), the USBLib stand-in and the Format.com stand-in. It starts in the
# program's folder, as on Windows, where the help button finds HDDFORMATTER.chm (shown by xchm).
# FC_LANG=ja picks the Japanese default font, whose size matches the designer's layout as on
# Japanese Windows.
cd "$(dirname "$0")" || exit 1
gcc -shared -fPIC -o USBLib/libUSBLib.so USBLib/USBLib.c || exit 1
mkdir -p disks
for image in $(grep -v '^#' devices.txt | cut -d'|' -f1); do
  [ -e "$image" ] || truncate -s 64M "$image"
done
export LANG=C.UTF-8 FC_LANG=ja MONO_HELP_VIEWER=xchm USBLIB_DEVICES=$PWD/devices.txt PATH=$PWD:$PATH LD_LIBRARY_PATH=$PWD/USBLib
cd ../src/HDDformat/bin/Debug/net48 || exit 1
exec mono HDDformat.exe
