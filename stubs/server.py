# Stand-in for the sign-in web service and the driver download server, used by the
# Administration program. Usage: python3 server.py PORT FOLDER  (binds 127.0.0.1:PORT)
# GET /NAME serves FOLDER/NAME; POST answers form field "fun" with JSON.
import json
import os
import random
import secrets
import sys
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

accounts = {}  # phone or e-mail -> {"userid", "password"}
codes = {}     # phone or e-mail -> last code sent


def answer(ok, reason, data=None, code="0"):
    return {"Success": "true" if ok else "false", "ResultCode": code if ok else "1",
            "Reason": reason, "data": data or {}}


def send_code(account):
    if not account:
        return answer(False, "账号为空")
    code = "%06d" % random.randint(0, 999999)
    codes[account] = code
    print("code for %s: %s" % (account, code), flush=True)
    return answer(True, "发送成功", {"code": code})


def handle(f):
    fun = f.get("fun", "")
    if fun in ("sendSignUpSms", "SendSMSVerifycode"):
        return send_code(f.get("phone", ""))
    if fun in ("sendEmailCode", "SendVerifycodeRetrievePwdEmail"):
        return send_code(f.get("email", ""))
    if fun == "register":
        account = f.get("phone", "") if f.get("accountType") == "1" else f.get("email", "")
        if not account or codes.get(account) != f.get("code"):
            return answer(False, "验证码错误")
        if account in accounts:
            return answer(False, "账号已存在")
        accounts[account] = {"userid": str(len(accounts) + 1), "password": f.get("password", "")}
        return answer(True, "注册成功")
    if fun == "login":
        account = f.get("phone", "") if f.get("accountType") == "1" else f.get("email", "")
        user = accounts.get(account)
        if user is None or user["password"] != f.get("password"):
            return answer(False, "账号或密码错误")
        is_phone = f.get("accountType") == "1"
        return answer(True, "登录成功", {
            "userid": user["userid"], "username": account,
            "phone": account if is_phone else "", "email": "" if is_phone else account,
            "token": secrets.token_hex(16), "head_pic": ""})
    if fun == "UpdatePassword":
        account = f.get("phone", "") if f.get("accountType") == "Phone" else f.get("email", "")
        if account not in accounts:
            return answer(False, "账号不存在")
        if codes.get(account) != f.get("code"):
            return answer(False, "验证码错误")
        accounts[account]["password"] = f.get("newPwd", "")
        return answer(True, "修改成功")
    return answer(False, "未知的 fun: %s" % fun)


class Handler(SimpleHTTPRequestHandler):
    # GET: SimpleHTTPRequestHandler serves files under FOLDER only (404 when absent).
    def list_directory(self, path):
        self.send_error(404)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        fields = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        reply = json.dumps(handle(fields), ensure_ascii=False).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)


if __name__ == "__main__":
    port, folder = int(sys.argv[1]), os.path.abspath(sys.argv[2])
    server = ThreadingHTTPServer(("127.0.0.1", port),
                                 lambda *a: Handler(*a, directory=folder))
    print("serving %s on 127.0.0.1:%d" % (folder, port), flush=True)
    server.serve_forever()
