#!/usr/bin/python3
"""Stand-in for the maker's web and FTP site, for the version check and auto update.

Serves a site folder (site/ beside this file unless another is given) on loopback:
- HTTP: any request gets the file of the site folder at the request's path, whatever the
  host, so http_proxy=http://127.0.0.1:HTTP_PORT points the program at it; anything else 404.
- FTP: the same folder to anonymous users, by Debian's python3-pyftpdlib.
First it builds download/gallery_browser/setup_gallery_browser.exe in the site folder from
setup_stand_in.cs, a stand-in installer.

usage: /usr/bin/python3 serve.py HTTP_PORT FTP_PORT [SITE_FOLDER]
"""
import http.server
import os
import subprocess
import sys
import threading
import urllib.parse

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

here = os.path.dirname(os.path.abspath(__file__))
http_port, ftp_port = int(sys.argv[1]), int(sys.argv[2])
site = os.path.abspath(sys.argv[3] if len(sys.argv) > 3 else os.path.join(here, "site"))

setup = os.path.join(site, "download", "gallery_browser", "setup_gallery_browser.exe")
os.makedirs(os.path.dirname(setup), exist_ok=True)
subprocess.run(["mcs", "-nologo", "-out:" + setup, os.path.join(here, "setup_stand_in.cs")], check=True)


class SiteHandler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        file = os.path.normpath(os.path.join(site, path.lstrip("/")))
        if not file.startswith(site + os.sep) or not os.path.isfile(file):
            self.send_error(404)
            return
        with open(file, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


authorizer = DummyAuthorizer()
authorizer.add_anonymous(site)
FTPHandler.authorizer = authorizer
ftp = FTPServer(("127.0.0.1", ftp_port), FTPHandler)
threading.Thread(target=ftp.serve_forever, daemon=True).start()
web = http.server.ThreadingHTTPServer(("127.0.0.1", http_port), SiteHandler)
print("serving %s: http 127.0.0.1:%d, ftp 127.0.0.1:%d" % (site, http_port, ftp_port), flush=True)
web.serve_forever()
