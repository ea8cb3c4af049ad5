#!/usr/bin/env python3
"""Makes the sample for the README's start in DEST: DEST/phones, a copy of phones/ (adb.exe changes it when it
flashes), and DEST/roms from roms/, where each folder named *.zip becomes that zip and each model gets a blank
phonepic.png. Usage: python3 stubs/sample/make.py DEST"""
import os, shutil, struct, sys, zipfile, zlib

HERE = os.path.dirname(os.path.abspath(__file__))
DEST = sys.argv[1]


def png(width, height, rgb):
    chunk = lambda kind, data: struct.pack('>I', len(data)) + kind + data + struct.pack('>I', zlib.crc32(kind + data))
    rows = b''.join(b'\0' + bytes(rgb) * width for _ in range(height))
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', width, height, 8, 2, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(rows)) + chunk(b'IEND', b''))


shutil.rmtree(DEST, ignore_errors=True)
shutil.copytree(os.path.join(HERE, 'phones'), os.path.join(DEST, 'phones'))
for top, dirs, files in os.walk(os.path.join(HERE, 'roms')):
    out = os.path.join(DEST, os.path.relpath(top, HERE))
    os.makedirs(out, exist_ok=True)
    for name in [d for d in dirs if d.endswith('.zip')]:
        dirs.remove(name)
        with zipfile.ZipFile(os.path.join(out, name), 'w') as z:
            for inner, _, inner_files in os.walk(os.path.join(top, name)):
                for f in inner_files:
                    z.write(os.path.join(inner, f), os.path.relpath(os.path.join(inner, f), os.path.join(top, name)))
    for f in files:
        shutil.copy(os.path.join(top, f), out)
    if os.path.dirname(top) == os.path.join(HERE, 'roms'):
        with open(os.path.join(out, 'phonepic.png'), 'wb') as f:
            f.write(png(120, 220, (200, 200, 200)))
