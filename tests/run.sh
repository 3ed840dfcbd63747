#!/bin/bash
# Builds the site, the stand-in CRM server and the tests, starts both servers on 127.0.0.1 and
# runs the tests with xunit's console runner under mono; prints "N passed, N failed".
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
export SITE_PORT="${SITE_PORT:-18180}" FCGI_PORT="${FCGI_PORT:-18190}" CRM_PORT="${CRM_PORT:-18011}"
export SITE_DIR="$ROOT/tests/site" SKIP_BUILD=1
OUT="$ROOT/tests/run-data"
mkdir -p "$OUT"

dotnet build "$ROOT/src/MobileCRMWebEdition.csproj" -nologo -v q || exit 1
dotnet build "$ROOT/stubs/CrmServer/CrmServer.csproj" -nologo -v q || exit 1
dotnet build "$ROOT/tests/MobileCRMWebEdition.Tests/MobileCRMWebEdition.Tests.csproj" -nologo -v q || exit 1

"$ROOT/start.sh" > "$OUT/servers.log" 2>&1 &
SERVERS=$!
trap 'kill $SERVERS 2>/dev/null; wait $SERVERS 2>/dev/null' EXIT
for i in $(seq 1 120); do
    curl -s -o /dev/null "http://localhost:$CRM_PORT/cobraMobileCRMService/MobileCRMService/" &&
        curl -s -o /dev/null "http://127.0.0.1:$SITE_PORT/Account/Login" && break
    sleep 1
done

RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
export TEST_SITE="http://127.0.0.1:$SITE_PORT" TEST_SITE_DIR="$SITE_DIR"
mono "$RUNNER" "$ROOT/tests/MobileCRMWebEdition.Tests/bin/Debug/net48/MobileCRMWebEdition.Tests.dll" -noshadow -xml "$OUT/results.xml" "$@"
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().findall('assembly')
    print('%d passed, %d failed' % (sum(int(x.get('passed')) for x in a), sum(int(x.get('failed')) + int(x.get('errors', 0)) for x in a)))
except Exception:
    print('0 passed, 1 failed')
PY
