#!/bin/bash
# Serves a fresh wa.db with a few rows and checks each job of the Discover page.
cd "$(dirname "$0")/.."
db=src/user/App_Data/wa.db
rm -f $db
sqlite3 $db < src/user/App_Data/schema.sql
sqlite3 $db "insert into Project values (1),(2),(3); insert into Category values (1,'设计',null),(2,'游戏',1); insert into Location values ('010','北京');"
setsid ./start &
pid=$!
trap 'kill -- -$pid' EXIT
pass=0 fail=0
check() {
    curl -s --retry 60 --retry-delay 1 --retry-connrefused "localhost:8080/Discover/projectnotfound.aspx$1" | tr -d '\n' | grep -q "$2" &&
        pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL: $1"; }
}
check "" 'ixlenex.*lblProjectCount">3<'
check "?CategoryID=2" "> / <a href='FCategory.aspx?MainTab=Discover&CategoryID=1'>设计</a> / 游戏<"
check "?CategoryID=1" '> / 设计<'
check "?CategoryID=2&SearchType=HOT" '>/热门<'
check "?SearchType=HOT&CityCode=010" '>/北京<'
check "?SearchType=HOT&CityCode=%20" '>/热门<'
echo "$pass passed, $fail failed"
[ $fail = 0 ]
