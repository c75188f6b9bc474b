#!/usr/bin/env bash
# Builds the site and serves it on 127.0.0.1:PORT (80 unless given) through nginx and mono-fastcgi-server4,
# which listens on 127.0.0.1:FASTCGI_PORT (9000 unless given). Both stop when this script is stopped.
# PET_DB names the SQLite database (src/App_Data/pet.db unless set); it is made from the schema when missing.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
port=${1:-80}
fastcgi=${2:-9000}
export PET_DB=${PET_DB:-$root/src/App_Data/pet.db}

dotnet build "$root/Program.csproj" -nologo -v q
[ -f "$PET_DB" ] || cat "$root/src/App_Data/schema.sql" "$root/stubs/users.sql" | sqlite3 "$PET_DB"
mkdir -p "$root/src/App_Data/mail"

run=$(mktemp -d)
chmod 755 "$run"
trap 'exit 0' INT TERM
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
cat > "$run/nginx.conf" <<EOF
pid $run/nginx.pid;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    server {
        listen 127.0.0.1:$port;
        root $root/src;
        index default.aspx;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fastcgi;
        }
    }
}
EOF
TMPDIR=$run fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:"$fastcgi" &
nginx -p "$run" -c "$run/nginx.conf" -e "$run/error.log" -g 'daemon off;' &
echo "Serving http://127.0.0.1:$port/providers/"
wait
