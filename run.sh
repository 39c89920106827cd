#!/usr/bin/env bash
# WordFlashPoint under Mono, on $DISPLAY:
#   ./run.sh                     builds, then starts the standalone converter
#   ./run.sh example DOCUMENT    builds, then starts the example host: it opens DOCUMENT as Word would and calls the add-in
#   ./run.sh test                builds, then runs the tests, with HOME and the registry in a temporary folder
set -e
cd "$(dirname "$0")"
dotnet build WordFlashPoint.slnx -nologo -v q -clp:ErrorsOnly

# Records $1, the folder that holds settings.xml and Players, as the installer does: in the registry.
install() {
  export MONO_REGISTRY_PATH=${MONO_REGISTRY_PATH:-$HOME/.mono/registry} MONO_IOMAP=all
  local key=$MONO_REGISTRY_PATH/LocalMachine/software/zendavik/wordflashpoint
  mkdir -p "$key"
  echo "<values><value name=\"InstallFolder\" type=\"string\">$1</value></values>" > "$key/values.xml"
  # MONO_IOMAP maps the code's backslashes for System.IO only; Image.FromFile opens a path natively,
  # so each style's preview also gets a link under its backslashed name.
  for style in "$1"/Players/*/; do
    style=$(basename "$style")
    ln -sfn "$1/Players/$style/$style.jpg" "$1\\Players\\$style\\$style.jpg"
  done
}

case "$1" in
  test)
    tmp=$(mktemp -d)
    trap 'rm -rf "$tmp"' EXIT
    tests=$PWD/tests/WordFlashPoint.Tests/bin/Debug/net48
    runner=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
    MONO_REGISTRY_PATH=$tmp/registry install "$tests"
    HOME=$tmp timeout 900 mono "$runner" "$tests/WordFlashPoint.Tests.dll" -noappdomain -parallel none;;
  example)
    install "$PWD/examples/WordFlashPointHost/bin/Debug/net48"
    exec mono "$PWD/examples/WordFlashPointHost/bin/Debug/net48/WordFlashPointHost.exe" "${@:2}";;
  *)
    install "$PWD/WordFlashPoint/bin/Debug/net48"
    exec mono "$PWD/WordFlashPoint/bin/Debug/net48/WordFlashPoint.exe";;
esac
