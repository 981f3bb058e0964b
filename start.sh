#!/usr/bin/env bash
# Builds and starts all that the site needs, and serves it until Ctrl-C.
source "$(dirname "$0")/servicos.sh"
echo "Pesquisa_Digital: http://localhost:8080/IncluirPesquisa.aspx (Ctrl-C stops it)"
wait
