#!/usr/bin/env bash
# HTTPS for the local replacements: a local CA that the system and Mono trust (update-ca-certificates, cert-sync) and a certificate for the hard-coded
# hosts they serve, kept in /etc/ssl/servicos-locais-stubs (443.cer and .pvk); each replacement hands them to its own process's
# Mono HttpListener (ClsServidorHttpLocal.Iniciar), whichever user runs it.
# Each host is mapped in /etc/hosts to an address of its own (127.0.24.3 on), so the replacements run side by side; 443.pfx is the
# same certificate for Kestrel (stubs/PagamentoIntegrado). Run once per machine (README setup, .ci/run).
set -euo pipefail
HOSTS="s3.sa-east-1.amazonaws.com pagamentointegradoapi.example api.plug4market.com.br analyticsapi.example api-vinculacao.example api-entregador.example maps.googleapis.com contadigital.example ordempagamentoapi.example whatsappapi.example garnorioapi.example pedidos-online.example"
DIR=/etc/ssl/servicos-locais-stubs
WORK="$(mktemp -d)"
trap 'rm -rf "$WORK"' EXIT
cd "$WORK"
openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days 3650 -subj "/CN=Servicos locais (stubs) CA $(date +%s)" 2>/dev/null
# a key whose private exponent or CRT parts are a byte short fails in Mono's TLS (its PVK key is read at fixed lengths): draw again
completa() { openssl rsa -in srv.key -text -noout | python3 -c '
import re, sys
texto = sys.stdin.read()
def bytes_de(nome):
    partes = [b for b in re.sub(r"\s", "", re.search(nome + r":((?:\s+[0-9a-f:]+)+)", texto).group(1)).split(":") if b]
    return len(partes) - (partes[0] == "00")
sys.exit(any(bytes_de(n) != t for n, t in [("privateExponent", 256), ("prime1", 128), ("prime2", 128), ("exponent1", 128), ("exponent2", 128), ("coefficient", 128)]))'; }
until openssl genrsa -out srv.key 2048 2>/dev/null && completa; do :; done
openssl req -new -key srv.key -out srv.csr -subj "/CN=${HOSTS%% *}" 2>/dev/null
printf 'subjectAltName=%s\nextendedKeyUsage=serverAuth\n' "$(echo $HOSTS | sed 's/\([^ ]*\)/DNS:\1/g; s/ /,/g')" > ext.cnf
openssl x509 -req -in srv.csr -CA ca.crt -CAkey ca.key -CAcreateserial -out srv.crt -days 3650 -extfile ext.cnf 2>/dev/null
mkdir -p "$DIR"
openssl x509 -in srv.crt -outform der -out "$DIR/443.cer"
openssl rsa -in srv.key -outform PVK -pvk-none -out "$DIR/443.pvk" 2>/dev/null
openssl pkcs12 -export -passout pass: -inkey srv.key -in srv.crt -out "$DIR/443.pfx"
chmod 644 "$DIR/443.pvk" "$DIR/443.pfx"
# in the system bundle, as cert-sync of the bundle (.ci/stubs-setup) drops what is not in it
cp ca.crt /usr/local/share/ca-certificates/servicos-locais-stubs-ca.crt
update-ca-certificates >/dev/null
cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null
n=3
for h in $HOSTS; do
  grep -q " $h\$" /etc/hosts || echo "127.0.24.$n $h" >> /etc/hosts
  n=$((n + 1))
done
