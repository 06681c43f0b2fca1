#!/usr/bin/env bash
# Format.com: stand-in for Windows' format command, which can't be had here.
# Called as FormatProc calls it: Format.com E: /FS:FAT32 /Q /X /V:USBHDD
# It reads its answers from standard input as format.com does, finds the disk whose
# drive letters hold that letter in the devices file named by USBLIB_DEVICES (the
# file the USBLib stand-in reads, see stubs/USBLib/USBLib.c) and formats the disk's
# image file (relative to that file's folder) with mkfs for the /FS: type and the /V: label.
drive=${1%:} fs=FAT32 label=
for arg in "${@:2}"; do
  case ${arg^^} in
    /FS:*) fs=${arg:4} ;;
    /V:*) label=${arg:3} ;;
  esac
done

echo "新しいファイル システムは ${fs^^} です。"
echo "警告: 固定ディスク ドライブ ${drive^^}: のすべてのデータは失われます。"
printf 'フォーマットしますか (Y/N)? '
answer=
while read -r line; do
  case ${line^^} in Y|N) answer=${line^^}; break ;; esac
done
echo "$answer"
[ "$answer" = Y ] || exit 1

image=
while IFS='|' read -r path vid pid letters rest; do
  case $path in ''|'#'*) continue ;; esac
  if [ -n "$drive" ] && [[ ${letters^^} == *${drive^^}* ]]; then image=$path; break; fi
done < "${USBLIB_DEVICES:-/dev/null}"
if [ -z "$image" ]; then
  echo "指定されたドライブが見つかりません。"
  exit 1
fi

echo "クイック フォーマットしています..."
cd "$(dirname "$USBLIB_DEVICES")" || exit 1
case ${fs^^} in
  FAT32) mkfs.fat -F 32 ${label:+-n "$label"} "$image" ;;
  NTFS) mkfs.ntfs -F -Q ${label:+-L "$label"} "$image" ;;
  *) false ;;
esac >/dev/null 2>&1 || { echo "フォーマットできませんでした。"; exit 1; }
echo "ファイル システム構造を作成しています。"
echo "フォーマットは完了しました。"
