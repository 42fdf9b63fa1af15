#!/bin/sh
# Stand-in for the Steam client, which is not rebuilt here: it writes the registry values that
# Steam leaves behind, into Mono's registry for the current user (~/.mono/registry), where the
# installer reads them at start.
# Usage: stubs/steam-registry.sh ACCOUNT_FOLDER [WIDTH HEIGHT]
# e.g. stubs/steam-registry.sh ~/steam/myname 1024 768 sets ModInstallPath to
# ~/steam/myname/half-life and EngineModeW/H to 1024 and 768 (800 and 600 when left out).
set -e
[ -n "$1" ] || { echo "usage: $0 ACCOUNT_FOLDER [WIDTH HEIGHT]" >&2; exit 2; }
export STEAM_MOD_PATH="${1%/}/half-life" STEAM_W="${2:-800}" STEAM_H="${3:-600}"
csharp <<'CS'
using Microsoft.Win32;
var steam = Registry.CurrentUser.CreateSubKey("Software\\Valve\\Steam");
steam.SetValue("ModInstallPath", System.Environment.GetEnvironmentVariable("STEAM_MOD_PATH"));
steam.Close();
var settings = Registry.CurrentUser.CreateSubKey("Software\\Valve\\Half-Life\\Settings");
settings.SetValue("EngineModeW", int.Parse(System.Environment.GetEnvironmentVariable("STEAM_W")));
settings.SetValue("EngineModeH", int.Parse(System.Environment.GetEnvironmentVariable("STEAM_H")));
settings.Close();
CS
