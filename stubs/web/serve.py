#!/usr/bin/env python3
"""Stand-in for the web server the program downloads from (firmware list and files, what's new, app version).

Serves the files below this folder on 127.0.0.1 to requests that arrive through http_proxy, so the program keeps its
URLs: http://firmware.example/firmware/privoza/privoza.txt is answered with ./firmware/privoza/privoza.txt.
Use: python3 stubs/web/serve.py [port]   (default 8765), then start the program with http_proxy=http://127.0.0.1:PORT
"""
import http.server
import os
import sys
import urllib.parse

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.urlsplit(self.path).path
        file = os.path.normpath(os.path.join(ROOT, urllib.parse.unquote(path).lstrip("/")))
        if not file.startswith(ROOT + os.sep) or not os.path.isfile(file):
            self.send_error(404)
            return
        with open(file, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
