#!/usr/bin/env python3
# Made the seed files under cdn/ once (they are committed): a small PDF of a few pages per issue
# (page tree /Count right), blank grey JPEGs for covers, page thumbnails and preview pages, a
# video placeholder and the text-view HTML pages. Run from this folder: python3 make-files.py
import os, struct

OUT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "cdn")

def pdf(path, title, pages, annots={}):
    objs = ["<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [%s] /Count %d >>" % (" ".join("%d 0 R" % (4 + 2 * i) for i in range(pages)), pages),
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"]
    extra = []  # annotation objects, numbered after the pages
    for i in range(pages):
        text = "BT /F1 18 Tf 40 200 Td (%s - page %d) Tj ET" % (title, i + 1)
        refs = ""
        for subtype, rect, contents in annots.get(i + 1, []):
            extra.append("<< /Type /Annot /Subtype /%s /Rect [%s] /Contents (%s) >>" % (subtype, " ".join(map(str, rect)), contents))
            refs += "%d 0 R " % (3 + 2 * pages + len(extra))
        objs.append("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 300 400] /Resources << /Font << /F1 3 0 R >> >> /Contents %d 0 R%s >>" % (5 + 2 * i, " /Annots [%s]" % refs.strip() if refs else ""))
        objs.append("<< /Length %d >>\nstream\n%s\nendstream" % (len(text), text))
    objs += extra
    out = b"%PDF-1.4\n"
    offsets = []
    for n, o in enumerate(objs, 1):
        offsets.append(len(out))
        out += ("%d 0 obj\n%s\nendobj\n" % (n, o)).encode("latin-1")
    xref = len(out)
    out += ("xref\n0 %d\n0000000000 65535 f \n" % (len(objs) + 1)).encode()
    out += "".join("%010d 00000 n \n" % off for off in offsets).encode()
    out += ("trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objs) + 1, xref)).encode()
    open(path, "wb").write(out)

# Baseline JPEG, one grey component, every 8x8 block flat: standard luminance tables (ITU T.81 K.3).
DC_BITS = [0, 1, 5, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0]
DC_VALS = list(range(12))
AC_BITS = [0, 2, 1, 3, 3, 2, 4, 3, 5, 5, 4, 4, 0, 0, 1, 0x7d]
AC_VALS = bytes.fromhex(
    "01020300041105122131410613516107227114328191a1082342b1c11552d1f02433627282090a161718191a25262728292a3435363738393a"
    "434445464748494a535455565758595a636465666768696a737475767778797a838485868788898a92939495969798999aa2a3a4a5a6a7a8a9aa"
    "b2b3b4b5b6b7b8b9bac2c3c4c5c6c7c8c9cad2d3d4d5d6d7d8d9dae1e2e3e4e5e6e7e8e9eaf1f2f3f4f5f6f7f8f9fa")

def codes(bits, vals):
    table, code, k = {}, 0, 0
    for length in range(1, 17):
        for _ in range(bits[length - 1]):
            table[vals[k]] = (code, length)
            code += 1
            k += 1
        code <<= 1
    return table

def jpeg(path, w, h, grey):
    dc, ac = codes(DC_BITS, DC_VALS), codes(AC_BITS, AC_VALS)
    bits = []
    def put(value, length):
        bits.extend((value >> (length - 1 - i)) & 1 for i in range(length))
    first = True
    for _ in range(((w + 7) // 8) * ((h + 7) // 8)):
        diff = (grey - 128) * 8 if first else 0  # quantizer 1: DC = 8 x level-shifted value
        first = False
        size = abs(diff).bit_length()
        put(*dc[size])
        if size:
            put(diff if diff > 0 else diff + (1 << size) - 1, size)
        put(*ac[0])  # end of block
    while len(bits) % 8:
        bits.append(1)
    data = bytearray()
    for i in range(0, len(bits), 8):
        b = int("".join(map(str, bits[i:i + 8])), 2)
        data.append(b)
        if b == 0xFF:
            data.append(0)
    seg = lambda marker, body: struct.pack(">HH", marker, len(body) + 2) + body
    out = b"\xff\xd8"
    out += seg(0xFFE0, b"JFIF\x00\x01\x01\x00\x00\x01\x00\x01\x00\x00")
    out += seg(0xFFDB, b"\x00" + b"\x01" * 64)
    out += seg(0xFFC0, struct.pack(">BHHB", 8, h, w, 1) + b"\x01\x11\x00")
    out += seg(0xFFC4, b"\x00" + bytes(DC_BITS) + bytes(DC_VALS))
    out += seg(0xFFC4, b"\x10" + bytes(AC_BITS) + AC_VALS)
    out += seg(0xFFDA, b"\x01\x01\x00\x00\x3f\x00")
    out += bytes(data) + b"\xff\xd9"
    open(path, "wb").write(out)

# (ContentFolderName, title, pages, preview image format, preview pages, text-view pages, videos)
ISSUES = [
    ("lz-t1-i1", "Lanno Weekly 1", 3, "-image-{0}.jpg", [1, 2], [2, 3], ["lz-t1-i1-clip.mp4"]),
    ("lz-t1-i2", "Lanno Weekly 2", 4, "-image-{0}.jpg", [1], [], []),
    ("lz-t2-i3", "Lanno Living 1", 3, "-imagev2-{0}.jpg", [1, 2], [1, 2], ["lz-t2-i3-clip.mp4"]),
]

# Annotations of a seed PDF, by page: (PDF subtype, rect in page points, contents: what the link or video names).
ANNOTS = {"lz-t1-i1": {1: [("Link", [40, 300, 260, 340], "mailto:editor@lanno.example"), ("Link", [40, 40, 260, 80], "3")],
                        2: [("Link", [40, 300, 260, 340], "http://lanno.example/news")],
                        3: [("Screen", [40, 260, 260, 380], "lz-t1-i1-clip.mp4")]},
          "lz-t2-i3": {2: [("Screen", [40, 220, 260, 340], "lz-t2-i3-clip.mp4")]}}

os.makedirs(OUT, exist_ok=True)
for folder, title, pages, preview, previews, textpages, videos in ISSUES:
    pdf(os.path.join(OUT, folder + "-pub.pdf"), title, pages, ANNOTS.get(folder, {}))
    jpeg(os.path.join(OUT, folder + "-cover.jpg"), 48, 64, 200)
    for p in range(1, pages + 1):
        jpeg(os.path.join(OUT, folder + "-thumbnail-image-%d.jpg" % p), 24, 32, 230)
    for p in previews:
        jpeg(os.path.join(OUT, folder + preview.format(p)), 48, 64, 240)
    for p in textpages:
        open(os.path.join(OUT, folder + "-page-%d.html" % p), "w").write(
            "<html><head><meta charset=\"utf-8\"><title>%s</title></head>\n<body><h1>%s</h1><p>Text of page %d.</p></body></html>\n" % (title, title, p))
    for v in videos:
        open(os.path.join(OUT, "video-" + v), "wb").write(b"\x00\x00\x00\x18ftypmp42\x00\x00\x00\x00mp42isom")  # placeholder, not playable
