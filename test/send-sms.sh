#!/bin/sh
# Publishes alerts through the example start and checks the SMS line that the handler builds.
cd "$(dirname "$0")/.." || exit 1
passed=0 failed=0
check() {
  expected=$1; shift
  actual=$(dotnet run example/SendSms.cs -- "$@" | tail -n 1)
  if [ "$actual" = "$expected" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: got '$actual', want '$expected'"; fi
}
check "SMS to 13800138000,13900139000, template 1084622: High temperature | 2026-12-13 08:30:00 | Cold store 3，Temperature：-18，Door：open" \
  13800138000,13900139000 "High temperature" "2026-12-13 08:30:00" "Cold store 3" Temperature=-18 Door=open
check "SMS to 13800138000, template 1084622: Power cut | 2026-12-13 08:30:00 | Cold store 3" \
  13800138000 "Power cut" "2026-12-13 08:30:00" "Cold store 3"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
