# HTTP server for the tests: /empty serves an empty body, /fail a 404, /slow its bytes over about 12 seconds.
# It is also a proxy that asks for a user (Basic) and prints each request that it takes, with the user.
import http.server, time, sys, base64
class H(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.startswith("http://"):
            if not self.headers["Proxy-Authorization"]:
                self.send_response(407); self.send_header("Proxy-Authenticate", 'Basic realm="proxy"')
                self.send_header("Content-Length", "0"); self.end_headers(); return
            user = base64.b64decode(self.headers["Proxy-Authorization"][6:]).decode().split(":")[0]
            print("proxied", user, self.path, flush=True)
        body = b"" if "empty" in self.path else b"language-data\n" * 8
        self.send_response(200 if "fail" not in self.path else 404)
        self.send_header("Content-Length", str(len(body))); self.end_headers()
        for i in range(0, len(body), 14):
            if "slow" in self.path: time.sleep(1.5)
            self.wfile.write(body[i:i + 14]); self.wfile.flush()
    def log_message(self, *a): pass
http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), H).serve_forever()
