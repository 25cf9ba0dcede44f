#!/usr/bin/env python3
"""Stand-in for AliZon's servers on 127.0.0.1:8931; not the real services.

- Sign-in service, /login.php?email=&password=: checks accounts.txt (email, password, full name,
  tab-separated) and answers "OK", the full name, "Trial" and the trial's end date, one a line, or
  "Refused". A trial ended yesterday unless /trial?email=&end=yyyy-MM-dd, a call that only tests and
  tries make, sets that account's end date for the life of the server.
- Ad server, /ads/<file>: the ad list (AdsInSoftware.txt) and its blank placeholder pictures.
- Mail relay, /doar.php?emailto=&emailsubject=&emailmessage=&emailfrom=: writes each message to
  relay.log beside this file instead of mailing it.

With a command after its name, it serves while that command runs and exits with its code.
"""
import datetime, os, subprocess, sys, threading
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs

HERE = os.path.dirname(os.path.abspath(__file__))
END_DATES = {}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        ad = os.path.join(HERE, "ads", os.path.basename(url.path))
        if url.path == "/login.php":
            self.answer(self.log_in(query.get("email", ""), query.get("password", "")))
        elif url.path == "/trial":
            END_DATES[query["email"]] = query["end"]
            self.answer("OK")
        elif url.path == "/doar.php":
            with open(os.path.join(HERE, "relay.log"), "a") as log:
                log.write("To: %s\nFrom: %s\nSubject: %s\n%s\n.\n" % (query.get("emailto"), query.get("emailfrom"),
                          query.get("emailsubject"), query.get("emailmessage")))
            self.answer("Sent")
        elif url.path.startswith("/ads/") and os.path.isfile(ad):
            with open(ad, "rb") as f:
                self.answer(f.read())
        else:
            self.send_error(404)

    def log_in(self, email, password):
        with open(os.path.join(HERE, "accounts.txt")) as accounts:
            for line in accounts:
                fields = line.rstrip("\n").split("\t")
                if fields[:2] == [email, password]:
                    yesterday = (datetime.date.today() - datetime.timedelta(days=1)).isoformat()
                    return "OK\n%s\nTrial\n%s" % (fields[2], END_DATES.get(email, yesterday))
        return "Refused"

    def answer(self, body):
        body = body.encode() if isinstance(body, str) else body
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", 8931), Handler)
    if len(sys.argv) == 1:
        server.serve_forever()
    threading.Thread(target=server.serve_forever, daemon=True).start()
    sys.exit(subprocess.call(sys.argv[1:]))
