#!/bin/bash
# Builds HS Locator and its tests, starts the test database and the PDF printer, and runs every
# test with xunit's console runner under mono inside Xvfb.
set -e
cd "$(dirname "$0")/.."
db/start.sh hslocator_test
stubs/printer.sh
dotnet build tests/HSLocator.Tests -nologo -v q
# The runner runs beside the tests, so that Application.StartupPath is the program's own folder.
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd tests/HSLocator.Tests/bin/Debug/net48
cp "$PACKAGES"/xunit.runner.console/2.9.3/tools/net48/xunit.* .
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe HSLocator.Tests.dll "$@"
