#!/bin/bash
T=$(mktemp -d); cp -r * $T; cd $T; D=src/App_Data/WA; rm -f $D.db
sqlite3 $D.db ".read $D.sql" "insert into Users values(1,'张三','z@a','11'),(2,'b','b','b')"
./run.sh & trap "kill $!; rm -rf $T" EXIT
u=127.0.0.1:8080/Account/; c="curl -s -b j -c j --retry 30 --retry-connrefused"
t() { [ "$2" = "$3" ] && let ++p || echo FAIL $1; }
l=http://${u}Login.aspx?MainTab=UserLogin r="-w %{redirect_url} -o /dev/null ${u}settingaccount.aspx"
t redirect $($c $r) $l
$c -L ${u}Login.aspx?UserId=1 > h
t show $(grep -cE '设置账户 - ixlenex|value="(张三|z@a|11)"' h) 4
a="$(sed -n 's/.*"\(__[A-Z]*\)" value="\([^"]*\).*/--data-urlencode \1=\2/p' h) -d txtRealName=+O'Neil+&txtIDNo=+33+&txtAliPayAccount=+o@a+&btnSaveSetting=1"
t expired $(curl -s $r $a) $l
$c $r $a
t save "$(sqlite3 $D.db 'select * from Users')" "1|O'Neil|o@a|33
2|b|b|b"
echo "$p passed, $((4-p)) failed"; [ $p = 4 ]
