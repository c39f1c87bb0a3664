#!/bin/bash
# Installs what the site runs on: Mono, its FastCGI host, nginx and MariaDB (Debian's packages).
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get update
apt-get install -y mono-complete mono-fastcgi-server4 nginx-light mariadb-server
