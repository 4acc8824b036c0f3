#!/bin/bash
cd "$(dirname "$0")/src/AdventureSetup" && dotnet build -v q || exit 1
app=$PWD/bin/Debug/net10.0
passed=0 failed=0
check()
{
    if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}

rm -rf "$app/logs"
out=$(echo | dotnet "$app/AdventureSetup.dll"); rc=$?
check start '[[ $rc = 0 && $out == *"Started silo"*"Grain Service AdventureService.RedisService started successfully."* ]] && grep -q "Started silo" "$app/logs/AdventureSetup.log"'

out=$(printf '\n\n' | dotnet "$app/AdventureSetup.dll" step)
check step '[[ $out == "press Enter to start......"?"AdventureSetup startup......"*"Started silo"* ]]'

dir=$(mktemp -d) && cp ServerConfig.xml "$dir"
out=$(cd "$dir" && echo | dotnet "$app/AdventureSetup.dll"); rc=$?
check no-tables '[[ $rc = 0 && $out == *"读取静态表失败......"* && $out != *"Started silo"* ]]'
rm -rf "$dir"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
