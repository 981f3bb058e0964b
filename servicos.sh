# Sourced by start.sh and test.sh: builds the site and the SQL Server stand-in, then starts
# PostgreSQL, the stand-in (127.0.0.1:1433), fastcgi-mono-server4 and nginx (http://localhost:8080/).
# What it started stops when the script exits.
set -e
cd "$(dirname "$0")"
mkdir -p .run
export PESQUISA_PG="Host=localhost;Username=postgres;Password=postgres;Database=postgres"
parar() {
    kill $(jobs -p) 2>/dev/null || true
    wait
    if [ -n "$cluster" ]; then pg_ctlcluster $cluster stop; fi
}
trap parar EXIT
trap 'exit 130' INT TERM

dotnet build src -nologo -v q
dotnet build stubs/SqlServer -nologo -v q

cluster=$(pg_lsclusters -h | awk '$4 == "down" { print $1, $2; exit }')
if [ -n "$cluster" ]; then pg_ctlcluster $cluster start; fi
runuser -u postgres -- psql -qc "ALTER USER postgres PASSWORD 'postgres'"

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll db/Pesquisa.sql &
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 > .run/fastcgi.log 2>&1 &
nginx -p "$PWD/" -c nginx.conf -e stderr &
until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 1; done
# The first request compiles the page.
until curl -sf -o /dev/null http://localhost:8080/IncluirPesquisa.aspx; do sleep 1; done
