#!/usr/bin/env bash
# Builds both programs and runs them, or their tests, under Mono (see README.md).
#   ./run.sh test                        build, fresh schemas with test data, stand-in, all tests
#   ./run.sh consulta ENTIDAD            Consulta_DJAI.exe ENTIDAD
#   ./run.sh nota NRO_DJAI "CONEXION"    NotaDePedido.exe NRO_DJAI "CONEXION"
set -euo pipefail
cd "$(dirname "$0")"
PUERTO=${SQLSERVER_PORT:-14330}

compilar() {
    dotnet build DJAI.sln -nologo -v q
}

# MariaDB, the schemas (loaded again from scratch with "fresh") and the SQL Server stand-in.
servicios() {
    service mariadb status >/dev/null 2>&1 || service mariadb start >/dev/null
    mysql < stubs/SqlServer/mariadb-user.sql
    for db in Consulta_DJAI:djai NotaDePedido:procesoxml; do
        if [ "${1:-}" = fresh ] || ! mysql -e "USE ${db#*:}" 2>/dev/null; then
            mysql < "${db%%:*}/db/schema.sql"
        fi
    done
    if ! (exec 3<>"/dev/tcp/127.0.0.1/$PUERTO") 2>/dev/null; then
        nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$PUERTO" > "${TMPDIR:-/tmp}/sqlserver-standin.log" 2>&1 &
        for _ in $(seq 100); do
            (exec 3<>"/dev/tcp/127.0.0.1/$PUERTO") 2>/dev/null && break
            sleep 0.2
        done
    fi
}

case "${1:-}" in
    test)
        compilar
        servicios fresh
        mysql < Consulta_DJAI/tests/data.sql
        mysql < NotaDePedido/tests/data.sql
        consola=$(ls ~/.nuget/packages/nunit.consolerunner/*/tools/nunit3-console.exe | tail -n 1)
        resultados=$(mktemp -d)
        # The exports go to the Documents and Desktop folders of a HOME made for the run.
        HOME="$resultados" xvfb-run -a mono "$consola" --noheader --work="$resultados" \
            Consulta_DJAI/tests/bin/Debug/net48/Consulta_DJAI.Tests.dll \
            NotaDePedido/tests/bin/Debug/net48/NotaDePedido.Tests.dll || estado=$?
        sed -n 's/^<test-run .*total="\([0-9]*\)" passed="\([0-9]*\)" failed="\([0-9]*\)".*/\2 passed, \3 failed/p' \
            "$resultados/TestResult.xml"
        exit "${estado:-0}"
        ;;
    consulta)
        compilar
        servicios
        exec mono Consulta_DJAI/bin/Debug/net48/Consulta_DJAI.exe "${@:2}"
        ;;
    nota)
        compilar
        servicios
        exec mono NotaDePedido/bin/Debug/net48/NotaDePedido.exe "${@:2}"
        ;;
    *)
        sed -n '2,5p' "$0"
        exit 2
        ;;
esac
