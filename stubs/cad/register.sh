#!/bin/sh
# Registers stand-in CAD products in Mono's registry the way their installers would, with their location
# pointing at this folder (or at the folder given as the first argument):
#   AutoCAD 2021 (R24.0, with two profiles of the current user), Civil 3D 2018 (R22.0) and BricsCAD V22.
# HKLM goes under $MONO_REGISTRY_PATH (default /etc/mono/registry), HKCU under $HOME/.mono/registry.
# Mono keeps key names in lower case, one folder a key, the values in values.xml.
location=$(cd "${1:-$(dirname "$0")}" && pwd) || exit 1
machine=${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software
user=$HOME/.mono/registry/CurrentUser/software

# key FOLDER NAME VALUE [NAME VALUE ...]: writes the key's string values
key() {
    mkdir -p "$1" || exit 1
    dir=$1; shift
    { echo "<values>"
      while [ $# -ge 2 ]; do printf '<value name="%s"\ntype="string">%s</value>\n' "$1" "$2"; shift 2; done
      echo "</values>"; } > "$dir/values.xml"
}

acad=$machine/autodesk/autocad/r24.0/acad-4101:409
key "$acad" DisplayName "AutoCAD 2021 - English" AcadLocation "$location"
key "$acad/language" "" "en-US"
mkdir -p "$user/autodesk/autocad/r24.0/acad-4101:409/profiles/<<unnamed profile>>" \
         "$user/autodesk/autocad/r24.0/acad-4101:409/profiles/drafting"

civil=$machine/autodesk/autocad/r22.0/acad-1000:409
key "$civil" DisplayName "Autodesk AutoCAD Civil 3D 2018 - English" AcadLocation "$location"
key "$civil/language" "" "en-US"

key "$machine/bricsys/bricscad/v22x64/en_us" INSTALL_LOCATION "$location" ApplicationVersion "22.2.05"
