#!/usr/bin/env bash
# Builds the solution, lays out the site in example/site as SharePoint maps the solution's folders,
# then serves it with mono-fastcgi-server4 behind nginx on 127.0.0.1 until stopped (Ctrl+C).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
port=${PORT:-8080}
fastcgi_port=${FASTCGI_PORT:-9000}
site=$root/example/site
run=$site/.run

dotnet build "$root/src/DORDATIA.OpenVacancyWebPart.csproj" -o "$site/bin"
mkdir -p "$site/_layouts/DORDATIA.OpenVacancyWebPart" "$site/_CONTROLTEMPLATES/DORDATIA.OpenVacancyWebPart/OpenVacanciesWebPart" "$site/App_Data" "$run"
cp "$root"/src/Layouts/DORDATIA/OpenVacancyWebPart/*.aspx "$site/_layouts/DORDATIA.OpenVacancyWebPart/"
cp "$root/src/ControlTemplates/DORDATIA/OpenVacancyWebPart/InsertUpdateControl.ascx" "$site/_CONTROLTEMPLATES/DORDATIA.OpenVacancyWebPart/"
cp "$root/src/OpenVacanciesWebPart/OpenVacanciesWebPartUserControl.ascx" "$site/_CONTROLTEMPLATES/DORDATIA.OpenVacancyWebPart/OpenVacanciesWebPart/"
cp "$root/example/web.config" "$root/example/Global.asax" "$root/example/Default.aspx" "$site/"
[ -f "$site/App_Data/Jobs.xml" ] || cp "$root/example/App_Data/Jobs.xml" "$site/App_Data/"

cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    server {
        listen 127.0.0.1:$port;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME $site\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$fastcgi_port;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fastcgi_port &
fastcgi=$!
/usr/sbin/nginx -c "$run/nginx.conf" -g 'daemon off;' &
nginx=$!
trap 'kill $fastcgi $nginx 2>/dev/null' EXIT
echo "Serving http://127.0.0.1:$port/ (Ctrl+C stops)"
wait -n
