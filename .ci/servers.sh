#!/usr/bin/env bash
# Installs and starts, on 127.0.0.1, the servers the data source tests connect to: MariaDB
# (port 3306), an FTP server (vsftpd, port 2121), an SFTP server (OpenSSH, port 2222), a
# WebDAV server (lighttpd, port 8080) and an S3 stand-in (moto's server, port 5000, which takes
# any access key). All but S3 take the user "rdmtest" with the password "rdmtest"; MariaDB holds
# an empty database "rdmtest" for it.
set -euo pipefail

export DEBIAN_FRONTEND=noninteractive
if ! command -v vsftpd >/dev/null || ! command -v sshd >/dev/null || [ ! -e /usr/lib/lighttpd/mod_webdav.so ] || ! command -v mariadbd >/dev/null; then
    apt-get update -qq
    apt-get install -y -qq vsftpd openssh-server lighttpd lighttpd-mod-webdav mariadb-server >/dev/null
fi

# The account the FTP and SFTP servers log in, with its own home folder.
id rdmtest >/dev/null 2>&1 || useradd -m -s /bin/bash rdmtest
echo 'rdmtest:rdmtest' | chpasswd

# FTP
cat > /tmp/rdm-vsftpd.conf <<'CONF'
listen=YES
listen_address=127.0.0.1
listen_port=2121
anonymous_enable=NO
local_enable=YES
write_enable=YES
local_umask=022
pasv_enable=YES
pasv_min_port=40000
pasv_max_port=40100
pasv_address=127.0.0.1
secure_chroot_dir=/var/run/vsftpd/empty
seccomp_sandbox=NO
background=YES
CONF
mkdir -p /var/run/vsftpd/empty
pgrep -f rdm-vsftpd.conf >/dev/null || vsftpd /tmp/rdm-vsftpd.conf

# SFTP
ssh-keygen -A >/dev/null
mkdir -p /run/sshd
cat > /tmp/rdm-sshd.conf <<'CONF'
Port 2222
ListenAddress 127.0.0.1
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM yes
Subsystem sftp internal-sftp
PidFile /tmp/rdm-sshd.pid
CONF
pgrep -f rdm-sshd.conf >/dev/null || /usr/sbin/sshd -f /tmp/rdm-sshd.conf

# WebDAV
mkdir -p /tmp/rdm-webdav
chown www-data:www-data /tmp/rdm-webdav
echo 'rdmtest:rdmtest' > /tmp/rdm-webdav.users
cat > /tmp/rdm-lighttpd.conf <<'CONF'
server.modules = ( "mod_auth", "mod_authn_file", "mod_webdav" )
server.document-root = "/tmp/rdm-webdav"
server.bind = "127.0.0.1"
server.port = 8080
server.username = "www-data"
server.groupname = "www-data"
server.pid-file = "/tmp/rdm-lighttpd.pid"
webdav.activate = "enable"
webdav.is-readonly = "disable"
auth.backend = "plain"
auth.backend.plain.userfile = "/tmp/rdm-webdav.users"
auth.require = ( "/" => ( "method" => "basic", "realm" => "rdm", "require" => "valid-user" ) )
CONF
pgrep -f rdm-lighttpd.conf >/dev/null || lighttpd -f /tmp/rdm-lighttpd.conf

# S3
if ! command -v moto_server >/dev/null; then
    apt-get install -y -qq python3-pip >/dev/null
    PIP_BREAK_SYSTEM_PACKAGES=1 python3 -m pip install -q 'moto[server]'
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/5000) 2>/dev/null; then
    (moto_server -H 127.0.0.1 -p 5000 >/tmp/rdm-moto.log 2>&1 &)
    for _ in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/5000) 2>/dev/null && break; sleep 1; done
fi

# MariaDB
if ! mysqladmin ping --silent 2>/dev/null; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe --bind-address=127.0.0.1 --port=3306 >/dev/null 2>&1 &)
    for _ in $(seq 1 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS rdmtest;
CREATE USER IF NOT EXISTS 'rdmtest'@'127.0.0.1' IDENTIFIED BY 'rdmtest';
CREATE USER IF NOT EXISTS 'rdmtest'@'localhost' IDENTIFIED BY 'rdmtest';
GRANT ALL PRIVILEGES ON rdmtest.* TO 'rdmtest'@'127.0.0.1';
GRANT ALL PRIVILEGES ON rdmtest.* TO 'rdmtest'@'localhost';
FLUSH PRIVILEGES;
SQL
