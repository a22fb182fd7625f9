#!/bin/sh
# usage: tools/apply-ilresx.sh [-n] [DIR...]   (default DIR: every part folder of /work/main)
# Runs ilresx.py -e on every .cs under DIR that sets an ImageStream from resources.GetObject:
# updates the ImageStream entries of .resx files that exist, lists the missing ones as TODO.
here=$(dirname "$0"); n=
[ "$1" = "-n" ] && { n=-n; shift; }
[ $# -eq 0 ] && set -- "$here"/../[0-9][0-9][0-9]_*
grep -rlE --include='*.cs' 'ImageStream *= *\( *\( *(System\.Windows\.Forms\.)?ImageListStreamer' "$@" | sort |
while read -r f; do python3 "$here/ilresx.py" $n -e "$f"; done
