#!/usr/bin/env python3
"""Stand-in for the licence web service (klicense) that the activation window calls.

The real licence server can't be had here. This one listens on 127.0.0.1 (port 8731, or the
first argument) and answers every SOAP call with a SOAP fault: it always refuses, so no key
activates the program. The URL it serves is the setting obnevio_ro_briderex_www_klicense.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

FAULT = """<?xml version="1.0" encoding="utf-8"?>
<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">
<soap:Body><soap:Fault><faultcode>soap:Server</faultcode>
<faultstring>{0} refused: this licence server accepts no key.</faultstring>
</soap:Fault></soap:Body></soap:Envelope>"""


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length", 0)))
        method = self.headers.get("SOAPAction", "").strip('"').split("#")[-1] or "The call"
        body = FAULT.format(method).encode("utf-8")
        self.send_response(500)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8731), Handler).serve_forever()
