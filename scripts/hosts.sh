#!/bin/bash
# Builds the stand-in host programs (stubs/hosts) and puts them where the program looks for them:
#  - imaging program: <repo>/stubs/hosts/bin/imaging/TW.EXE, registered as HKLM TW\InstallDir;
#  - 3D viewer: <repo>/stubs/hosts/bin/viewer3d/KDIS3DModule.exe, registered as HKLM
#    "3D Visualization Application" InstallDir + Target;
#  - storage daemon: FormMain builds its path from Environment.GetFolderPath(CommonProgramFiles),
#    which is empty under Mono, so the path is "Trophy\KDServices/KDServices.exe" relative to the
#    program's working folder (WORKDIR, first argument). File.Exists and the version check take the
#    backslash literally, Process.Start takes it as a folder separator: the daemon goes to
#    WORKDIR/Trophy/KDServices/ and WORKDIR/Trophy\KDServices is a link to that folder;
#  - mail program: <repo>/stubs/hosts/bin/mail/MailClient.exe, the desktop's mailto: handler
#    (a .desktop file set as default with xdg-mime) that xdg-email opens;
#  - printer: a CUPS server with a cups-pdf queue "PDF" as the default printer (needs root; a print
#    job ends as a PDF in ~/PDF).
# Registry values are written through the program's own registry class (PatientControls
# HKLMRegistryEntry) with Mono's csharp, so they land where the program reads them. Under Mono,
# HKLM is a file store (/etc/mono/registry) writable by root.
# Usage: scripts/hosts.sh [WORKDIR]    (default: src/bin/Debug/net48, the program's build folder)
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
WORKDIR=${1:-$ROOT/src/bin/Debug/net48}
HOSTS=$ROOT/stubs/hosts
CONTROLS=$ROOT/stubs/PatientControls/bin/Debug/net48/PatientControls.dll

for P in ImagingHost Viewer3DHost StorageDaemonHost MailHost; do
	dotnet build "$HOSTS/$P/$P.csproj" -nologo -v q -c Debug
done

# imaging program: the code starts TW.EXE (upper case on a case-sensitive file system)
IMAGING=$HOSTS/bin/imaging
mkdir -p "$IMAGING"
cp "$HOSTS/ImagingHost/bin/Debug/net48/TW.exe" "$IMAGING/TW.EXE"
# its settings (AcquireFolder) are kept once there
grep -q AcquireFolder "$IMAGING/TW.EXE.config" 2>/dev/null || cp "$HOSTS/ImagingHost/bin/Debug/net48/TW.exe.config" "$IMAGING/TW.EXE.config"

# 3D viewer
VIEWER=$HOSTS/bin/viewer3d
mkdir -p "$VIEWER"
cp "$HOSTS/Viewer3DHost/bin/Debug/net48/KDIS3DModule.exe"* "$VIEWER/"

# storage daemon
mkdir -p "$WORKDIR/Trophy/KDServices"
cp "$HOSTS/StorageDaemonHost/bin/Debug/net48/KDServices.exe"* "$WORKDIR/Trophy/KDServices/"
[ -e "$WORKDIR/Trophy\\KDServices" ] || ln -s Trophy/KDServices "$WORKDIR/Trophy\\KDServices"

# mail program, the desktop's mailto: handler
MAIL=$HOSTS/bin/mail
mkdir -p "$MAIL" "${XDG_DATA_HOME:-$HOME/.local/share}/applications"
cp "$HOSTS/MailHost/bin/Debug/net48/MailClient.exe"* "$MAIL/"
printf '[Desktop Entry]\nType=Application\nName=Mail (stand-in)\nExec=mono %s/MailClient.exe %%u\nMimeType=x-scheme-handler/mailto;\n' "$MAIL" \
	>"${XDG_DATA_HOME:-$HOME/.local/share}/applications/lanralor-mail.desktop"
xdg-mime default lanralor-mail.desktop x-scheme-handler/mailto

# printer: cupsd with the cups-pdf queue as the default printer
if [ "$(id -u)" != 0 ]; then
	echo "hosts: not root, the PDF printer is not set up"
elif ! command -v cupsd >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
	echo "hosts: cups or printer-driver-cups-pdf is not installed, the PDF printer is not set up"
else
	pgrep -x cupsd >/dev/null || cupsd
	for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
	lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
	lpadmin -d PDF
fi

# registry values the program reads (AppImaging.Path, AppVisualization3D.Path/Target)
if [ ! -f "$CONTROLS" ]; then
	echo "hosts.sh: $CONTROLS not built; build the program first" >&2
	exit 1
fi
OUT=$(csharp -r:"$CONTROLS" -e "
new PatientControls.HKLMRegistryEntry(\"TW\\\\\").SetValue(\"InstallDir\", \"$IMAGING\");
PatientControls.HKLMRegistryEntry o3D = new PatientControls.HKLMRegistryEntry(\"3D Visualization Application\\\\\");
o3D.SetValue(\"InstallDir\", \"$VIEWER\");
o3D.SetValue(\"Target\", \"KDIS3DModule.exe\");
print(\"registry set\");
" 2>&1) || true
if [ "$(echo "$OUT" | tail -n 1)" != "registry set" ]; then
	echo "hosts.sh: registry values not written: $OUT" >&2
	exit 1
fi
echo "hosts: imaging $IMAGING/TW.EXE, 3D viewer $VIEWER/KDIS3DModule.exe, storage daemon $WORKDIR/Trophy/KDServices/KDServices.exe"
echo "hosts: mail program $MAIL/MailClient.exe; printer PDF (cups-pdf, files in ~/PDF)"
echo "hosts: each writes <name>.log next to itself (TW.log, KDIS3DModule.log, KDServices.log, MailClient.log)"
