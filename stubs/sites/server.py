#!/usr/bin/env python3
"""Stand-in for the novel sites and the update server that 开心小说阅读器 reads.

The real sites (sou.xanbhx.com, www.23us.cc, www.xxbiquge.com, www.clewx.com, update.example) are gone.
This is an HTTP proxy on loopback: the program reaches it through http_proxy, plain
requests arrive as absolute URLs, https as CONNECT (answered with a certificate for these
hosts from a local authority made here on first start). It answers only for those hosts,
building every page on each request from books.json and Happy.xml beside it, in the shapes
that the reader's parsers read. Nothing else is reached.
"""
import gzip, json, os, ssl, subprocess, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
HOSTS = ["sou.xanbhx.com", "www.23us.cc", "www.xxbiquge.com", "www.clewx.com", "update.example"]
SEARCH_SITES = {"23uscc": "23us", "clewxcom": "clewx"}   # sou.xanbhx.com's siteid -> the site's books in books.json


def make_certs(folder):
    """The local authority (a name of its own each time, so that an older one trusted on this machine
    is not taken for it) and one certificate for the hosts and localhost (openssl), made anew when the hosts change."""
    os.makedirs(folder, exist_ok=True)
    ca, key, crt, ext = (os.path.join(folder, n) for n in ("ca.crt", "site.key", "site.crt", "san.ext"))
    san = "subjectAltName=" + ",".join(["DNS:" + h for h in HOSTS + ["localhost"]] + ["IP:127.0.0.1"]) + "\n"
    if os.path.exists(crt) and os.path.exists(ext) and open(ext).read() == san:
        return ca, key, crt
    run = lambda *a: subprocess.run(["openssl", *a], check=True, capture_output=True, cwd=folder)
    run("req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-keyout", "ca.key",
        "-out", "ca.crt", "-subj", "/CN=Happy Reader Local CA " + os.urandom(4).hex())
    run("req", "-newkey", "rsa:2048", "-nodes", "-keyout", "site.key", "-out", "site.csr", "-subj", "/CN=localhost")
    with open(ext, "w") as f:
        f.write(san)
    run("x509", "-req", "-in", "site.csr", "-CA", "ca.crt", "-CAkey", "ca.key", "-CAcreateserial",
        "-days", "825", "-extfile", "san.ext", "-out", "site.crt")
    return ca, key, crt


def books(site):
    with open(os.path.join(HERE, "books.json"), encoding="utf-8") as f:
        return json.load(f)[site]


def text_html(text):
    return "".join("&nbsp;&nbsp;&nbsp;&nbsp;" + line + "<br /><br />" for line in text.split("\n"))


def chapter_url(site, b, n):
    """Chapter n (from 1) of a book: 23us in the book's folder, clewx beside the book's page."""
    if site == "23us":
        return "https://www.23us.cc/html/%d/%d/%d.html" % (b["type"], b["id"], 1000 + n)
    return "https://www.clewx.com/book/%s_%d.html" % (b["id"], n)


def search_xanbhx(q, siteid):
    """sou.xanbhx.com: the list that yuan_23us.Search (siteid 23uscc) and yuan_clewx.Search (clewxcom) read
    (UTF-8, named in a meta tag)."""
    items = ""
    site = SEARCH_SITES.get(siteid)
    for b in books(site) if site else []:
        if q and q in b["title"]:
            url = "https://www.23us.cc/html/%d/%d/" % (b["type"], b["id"]) if site == "23us" else "https://www.clewx.com/book/%s.html" % b["id"]
            items += ('<li><span class="s1">%s</span><span class="s2"><a href="%s" target="_blank">%s</a></span>'
                      '<span class="s3"><a href="%s" target="_blank">%s</a></span><span class="s4">%s</span>'
                      '<span class="s6">%s 00:00:00</span><span class="s7">%s</span></li>\n'
                      % (b["id"], url, b["title"], chapter_url(site, b, len(b["chapters"])), b["chapters"][-1][0], b["author"],
                         b["time"].split(" ")[0], b["status"]))
    page = ('<html><head><meta charset="utf-8"><title>搜索</title></head><body>\n<ul>\n'
            '<li><span class="s1">序号</span><span class="s2">书名</span><span class="s3">最新章节</span>'
            '<span class="s4">作者</span><span class="s6">更新</span><span class="s7">状态</span></li>\n'
            + items + '</ul>\n</body></html>')
    return 200, "text/html", page.encode("utf-8")


