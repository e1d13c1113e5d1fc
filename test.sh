#!/usr/bin/env bash
# Runs the program once with answers piped in and checks the lines it prints.
cd "$(dirname "$0")" && dotnet build -v q -nologo >/dev/null || exit 1
out=$(printf '%s\n' 1 17 5 1 -7 3 1 7.5 2 1 9 0 1.0 11 4 2 3.2 2 -3.7 2 abc x '' 3 | timeout 120 dotnet run --no-build)
expect=('Welcome to the Math testing program'
  'The remainder is: 2' 'The remainder is: -1' 'The remainder is: 1.5' 'The remainder is: 0' 'The remainder is: 3'
  'The ceiling of 3.2 is 4' 'The ceiling of -3.7 is -3' 'The ceiling of abc is 0'
  'You need to type in 1, 2, or 3' 'You need to type in 1, 2, or 3' 'See you next time!' 'Press any key to continue...')
mapfile -t got < <(grep -oE '(Welcome|The |You need|See you|Press).*' <<<"$out")
p=0 f=0
for i in "${!expect[@]}"; do
  if [[ ${got[i]} == "${expect[i]}" ]]; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL: wanted '${expect[i]}', got '${got[i]}'"; fi
done
echo "$p passed, $f failed"
((f == 0))
