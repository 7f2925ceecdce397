# Stand-in for the two online dictionaries the program queries (the Zargan and
# Babylon lookup pages). Reached as an HTTP proxy through http_proxy; answers
# from a small Turkish/English word list in the page shapes their parsers cut.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, parse_qs
from html import escape

PAIRS = [
    ("kitap", ["book"]),
    ("ev", ["house", "home"]),
    ("elma", ["apple"]),
    ("kedi", ["cat"]),
    ("su", ["water"]),
    ("merhaba", ["hello"]),
    ("sözlük", ["dictionary"]),
    ("okul", ["school"]),
    ("köpek", ["dog"]),
    ("güneş", ["sun"]),
    ("çiçek", ["flower"]),
    ("ağaç", ["tree"]),
]

WORDS = {}
for tr, ens in PAIRS:
    WORDS.setdefault(tr, []).extend(ens)
    for en in ens:
        WORDS.setdefault(en, []).append(tr)


def zargan_page(word):
    body = "<h1>Sözlük</h1>\r\n<p>Aranan: %s</p>\r\n" % escape(word)
    meanings = WORDS.get(word)
    if meanings:
        rows = ["<tr><th>#</th><th>Sözcük</th><th>Anlam</th></tr>"]
        for i, m in enumerate(meanings, 1):
            rows.append('<tr><td class="ka">%d</td><td>%s</td><td>%s</td></tr>'
                        % (i, escape(word), escape(m)))
        body += ('<table class="zr" width="100%">\r\n' + "\r\n".join(rows)
                 + "\r\n</table>\r\n<br>\r\n")
    else:
        body += "<p>Sonuç yok.</p>\r\n"
    body += "<p>Çevrimiçi sözlük yerel sunucusu, deneme sayfası.</p>\r\n"
    page = ("<html><head><title>Sözlük</title></head><body>\r\n%s</body></html>"
            % body)
    return page.encode("cp1254"), "text/html; charset=windows-1254"


def babylon_page(word):
    body = '<div class="top">Online dictionary</div>\r\n'
    meanings = WORDS.get(word)
    if meanings:
        body += ('<div class="definition"><b>%s</b><br>\r\n%s\r\n</div>\r\n'
                 % (escape(word),
                    "<br>\r\n".join("%d. %s" % (i, escape(m))
                                    for i, m in enumerate(meanings, 1))))
    else:
        body += '<div class="none">No results.</div>\r\n'
    body += '<div class="bottom">Local test server</div>\r\n'
    page = ('<html><head><meta charset="utf-8"><title>Dictionary</title></head>'
            "<body>\r\n%s</body></html>" % body)
    return page.encode("utf-8"), "text/html; charset=utf-8"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query, encoding="utf-8")
        host = (url.hostname or "").lower()
        if host == "www.zargan.com" and url.path == "/sozluk.asp":
            make, key = zargan_page, "Sozcuk"
        elif host == "info.babylon.com" and url.path == "/cgi-bin/info.cgi":
            make, key = babylon_page, "word"
        else:
            self.send_error(404)
            return
        word = query.get(key, [""])[0].strip().lower()
        data, ctype = make(word)
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8642
    server = HTTPServer(("127.0.0.1", port), Handler)
    print("dictserver listening on 127.0.0.1:%d" % port, flush=True)
    server.serve_forever()
