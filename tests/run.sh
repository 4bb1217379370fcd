#!/usr/bin/env bash
cd "$(dirname "$0")/.." || exit 1
out=$(dotnet run 2>&1)
if grep -q 'Name= {master}' <<<"$out" && grep -q 'Name= \[master\]' <<<"$out" \
    && grep -A1 '>>Exp<<True' <<<"$out" | grep -q '= {[0-9]' && ! grep -q Mirroring <<<"$out"; then
    echo "1 passed, 0 failed"
else
    echo "$out"; echo "0 passed, 1 failed"; exit 1
fi
