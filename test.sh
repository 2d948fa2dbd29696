out=$(dotnet run) p=0 f=0
for c in 'x = 4, y = 0, z = 4 } heading 45 patient False arrow 315' 'x = -3, y = 0, z = -3 } heading 225 patient True' 'bearers False, arrow False, black, click True'; do
	echo "$out" | grep -qF "$c" && p=$((p+1)) || { f=$((f+1)); echo "FAIL: $c"; }
done
echo "$p passed, $f failed"
[ $f = 0 ]
