#!/usr/bin/env bash
# Active Directory stand-in (stubs/ldap): Debian's slapd on 127.0.0.1, with the users of seed.ldif.
#   slapd.sh start DIR   runs slapd in the empty folder DIR, loads the seed, prints the LDAP URL
#   slapd.sh stop DIR    stops it by its pid and removes DIR
# The port is the setting EMCS_LDAP_PORT (default 3899).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir=${2:?usage: slapd.sh start|stop DIR}
port=${EMCS_LDAP_PORT:-3899}
url="ldap://127.0.0.1:$port"

case "$1" in
start)
	mkdir -p "$dir/data"
	sed -e "s#@DIR@#$dir#g" -e "s#@SCHEMA@#$here/emcs.schema#" "$here/slapd.conf" > "$dir/slapd.conf"
	slapd -f "$dir/slapd.conf" -h "$url/"
	for _ in $(seq 50); do
		ldapsearch -x -H "$url" -s base -b "" >/dev/null 2>&1 && break
		sleep 0.1
	done
	ldapadd -x -H "$url" -D "cn=admin,dc=emcs,dc=test" -w admin -f "$here/seed.ldif" >/dev/null
	echo "$url/dc=emcs,dc=test"
	;;
stop)
	if [ -f "$dir/slapd.pid" ]; then
		pid=$(cat "$dir/slapd.pid")
		kill "$pid"
		while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
	fi
	rm -rf "$dir"
	;;
*)
	echo "usage: slapd.sh start|stop DIR" >&2
	exit 2
	;;
esac
