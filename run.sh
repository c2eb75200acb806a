#!/bin/bash
mkdir -p src/bin && mcs -t:library -out:src/bin/WA.dll -r:System.Web,System.Data,Mono.Data.Sqlite -recurse:'src/*.cs' || exit
D=src/App_Data/WA; [ -f $D.db ] || sqlite3 $D.db < $D.sql
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 & f=$!
nginx -p "$PWD" -c nginx.conf & trap "kill $f $!" EXIT
wait
