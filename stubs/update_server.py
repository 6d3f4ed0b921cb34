#!/usr/bin/env python3
"""Stand-in for the update server that the program's "Check for updates!" asks.

Not the real server: it listens on 127.0.0.1 on the given port and serves the files of the given
folder, found by the path of the requested URL (so /downloads/BODVersion.txt is
FOLDER/downloads/BODVersion.txt); anything else is 404. The program reaches it as a proxy
(http_proxy=http://127.0.0.1:PORT), so requests carry the whole URL.

Usage: python3 stubs/update_server.py PORT FOLDER
"""
import http.server
import os
import posixpath
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        path = posixpath.normpath(urllib.parse.unquote(urllib.parse.urlsplit(path).path))
        parts = [p for p in path.split("/") if p not in ("", ".", "..")]
        return os.path.join(self.directory, *parts)

    def list_directory(self, path):
        self.send_error(404)
        return None


if __name__ == "__main__":
    port, folder = int(sys.argv[1]), os.path.abspath(sys.argv[2])
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), lambda *a: Handler(*a, directory=folder))
    server.serve_forever()
