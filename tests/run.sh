set -e
p=0 f=0
check() {
  if echo "$2" | grep -q "$1"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi
}
check "IOR filename not specified" "$(mono hello.exe 2>&1)"
out=$(printf 'Ann\nBob\n' | timeout 60 make -s run)
check "server:Hello Ann" "$out"
check "server:Hello Bob" "$out"
sleep 3
check "Connection refused" "$(echo Ann | mono hello.exe hello.ior 2>&1)"
echo "$p passed, $f failed"
[ $f = 0 ]
