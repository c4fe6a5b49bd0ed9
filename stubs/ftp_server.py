#!/usr/bin/env python3
"""Stand-in for the publishing FTP servers (ftp.publishing.example, ftp.docs-host.example,
cmsftp.publishing.example): implicit FTPS (TLS from the first byte) on port 990 with the
stand-in certificate. ROOT holds one folder per environment; every account that the code logs
in with is let into its environment's folder, with the password the code passes.
Usage: ftp_server.py ROOT CERT_PEM"""
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import TLS_DTPHandler, TLS_FTPHandler
from pyftpdlib.servers import ThreadedFTPServer

ACCOUNTS = {
    'production': [('prod_publisher', '<PRODUCTION_FTP_PASSWORD>'), ('produser', '<production-password>'),
                   ('<PRODUCTION_FTP_USER>', '<PRODUCTION_FTP_PASSWORD>'), ('FTP_PRODUCTION_USER', 'FTP_PRODUCTION_PASSWORD'),
                   ('PRODUCTION_FTP_USER', 'PRODUCTION_FTP_PASSWORD')],
    'staging': [('preprod_publisher', '<STAGING_FTP_PASSWORD>'), ('stageuser', '<staging-password>'),
                ('<STAGING_FTP_USER>', '<STAGING_FTP_PASSWORD>'), ('FTP_STAGING_USER', 'FTP_STAGING_PASSWORD'),
                ('STAGING_FTP_USER', 'STAGING_FTP_PASSWORD'), ('stg-publisher', 'YOUR_STAGING_PASSWORD')],
    'testing': [('qa_publisher', '<TESTING_FTP_PASSWORD>'), ('testuser', '<testing-password>')],
    'development': [('sandbox_publisher', '<DEVELOPMENT_FTP_PASSWORD>'), ('devuser', '<development-password>'),
                    ('dev-publisher', 'YOUR_DEVELOPMENT_PASSWORD')],
}


class ImplicitDTPHandler(TLS_DTPHandler):
    def readable(self):
        # pyftpdlib 1.5.7 otherwise closes a data socket while its TLS handshake runs
        return self._ssl_accepting or super().readable()


class ImplicitFTPHandler(TLS_FTPHandler):
    dtp_handler = ImplicitDTPHandler

    def handle(self):
        self.secure_connection(self.ssl_context)

    def handle_ssl_established(self):
        TLS_FTPHandler.handle(self)
        self._pbsz = True

    def ftp_AUTH(self, line):
        self.respond('503 The connection is already secured.')


def main():
    root, cert = sys.argv[1], sys.argv[2]
    authorizer = DummyAuthorizer()
    for environment, accounts in ACCOUNTS.items():
        home = os.path.join(root, environment)
        os.makedirs(home, exist_ok=True)
        for user, password in accounts:
            authorizer.add_user(user, password, home, perm='elradfmwMT')
    os.makedirs(os.path.join(root, 'staging', '~Archives', 'ProductionArchives'), exist_ok=True)
    ImplicitFTPHandler.certfile = cert
    ImplicitFTPHandler.authorizer = authorizer
    ImplicitFTPHandler.passive_ports = range(50000, 50101)
    ThreadedFTPServer(('127.0.0.1', 990), ImplicitFTPHandler).serve_forever()


if __name__ == '__main__':
    main()
