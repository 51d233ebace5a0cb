#!/bin/bash
# Installs what the project needs, starts PostgreSQL, makes the role and database, applies the schema and builds.
set -e
cd "$(dirname "$0")"
PKGS="postgresql mono-complete mono-fastcgi-server4 nginx-light"
if ! dpkg -s $PKGS >/dev/null 2>&1; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q $PKGS
fi
service postgresql start
until pg_isready -q -h 127.0.0.1; do sleep 1; done
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='gxuser'\"" | grep -q 1 ||
  su postgres -c "psql -c \"CREATE ROLE gxuser LOGIN PASSWORD 'gxpass'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='empresafilial'\"" | grep -q 1 ||
  su postgres -c "psql -c 'CREATE DATABASE empresafilial OWNER gxuser'"
PGPASSWORD=gxpass psql -q -h 127.0.0.1 -U gxuser -d empresafilial -v ON_ERROR_STOP=1 -f db/schema.sql
dotnet build -v q -nologo empresafilial.csproj