def site_23us(path):
    """www.23us.cc: book pages, chapter pages and covers, in GBK."""
    parts = [p for p in path.split("/") if p]
    for b in books("23us"):
        if parts == ["BookFiles", "BookImages", b["cover"] + ".jpg"]:
            return 200, "image/jpeg", open(os.path.join(HERE, "cover.jpg"), "rb").read()
        if parts[:3] != ["html", str(b["type"]), str(b["id"])]:
            continue
        if len(parts) == 3:
            dds = "".join('<dd><a href="%d.html">%s</a></dd>\n' % (1001 + i, c[0]) for i, c in enumerate(b["chapters"]))
            page = ('<html><head><title>%s</title></head><body>\n<div class="info"><h1>%s</h1>\n'
                    '<p>作者：%s</p><p>更新时间：<i>%s</i></p>\n<p class="intro">%s </p></div>\n'
                    '<dl class="chapterlist">\n<dt>《%s》正文</dt>\n%s</dl>\n<div class="clr"></div>\n</body></html>'
                    % (b["title"], b["title"], b["author"], b["time"], b["intro"], b["title"], dds))
            return 200, "text/html; charset=gbk", page.encode("gbk")
        i = int(parts[3].split(".")[0]) - 1001 if len(parts) == 4 and parts[3].split(".")[0].isdigit() else -1
        if 0 <= i < len(b["chapters"]):
            page = ('<html><head><title>%s</title></head><body><div class="bookname"><h1>%s</h1></div>\n'
                    '<div id="content">%s</div>\n<div class="bd300"></div></body></html>'
                    % (b["chapters"][i][0], b["chapters"][i][0], text_html(b["chapters"][i][1])))
            return 200, "text/html; charset=gbk", page.encode("gbk")
    return 404, "text/plain", b"not found"


def site_xxbiquge(path, q):
    """www.xxbiquge.com: search, book pages with og: meta tags, chapter pages and covers, in UTF-8."""
    parts = [p for p in path.split("/") if p]
    if parts == ["search.php"]:
        items = ""
        for b in books("xxbiquge"):
            if q and q in b["title"]:
                url = "https://www.xxbiquge.com/%s/" % b["id"]
                items += ('<div class="result-item result-game-item">\n<div class="result-game-item-pic">'
                          '<a cpos="img" href="%s"><img src="https://www.xxbiquge.com/cover/%s.jpg" /></a></div>\n'
                          '<div class="result-game-item-detail"><h3><a cpos="title" href="%s" title="%s" target="_blank">'
                          '<span>%s</span></a></h3></div>\n</div>\n' % (url, b["id"], url, b["title"], b["title"]))
        page = ('<html><head><title>搜索</title></head><body>\n<div class="result-list">\n' + items +
                '</div>\n<div class="search-result-page"></div>\n</body></html>')
        return 200, "text/html; charset=utf-8", page.encode("utf-8")
    for b in books("xxbiquge"):
        if parts == ["cover", b["id"] + ".jpg"]:
            return 200, "image/jpeg", open(os.path.join(HERE, "cover.jpg"), "rb").read()
        if parts[:1] != [b["id"]]:
            continue
        if len(parts) == 1:
            meta = [("og:description", b["intro"]), ("og:image", "https://www.xxbiquge.com/cover/%s.jpg" % b["id"]),
                    ("og:novel:book_name", b["title"]), ("og:novel:author", b["author"]),
                    ("og:novel:status", b["status"]), ("og:novel:update_time", b.get("time")),
                    ("og:novel:latest_chapter_name", b["chapters"][-1][0])]
            dds = "".join('<dd><a href="/%s/%d.html">%s</a></dd>\n' % (b["id"], i + 1, c[0]) for i, c in enumerate(b["chapters"]))
            page = ('<html><head>\n' + "".join('<meta property="%s" content="%s"/>\n' % m for m in meta if m[1]) +
                    '<title>%s</title></head><body>\n<div id="list"><dl>\n<dt>《%s》正文</dt>\n%s</dl></div>\n</body></html>'
                    % (b["title"], b["title"], dds))
            return 200, "text/html; charset=utf-8", page.encode("utf-8")
        i = int(parts[1].split(".")[0]) - 1 if len(parts) == 2 and parts[1].split(".")[0].isdigit() else -1
        if 0 <= i < len(b["chapters"]):
            page = ('<html><head><title>%s</title></head><body><h1>%s</h1>\n<div id="content">%s</div>\n</body></html>'
                    % (b["chapters"][i][0], b["chapters"][i][0], text_html(b["chapters"][i][1])))
            return 200, "text/html; charset=utf-8", page.encode("utf-8")
    return 404, "text/plain", b"not found"


