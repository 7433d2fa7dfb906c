#!/bin/sh
# Stand-in for Suction's update server, which can't be had here. It serves version.txt beside
# this script (the newest version on its first line, the page to get it from on its second) on
# this machine, where the default of Suction's updateUrl setting points:
# http://localhost:8765/version.txt
exec python3 -m http.server --bind 127.0.0.1 8765 --directory "$(dirname "$0")"
