#!/bin/sh
# Stand-in for the surveys web service that can't be had: builds it if needed and starts it in
# the background on 127.0.0.1, port $1 (default 8090). Prints the service URL once it answers;
# stop it with the kill command printed on stderr.
set -e
dir=$(cd "$(dirname "$0")" && pwd)
port=${1:-8090}
site="$dir/bin/Debug/net48"
dotnet build "$dir/EncuestaService.csproj" -nologo -v q > /dev/null
nohup mono "$site/EncuestaService.exe" "http://127.0.0.1:$port/" > "$site/service-$port.log" 2>&1 &
pid=$!
url="http://127.0.0.1:$port/encuestas_ws/Service.asmx"
for i in $(seq 60); do
	if grep -q '^ready' "$site/service-$port.log" && curl -sf -o /dev/null "$url?wsdl"; then
		echo "$url"
		echo "stop: kill $pid" >&2
		exit 0
	fi
	kill -0 $pid 2> /dev/null || break
	sleep 0.5
done
head -3 "$site/service-$port.log" >&2
kill $pid 2> /dev/null || true
echo "the service did not start (port $port in use?)" >&2
exit 1
