#!/bin/bash
# ./run.sh start: builds and serves the site at http://127.0.0.1:8080/ with the SMTP stand-in
#   on 127.0.0.1:2525, which writes each mail to the Maildir mail/ (Ctrl+C stops both).
# ./run.sh test: installs what is needed, builds, serves the site and runs the tests.
set -e
cd "$(dirname "$0")"
if [ "$1" = test ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends \
    mono-fastcgi-server4 mono-devel nginx-light python3-aiosmtpd curl >/dev/null
fi
npm ci --silent
dotnet build -v q src/Site/k-5.com.ua
trap 'kill $(jobs -p); nginx -p "$PWD/" -c nginx.conf -s stop' EXIT
fastcgi-mono-server4 /applications=/:$PWD/src/Site/k-5.com.ua /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf
for i in {1..60}; do curl -sf -o /dev/null 127.0.0.1:8080/Default.aspx && break; sleep 2; done
if [ "$1" = test ]; then
  dotnet test tests
else
  /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox mail
fi