def site_clewx(path):
    """www.clewx.com (追书网): book pages with og: meta tags and the catalog in div.con, chapter pages and covers, in UTF-8."""
    parts = [p for p in path.split("/") if p]
    for b in books("clewx"):
        if parts == ["cover", b["id"] + ".jpg"]:
            return 200, "image/jpeg", open(os.path.join(HERE, "cover.jpg"), "rb").read()
        if parts == ["book", b["id"] + ".html"]:
            dds = "".join('<dd><a href="%s" target="_blank">%s</a></dd>\n' % (chapter_url("clewx", b, i + 1), c[0]) for i, c in enumerate(b["chapters"]))
            page = ('<html><head>\n<meta property="og:title" content="%s"/> \n<meta property="og:description" content="%s"/>\n'
                    '<meta property="og:image" content="https://www.clewx.com/cover/%s.jpg"/>\n'
                    '<meta name="og:novel:update_time" content="%s"/> \n<title>%s</title></head><body>\n'
                    '<div class="con">\n<dl>\n%s</dl>\n<a name="gobottom"> </a>\n</div>\n</body></html>'
                    % (b["title"], b["intro"], b["id"], b["time"].replace("-", "/"), b["title"], dds))
            return 200, "text/html; charset=utf-8", page.encode("utf-8")
        for i, c in enumerate(b["chapters"]):
            if parts == ["book", "%s_%d.html" % (b["id"], i + 1)]:
                page = ('<html><head><title>%s</title></head><body><div class="con_wrap"><h1>%s</h1>\n'
                        '<div class="content fz14">%s</div>\n<div class="page"></div></div></body></html>'
                        % (c[0], c[0], text_html(c[1])))
                return 200, "text/html; charset=utf-8", page.encode("utf-8")
    return 404, "text/plain", b"not found"


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_CONNECT(self):
        host = self.path.split(":")[0]
        if host not in HOSTS:
            self.send_error(502, "unknown host")
            return
        self.send_response(200, "Connection established")
        self.end_headers()
        Handler(self.server.tls.wrap_socket(self.connection, server_side=True), self.client_address, self.server)
        self.close_connection = True

    def do_GET(self):
        self.answer(b"")

    def do_POST(self):
        self.answer(self.rfile.read(int(self.headers.get("Content-Length") or 0)))

    def answer(self, body):
        u = urlsplit(self.path)
        host = (u.netloc or self.headers.get("Host", "")).split(":")[0]
        form = parse_qs(u.query)
        form.update(parse_qs(body.decode("utf-8", "replace")))
        q = (form.get("q") or form.get("keyword") or [""])[0]
        if host == "update.example" and u.path == "/Happy.xml":
            status, ctype, data = 200, "application/xml", open(os.path.join(HERE, "Happy.xml"), "rb").read()
        elif host == "sou.xanbhx.com" and u.path == "/search":
            status, ctype, data = search_xanbhx(q, (form.get("siteid") or [""])[0])
        elif host == "www.23us.cc":
            status, ctype, data = site_23us(u.path)
        elif host == "www.xxbiquge.com":
            status, ctype, data = site_xxbiquge(u.path, q)
        elif host == "www.clewx.com":
            status, ctype, data = site_clewx(u.path)
        else:
            status, ctype, data = 502, "text/plain", b"unknown host"
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        if ctype.startswith("text/") and "gzip" in self.headers.get("Accept-Encoding", ""):
            data = gzip.compress(data)
            self.send_header("Content-Encoding", "gzip")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8118
    certs = sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "..", "..", "var", "certs")
    ca, key, crt = make_certs(certs)
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.daemon_threads = True
    server.tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    server.tls.load_cert_chain(crt, key)
    print("sites stand-in on 127.0.0.1:%d, authority %s" % (port, os.path.abspath(ca)), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
