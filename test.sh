#!/bin/bash
cd "$(mktemp -d)" && cp -r "$OLDPWD"/. . || exit 1
set -m
make run >log 2>&1 &
url=127.0.0.1:8080/GroupPage.aspx
for i in {1..30}; do page=$(curl -sf $url) && break; sleep 1; done
grep -q Admins <<<"$page" && grep -q Users <<<"$page"; list=$?
page=$(curl -s $url -d '__EVENTTARGET=GroupGrid&__EVENTARGUMENT=Delete$0' \
    $(sed -n 's/.*id="\(__VIEWSTATE\|__EVENTVALIDATION\)" value="\([^"]*\)".*/--data-urlencode \1=\2/p' <<<"$page"))
! grep -q Admins <<<"$page" && grep -q Users <<<"$page"; delete=$?
kill -- -$!
failed=$((list + delete))
echo "$((2 - failed)) passed, $failed failed"
[ $failed = 0 ]
