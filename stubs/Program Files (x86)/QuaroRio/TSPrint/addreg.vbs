#!/bin/sh
# Stand-in for the installed addreg.vbs (Windows Script Host is not here): prints what it was given.
echo "addreg.vbs: $# argument(s): $1"
