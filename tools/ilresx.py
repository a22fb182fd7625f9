#!/usr/bin/env python3
"""ilresx: blank ImageList placeholders for .resx files.

For each  X.ImageStream = ((...ImageListStreamer)(resources.GetObject("KEY")));  in the given C# file,
writes into the .resx beside it (or the one named) a <data name="KEY"> entry holding a BinaryFormatter
payload of System.Windows.Forms.ImageListStreamer whose "Data" is a Windows image-list stream
("MSFt" + RLE of the "IL" header, a 32bpp BMP of N blank images and a 1bpp all-transparent mask),
N = highest X.Images.SetKeyName index + 1, image size from X.ImageSize (default 16x16).
Other entries of the .resx stay as they are; the .resx is created with the standard resheaders if missing.
"""
import base64, os, re, struct, sys

SWF = "System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"


def bmp(width, height, bpp, palette, fill):
    """BMP as a Windows image list stores it: bfSize = header size (offBits), biSizeImage = bits size."""
    stride = ((width * bpp + 31) // 32) * 4
    bits = bytes([fill]) * (stride * height)
    off = 14 + 40 + len(palette)
    fh = struct.pack("<2sIHHI", b"BM", off, 0, 0, off)
    ih = struct.pack("<IiiHHIIiiII", 40, width, height, 1, bpp, 0, len(bits), 0, 0,
                     len(palette) // 4, 0)
    return fh + ih + palette + bits


def rle(data):
    out = bytearray()
    i = 0
    while i < len(data):
        j = i
        while j < len(data) and j - i < 255 and data[j] == data[i]:
            j += 1
        out += bytes([j - i, data[i]])
        i = j
    return bytes(out)


def il_data(count, cx, cy):
    cols = 4
    rows = max(1, (count + cols - 1) // cols)
    head = struct.pack("<2sHHHHHHIH4h", b"IL", 0x101, count, rows * cols, cols, cx, cy,
                       0xFFFFFFFF, 0x21, -1, -1, -1, -1)          # CLR_NONE, ILC_MASK|ILC_COLOR32
    main = bmp(cx * cols, cy * rows, 32, b"", 0x00)               # black
    mask = bmp(cx * cols, cy * rows, 1, b"\0\0\0\0\xff\xff\xff\0", 0xFF)  # all set = transparent
    return b"MSFt" + rle(head + main + mask)


def lps(s):
    b = s.encode("utf-8")
    n = len(b)
    pre = bytearray()
    while True:
        c = n & 0x7F
        n >>= 7
        pre.append(c | (0x80 if n else 0))
        if not n:
            return bytes(pre) + b


def streamer_payload(data):
    """BinaryFormatter stream of an ImageListStreamer object whose only member is byte[] Data."""
    p = bytearray()
    p += struct.pack("<BiiII", 0, 1, -1, 1, 0)                     # SerializationHeader
    p += struct.pack("<Bi", 12, 2) + lps(SWF)                      # BinaryLibrary id 2
    p += struct.pack("<Bi", 5, 1) + lps("System.Windows.Forms.ImageListStreamer")  # ClassWithMembersAndTypes
    p += struct.pack("<i", 1) + lps("Data")
    p += bytes([7, 2])                                             # PrimitiveArray of Byte
    p += struct.pack("<i", 2)                                      # library id
    p += struct.pack("<Bi", 9, 3)                                  # MemberReference to object 3
    p += struct.pack("<BiiB", 15, 3, len(data), 2) + data          # ArraySinglePrimitive byte[]
    p += bytes([11])                                               # MessageEnd
    return bytes(p)


def find_lists(src):
    out = []
    pat = re.compile(r'(?:this\.)?(\w+)\.ImageStream\s*=\s*\(\s*\(\s*(?:System\.Windows\.Forms\.)?ImageListStreamer\s*\)'
                     r'\s*\(\s*resources\.GetObject\(\s*"([^"]+)"\s*\)\s*\)\s*\)')
    for m in pat.finditer(src):
        name, key = m.group(1), m.group(2)
        idx = [int(x) for x in re.findall(r'(?:this\.)?\b%s\.Images\.SetKeyName\(\s*(\d+)\s*,' % re.escape(name), src)]
        size = re.search(r'(?:this\.)?\b%s\.ImageSize\s*=\s*new\s+(?:System\.Drawing\.)?Size\(\s*(\d+)\s*,\s*(\d+)\s*\)'
                         % re.escape(name), src)
        cx, cy = (int(size.group(1)), int(size.group(2))) if size else (16, 16)
        out.append((key, max(idx) + 1 if idx else 1, cx, cy))
    return out


HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
</root>
'''


def entry(key, count, cx, cy):
    b64 = base64.b64encode(streamer_payload(il_data(count, cx, cy))).decode()
    lines = "\n".join("        " + b64[i:i + 80] for i in range(0, len(b64), 80))
    return ('<data name="%s" mimetype="application/x-microsoft.net.object.binary.base64">\n'
            '    <!-- blank placeholder: %d blank %dx%d images -->\n'
            '    <value>\n%s\n</value>\n  </data>' % (key, count, cx, cy, lines))


def main(argv):
    if len(argv) < 2 or len(argv) > 3:
        sys.exit("usage: ilresx.sh [-n] [-e] <Form.Designer.cs | Form.cs> [<Form.resx>]   (-n: dry run; -e: only update an existing .resx)")
    src_path = argv[1]
    with open(src_path, encoding="utf-8-sig") as f:
        src = f.read()
    lists = find_lists(src)
    resx = argv[2] if len(argv) > 2 else re.sub(r'(\.Designer)?\.cs$', '', src_path) + ".resx"
    crm = re.search(r'ComponentResourceManager\(\s*typeof\(\s*(?:[\w.]+\.)?(\w+)\s*\)', src)
    if len(argv) <= 2 and crm and crm.group(1) != os.path.basename(resx)[:-5]:
        resx = os.path.join(os.path.dirname(src_path), crm.group(1) + ".resx")   # reads another class's resources
    if not lists:
        print("%s: no ImageStream read" % src_path)
        return
    if DRY:
        for key, n, cx, cy in lists:
            print("%s: %s %d x %dx%d -> %s%s" % (src_path, key, n, cx, cy, resx, "" if os.path.exists(resx) else " (missing)"))
        return
    if os.path.exists(resx):
        with open(resx, encoding="utf-8-sig") as f:
            text = f.read()
    elif EXISTING:
        print("%s: TODO no .resx, skipped (keys %s)" % (resx, ", ".join(k for k, _, _, _ in lists)))
        return
    else:
        text = HEAD
    for key, n, cx, cy in lists:
        new = entry(key, n, cx, cy)
        old = re.compile(r'<data\s+name="%s"[^>]*?(?:/>|>.*?</data>)' % re.escape(key), re.S)
        m = old.search(text)
        prev = m and re.search(r'blank placeholder: (\d+) blank', m.group(0))
        if prev and int(prev.group(1)) > n:      # .resx shared by several sources: keep the larger list
            n = int(prev.group(1))
            new = entry(key, n, cx, cy)
        if m:
            text = old.sub(lambda m: new, text, count=1)
            how = "replaced"
        else:
            text = re.sub(r'(\s*)</root>', lambda m: "\n  " + new + "\n</root>", text, count=1)
            how = "added"
        print("%s: %s %s (%d images %dx%d)" % (resx, how, key, n, cx, cy))
    if "\r\n" in text:
        text = re.sub(r'(?<!\r)\n', '\r\n', text)
    with open(resx, "w", encoding="utf-8", newline="") as f:
        f.write(text)


if __name__ == "__main__":
    args = sys.argv
    DRY = "-n" in args[1:]
    EXISTING = "-e" in args[1:]
    args = [a for a in args if a not in ("-n", "-e")]
    main(args)
