#!/usr/bin/env python3
"""Stand-in for the licence server, which can't be had here. It is not the real server.

Listens on localhost at the port of the licence address in App.config (or --port), reads each
POSTed JSON request and always refuses it: the reply is {"status": "refused"}, which never holds
the valid-licence marker and never echoes the request. A body that is not JSON gets HTTP 400.
Each request is logged on standard error.
"""
import argparse
import json
import os
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse


def configured_port():
    """The port of the LicenceServerUrl setting in App.config beside stubs/."""
    config = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "App.config")
    for setting in ET.parse(config).getroot().iter("add"):
        if setting.get("key") == "LicenceServerUrl":
            return urlparse(setting.get("value")).port


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            json.loads(body)
        except ValueError:
            self.send_error(400, "request is not JSON")
            return
        reply = json.dumps({"status": "refused"}).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=configured_port())
    port = parser.parse_args().port
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
