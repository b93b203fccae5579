"""Stand-in for the maker's site, which cannot be had here: Python's http.server on 127.0.0.1.
python3 stubs/site.py LATEST_VERSION [PORT] (8085 by default). /version answers LATEST_VERSION,
/activate?key=... refuses every key, and any other page is a short page that names it."""
import html
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Site(BaseHTTPRequestHandler):
    def do_GET(self):
        page = self.path.lstrip("/").split("?")[0]
        text = {"version": sys.argv[1], "activate": "INVALID"}.get(page, f"<html><body><h1>{html.escape(page)}</h1></body></html>")
        self.send_response(200)
        self.end_headers()
        self.wfile.write(text.encode())


HTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 8085), Site).serve_forever()
