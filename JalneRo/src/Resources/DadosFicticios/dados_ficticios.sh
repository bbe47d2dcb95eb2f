#!/bin/sh
# Makes dados_ficticios.backup, the demo database the first-access wizard restores ("Testar com dados fictícios",
# ClsDadosFicticios.PrepararDadosFicticios), already at the program's version: the seed dados_ficticios.sql (version
# 1.0.0.0) brought up by the program itself (JalneRo.exe updateServerDB, i.e. ClsBDPostgreSQL.AtualizarBD), the NFS-e
# framework's own migrations (GarvoTro.Migrations.Versoes, which AtualizarBD runs only from its later steps), then
# the demo rows of dados_ficticios_exemplos.sql. Run from this folder after a build, with the local PostgreSQL and a display:
#   DISPLAY=:99 PGHOST=localhost PGUSER=postgres PGPASSWORD=postgres sh dados_ficticios.sh
set -e
BIN=../../../bin/Debug
dropdb --if-exists dados_ficticios
createdb dados_ficticios
psql -q -v ON_ERROR_STOP=1 -d dados_ficticios -f dados_ficticios.sql
(cd $BIN && MONO_IOMAP=all mono JalneRo.exe updateServerDB host:$PGHOST port:5432 user:$PGUSER pass:$PGPASSWORD base:dados_ficticios bkp:false)
for f in ../../../../GarvoTro/src/Migrations/Versoes/*.sql; do psql -q -v ON_ERROR_STOP=1 -d dados_ficticios -f $f; done
psql -q -v ON_ERROR_STOP=1 -d dados_ficticios -c "INSERT INTO config_key_value (key, value) VALUES ('versao_nfse_framework', '$(ls ../../../../GarvoTro/src/Migrations/Versoes/*.sql | wc -l)')"
psql -q -v ON_ERROR_STOP=1 -d dados_ficticios -f dados_ficticios_exemplos.sql
pg_dump -Fc -O -x -f dados_ficticios.backup dados_ficticios
dropdb dados_ficticios
