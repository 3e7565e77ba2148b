#!/usr/bin/env python3
# Stand-in for the maker's update server (the host GuiProgForm names in src/GUIProgForm.cs),
# from which the GUI update fetches UpdateJob.txt and Update_GUI_2.00_IMG.zip over HTTP.
#
# Start:   python3 stubs/update_server.py [PORT] [FOLDER]      (defaults: 8080, stubs/update/)
# Program: http_proxy=http://127.0.0.1:8080 MONO_IOMAP=all xvfb-run -a mono NorvoRio.exe
#
# Mono's WebRequest honours the http_proxy environment variable, so the program reaches this
# server without any change to the address in the code: it then sends absolute-URI request
# lines ("GET http://host/path HTTP/1.1"). Plain requests ("GET /path") work as well. Only the
# last part of the URL path counts: "http://any.host/a/b/UpdateJob.txt" is FOLDER/UpdateJob.txt.
# A name that is not in FOLDER gives 404.
#
# The zip: the folder FOLDER/inhalt/ is packed at start (in memory) into a zip that is served as
# Update_GUI_2.00_IMG.zip, the name the code asks for (another name with --zip NAME). So only
# text is kept in the repo; a real zip file of that name in FOLDER takes precedence. Its entries
# are named "./NAME": the code unpacks each entry with base folder "" (the device's root, the
# working folder here), and DotNetZip cannot unpack an entry without a folder part there (it
# tries to create the folder ""). "./NAME" lands in the working folder: start the program from
# its own folder, and the files of inhalt/ are unpacked into the program's folder.
#
# UpdateJob.txt: the code joins all lines of the file and reads the three characters after
# "Version=" as a number (e.g. "Version=201" = 2.01); from 200 on (the program's own version,
# Konstanten.GUI_VERSION = 200) it offers the update. Only the first "Version=" counts; the
# rest of the file is ignored. A file without it, or with no number there, ends the update quietly.
import argparse
import io
import os
import sys
import time
import zipfile
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, unquote


def packe_ordner(ordner):
    """Packs all files below ordner into a zip, entry names "./" + path relative to ordner."""
    puffer = io.BytesIO()
    with zipfile.ZipFile(puffer, "w", zipfile.ZIP_DEFLATED) as zf:
        for wurzel, _, dateien in os.walk(ordner):
            for name in sorted(dateien):
                pfad = os.path.join(wurzel, name)
                info = zipfile.ZipInfo("./" + os.path.relpath(pfad, ordner).replace(os.sep, "/"),
                                       time.localtime(os.path.getmtime(pfad))[:6])
                info.compress_type = zipfile.ZIP_DEFLATED
                with open(pfad, "rb") as f:
                    zf.writestr(info, f.read())
    return puffer.getvalue()


class UpdateHandler(BaseHTTPRequestHandler):
    ordner = "."
    zip_name = ""
    zip_daten = None

    def datei_lesen(self):
        name = os.path.basename(unquote(urlsplit(self.path).path))
        pfad = os.path.join(self.ordner, name)
        if name and os.path.isfile(pfad):
            with open(pfad, "rb") as f:
                return f.read()
        if name == self.zip_name and self.zip_daten is not None:
            return self.zip_daten
        return None

    def antworten(self, mit_inhalt):
        daten = self.datei_lesen()
        if daten is None:
            self.send_error(404, "not found")
            return
        self.send_response(200)
        typ = "text/plain" if self.path.lower().endswith(".txt") else "application/octet-stream"
        self.send_header("Content-Type", typ)
        self.send_header("Content-Length", str(len(daten)))
        self.end_headers()
        if mit_inhalt:
            self.wfile.write(daten)

    def do_GET(self):
        self.antworten(True)

    def do_HEAD(self):
        self.antworten(False)


def main():
    hier = os.path.dirname(os.path.abspath(__file__))
    ap = argparse.ArgumentParser(description="Stand-in update server on 127.0.0.1")
    ap.add_argument("port", nargs="?", type=int, default=8080)
    ap.add_argument("ordner", nargs="?", default=os.path.join(hier, "update"))
    ap.add_argument("--zip", default="Update_GUI_2.00_IMG.zip",
                    help="name under which FOLDER/inhalt/ is served as a zip")
    args = ap.parse_args()

    UpdateHandler.ordner = os.path.abspath(args.ordner)
    UpdateHandler.zip_name = args.zip
    inhalt = os.path.join(UpdateHandler.ordner, "inhalt")
    if os.path.isdir(inhalt):
        UpdateHandler.zip_daten = packe_ordner(inhalt)

    server = HTTPServer(("127.0.0.1", args.port), UpdateHandler)
    zip_info = ("%s from inhalt/ (%d bytes)" % (args.zip, len(UpdateHandler.zip_daten))
                if UpdateHandler.zip_daten is not None else "no inhalt/ folder, no zip")
    print("update_server: http://127.0.0.1:%d/ serves %s; %s" %
          (server.server_address[1], UpdateHandler.ordner, zip_info), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    sys.exit(main())
