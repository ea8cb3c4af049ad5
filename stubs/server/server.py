#!/usr/bin/env python3
"""Stands in for the vendor's update server: /xunwa/getres, /phoneapi/getupgrade and the files they name.

Usage: python3 server.py PORT ROMDIR. It serves on 127.0.0.1:PORT and the program reaches it as its http_proxy.
ROMDIR holds one folder per phone model (matched case-insensitively): phonepic.png, recovery.zip, driver.zip,
lesson.html, and dev/*_<version>.zip, stable/*_<version>.zip (getupgrade's stable=0 and stable=1).
"""
import hashlib, os, re, shutil, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, unquote, urlsplit

ROMDIR = sys.argv[2]
RES = (('phonepic', 'phonepic.png'), ('recoveryurl', 'recovery.zip'), ('driverurl', 'driver.zip'), ('lessonurl', 'lesson.html'))


def model_dir(model):
    return next((n for n in os.listdir(ROMDIR) if n.lower() == model.lower() and os.path.isdir(os.path.join(ROMDIR, n))), None)


def version(name):
    return name[:-4].rsplit('_', 1)[-1]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        self.answer(True)

    def do_HEAD(self):
        self.answer(False)

    def answer(self, body):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        model = model_dir(query.get('phonemodel', ''))
        files = 'http://%s/files/%s/' % (self.headers['Host'], quote(model or ''))
        if url.path == '/xunwa/getres':
            nodes = ''.join('<%s>%s</%s>' % (node, files + name if model and os.path.isfile(os.path.join(ROMDIR, model, name)) else '', node)
                            for node, name in RES)
            self.send(('<LewaOS>%s</LewaOS>' % nodes).encode(), body)
        elif url.path == '/phoneapi/getupgrade':
            folder = os.path.join(ROMDIR, model or '', 'stable' if query.get('stable') == '1' else 'dev')
            roms = [n for n in os.listdir(folder) if n.endswith('.zip')] if model and os.path.isdir(folder) else []
            if not roms:
                return self.send(b'', body)
            rom = max(roms, key=lambda n: [int(x) for x in re.findall(r'\d+', version(n))])
            path = os.path.join(folder, rom)
            with open(path, 'rb') as f:
                md5 = hashlib.md5(f.read()).hexdigest().upper()
            xml = ('<LewaOS><PhoneModel>%s</PhoneModel><NewVersion>%s</NewVersion><Fullid>%s</Fullid><Fullhash>%s</Fullhash>'
                   '<Fullpacksize>%d</Fullpacksize><Fullfilename>%s</Fullfilename><Versions></Versions><Romid></Romid>'
                   '<Sizes></Sizes><Filenames></Filenames></LewaOS>'
                   % (model, version(rom), rom[:-4], md5, os.path.getsize(path), files + os.path.basename(folder) + '/' + quote(rom)))
            self.send(xml.encode(), body)
        elif url.path.startswith('/files/') and os.path.isfile(os.path.join(ROMDIR, unquote(url.path[7:]))):
            path = os.path.join(ROMDIR, unquote(url.path[7:]))
            size = os.path.getsize(path)
            start = int(re.match(r'bytes=(\d+)-', self.headers.get('Range', 'bytes=0-')).group(1))
            self.send_response(206 if start else 200)
            if start:
                self.send_header('Content-Range', 'bytes %d-%d/%d' % (start, size - 1, size))
            self.send_header('Content-Length', str(size - start))
            self.end_headers()
            if body:
                with open(path, 'rb') as f:
                    f.seek(start)
                    shutil.copyfileobj(f, self.wfile)
        else:
            self.send_error(404)

    def send(self, data, body):
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        if body:
            self.wfile.write(data)


ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
