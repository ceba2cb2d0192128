#!/usr/bin/env python3
"""Stand-in for the web sites that WordPress Auto Poster reads: Google and Bing search, ezinearticles.com,
articlecity.com, goarticles.com, Yahoo Answers, the authority sites, YouTube and the link feed.

The program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT). Pages are kept as files in
pages/<host>/<path and query, URL-quoted into one file name>; searches look through those files for the quoted phrase on the
site: asked for. Anything else is answered 404.
Usage: server.py [PORT] (default 8089)
"""
import html
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, quote, unquote, urlsplit

PAGES = os.path.join(os.path.dirname(os.path.abspath(__file__)), "pages")


def find(phrase, site, prefix=""):
    """URL and title of every stored page on site (or its subdomains) whose text holds phrase, case ignored."""
    found = []
    for host in sorted(os.listdir(PAGES)):
        if host != site and not host.endswith("." + site):
            continue
        for name in sorted(os.listdir(os.path.join(PAGES, host))):
            if not name.startswith(prefix):
                continue
            with open(os.path.join(PAGES, host, name), encoding="utf-8") as f:
                text = f.read()
            if phrase.lower() in text.lower():
                title = re.search(r"<title>(.*?)</title>", text, re.S)
                found.append(("http://%s/%s" % (host, unquote(name)), title.group(1) if title else host))
    return found


def terms(q):
    phrase = re.search(r'"([^"]*)"', q)
    site = re.search(r"site:(\S+)", q)
    return (phrase.group(1) if phrase else q.strip()), (site.group(1).lower() if site else "")


def google(query):
    q = parse_qs(query).get("q", [""])[0]
    found = find(*terms(q))
    if not found:
        return "<html><body><p>Your search - <b>%s</b> - did not match any documents.</p></body></html>" % html.escape(q)
    rows = "".join('<li class="g"><h3 class="r"><a href="/url?q=%s">%s</a></h3></li>' % (url, html.escape(title))
                   for url, title in found)
    return "<html><body><ol>%s</ol></body></html>" % rows


def bing(query):
    q = parse_qs(query).get("q", [""])[0]
    items = "".join("<item><title>%s</title><link>%s</link><description></description></item>"
                    % (html.escape(title), html.escape(url)) for url, title in find(*terms(q)))
    return ('<?xml version="1.0" encoding="utf-8" ?><rss version="2.0"><channel><title>Bing: %s</title>'
            "<link>http://www.bing.com/search?q=%s</link><description>Search results</description>"
            "<copyright>Copyright (c) Bing</copyright>%s</channel></rss>" % (html.escape(q), quote(q), items))


def youtube(query):
    phrase, _ = terms(parse_qs(query).get("search_query", [""])[0])
    found = find(phrase, "www.youtube.com", "watch")
    if not found:
        return "<html><body><p>No video results for %s</p></body></html>" % html.escape(phrase)
    rows = "".join('<li><div class="yt-lockup-thumbnail"><a href="%s"><span class="yt-thumb-default">%s</span></a></div></li>'
                   % (url[len("http://www.youtube.com"):], html.escape(title)) for url, title in found)
    return "<html><body><ol>%s</ol></body></html>" % rows


SEARCHES = {("www.google.com", "/search"): google, ("www.bing.com", "/search"): bing,
            ("www.youtube.com", "/results"): youtube}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        search = SEARCHES.get((host, url.path))
        if search:
            return self.answer(200, search(url.query))
        name = url.path.lstrip("/") + ("?" + url.query if url.query else "")
        if name == "" or name.endswith("/"):
            name += "index.html"
        path = os.path.join(PAGES, host, quote(name, safe=""))
        if not os.path.isfile(path):
            return self.answer(404, "<html><body>Not Found</body></html>")
        with open(path, encoding="utf-8") as f:
            self.answer(200, f.read())

    def answer(self, status, text):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
