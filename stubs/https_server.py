#!/usr/bin/env python3
"""Stand-in for the update web hosts (docs.example, docs-portal.example, documentation.example):
serves the files of one folder over HTTPS on port 443 with the stand-in certificate.
Usage: https_server.py FOLDER CERT_PEM"""
import functools
import http.server
import ssl
import sys

root, cert = sys.argv[1], sys.argv[2]
handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=root)
server = http.server.ThreadingHTTPServer(('127.0.0.1', 443), handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(cert)
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
