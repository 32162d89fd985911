#!/bin/bash
# Starts the site, drives it over HTTP as a browser would and reads what lands in ieeewebdemo.
cd "$(dirname "$0")" && ./start.sh > /dev/null || exit 1
site=http://127.0.0.1:8080; jar=$(mktemp); run=$$$RANDOM; passed=0; failed=0
check() { # name, then a command that must succeed
  if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
get() { curl -s -b $jar -c $jar "$site/$1"; }
post() { # page, button, then field=value pairs; prints the response with its headers
  local page=$1 form=$(get $1) args=(--data-urlencode "ctl00\$MainContent\$$2=x") f; shift 2
  for f in __VIEWSTATE __EVENTVALIDATION; do
    args+=(--data-urlencode "$f=$(grep -o "id=\"$f\" value=\"[^\"]*" <<< "$form" | cut -d'"' -f4)")
  done
  for f; do args+=(--data-urlencode "ctl00\$MainContent\$$f"); done
  curl -s -i -b $jar -c $jar "${args[@]}" "$site/$page"
}
sql() { mysql -N ieeewebdemo -e "$1"; }

page=$(get Default.aspx)
check "Home shows the menu and the officer log-in link" '[[ $page == *join.aspx\"\>Join* && $page == *officerLogin.aspx* ]]'
page=$(get About.aspx)
check "About opens without the log-in view" '[[ $page == *"<h2>About"* && $page != *officerLogin.aspx* ]]'

page=$(post join.aspx joinButton idTextBox=s$run firstNameTextBox=Ada lastNameTextBox=Lovelace)
check "Join stores the student" '[[ $(sql "select count(*) from \`join\` where stuID=\"s$run\" and firstname=\"Ada\" and lastname=\"Lovelace\"") == 1 ]]'
check "Join is served without the log-in view" '[[ $page == *"200 OK"* && $page != *officerLogin.aspx* ]]'

page=$(post Register/Register.aspx officerReg officerName=o$run officerPassword=pw reEnterPassword=pw)
check "Registration stores the officer and sends on to log in" '[[ $page == *"Location: /officerLogin.aspx"* && $(sql "select count(*) from officerlogin where officerFirstName=\"o$run\"") == 1 && $(sql "select officerPassword from officerlogin where officerFirstName=\"o$run\"") != pw ]]'
post Register/Register.aspx officerReg officerName=x$run officerPassword=pw reEnterPassword=other > /dev/null
check "Registration with differing passwords stores nothing" '[[ $(sql "select count(*) from officerlogin where officerFirstName=\"x$run\"") == 0 ]]'

page=$(post officerLogin.aspx loginbutton OfficerNameTextBox=o$run OfficerPassTextBox=wrong)
check "A wrong password stays on the log-in page, not signed in" '[[ $page == *"200 OK"* && $(get welcome.aspx) != *o$run* ]]'
page=$(post officerLogin.aspx loginbutton OfficerNameTextBox= OfficerPassTextBox=)
check "Empty fields show both validators' messages" '[[ $page == *"Enter your name."* && $page == *"Enter your password."* ]]'
page=$(post officerLogin.aspx loginbutton OfficerNameTextBox=o$run OfficerPassTextBox=pw)
check "The right password leads to welcome.aspx with the name" '[[ $page == *"Location: /welcome.aspx"* && $(get welcome.aspx) == *o$run* ]]'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
