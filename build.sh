#!/bin/bash
# Installs what a fresh machine lacks (Debian's packages), builds the site, the desktop tool and
# the tests, and runs the tests against a copy of the site started on 127.0.0.1:8090.
set -e
cd "$(dirname "$0")"
for tool in mono fastcgi-mono-server4 nginx sqlite3 xvfb-run xauth; do
  if ! command -v $tool > /dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete mono-fastcgi-server4 nginx sqlite3 xvfb xauth > /dev/null
    break
  fi
done
dotnet build -nologo -v q web/Web.csproj
dotnet build -nologo -v q editor/Editor.csproj
dotnet build -nologo -v q tests/Tests.csproj
TESTSITE=/tmp/console-test-site
rm -rf $TESTSITE && cp -r site $TESTSITE && rm -f $TESTSITE/App_Data/console.db
cat $TESTSITE/App_Data/schema.sql tests/data.sql | sqlite3 $TESTSITE/App_Data/console.db
export SITE=$TESTSITE PORT=8090 SITE_URL=http://127.0.0.1:8090/
trap './start-site.sh stop' EXIT
./start-site.sh
status=0
# The runner runs in the tests' own domain, so that their library calls read Tests.dll.config.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* tests/bin/
cp tests/bin/Tests.dll.config tests/bin/xunit.console.exe.config
timeout 1200 xvfb-run -a -s "-screen 0 1024x768x24" mono tests/bin/xunit.console.exe tests/bin/Tests.dll -noshadow -noappdomain -xml /tmp/console-tests.xml || status=$?
grep -o '<assembly [^>]*' /tmp/console-tests.xml | sed -E 's/.* passed="([0-9]+)" failed="([0-9]+)".*/Tests: \1 passed, \2 failed/'
exit $status
