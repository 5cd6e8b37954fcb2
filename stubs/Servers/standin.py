#!/usr/bin/python3
"""Stand-in, on this machine, for the outside servers Shepherd's Staff Central talks to:

- the maker's WebTools web service (SSWS: SOAP 1.1 over HTTP, as WCF's BasicHttpBinding sends it) at
  http://127.0.0.1:PORT/SSWebService.svc. It keeps customer accounts, databases and the data uploaded to
  them in STATE/ssws.json and answers from that. It holds no product catalogue and no support contracts:
  version questions answer "nothing newer" and a registered account's support answers "not active".
- the WebTools site's batch entry (attendance and offering batches that members enter online), as
  POST /webtools/batch with a JSON batch; SSWS then lists and hands out the stored batches.
- Vanco's online giving web service (what SS_Vanco calls: POST /cgi-bin/ws2.vps with a <VancoWS> request, Login
  and EFTTransactionFundHistory), answered from the transactions stored in STATE/ssws.json; a giver's transaction is
  stored by POST /vanco/transaction with a JSON transaction (as Vanco takes it when someone gives online).
- the Unite people API at http://127.0.0.1:PORT/ss-api/v1/db/<database>/people (PUT stores, GET .../updated
  gives back what is stored).
- an SMTP server (Debian's python3-aiosmtpd) that keeps each message as a .eml file in STATE/mail, and an
  FTP server (Debian's python3-pyftpdlib, explicit TLS) over STATE/ftp that takes any sign-in.

usage: standin.py [STATE_DIR]; ports from SS_STANDIN_HTTP (8731), SS_STANDIN_SMTP (2525), SS_STANDIN_FTP (2121).
"""
import json, os, sys, threading, time, uuid, re, subprocess
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from xml.etree import ElementTree as ET
from xml.sax.saxutils import escape

STATE = os.path.abspath(sys.argv[1] if len(sys.argv) > 1 else os.path.expanduser("~/.ss-standin"))
HTTP_PORT = int(os.environ.get("SS_STANDIN_HTTP", "8731"))
SMTP_PORT = int(os.environ.get("SS_STANDIN_SMTP", "2525"))
FTP_PORT = int(os.environ.get("SS_STANDIN_FTP", "2121"))
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
lock = threading.Lock()

# WebToolsReturnValues of SS_WebTools.cs
FAILED, SUCCESS, SUPPORT_EXPIRED, ALREADY_REGISTERED, DB_NOT_FOUND = 0, 1, 4, 5, 6
ACCOUNT_NOT_FOUND, OTHER_ACCOUNT, NO_ATT_BATCHES, NO_OFF_BATCHES = 10, 12, 20, 21
NO_DATE = "0001-01-01T00:00:00"


def load():
    try:
        with open(os.path.join(STATE, "ssws.json")) as f:
            return json.load(f)
    except FileNotFoundError:
        return {"customers": {}, "databases": {}, "batches": [], "unite": {}}


def save(db):
    tmp = os.path.join(STATE, "ssws.json.tmp")
    with open(tmp, "w") as f:
        json.dump(db, f, indent=1)
    os.replace(tmp, os.path.join(STATE, "ssws.json"))


def token():
    return uuid.uuid4().hex.upper()


def customer(db, web_token):
    return next((c for c in db["customers"].values() if c["token"] == web_token), None)


def records(xml):
    """The upload XML: <Table GUID="database token"><R N="1"><Field>value</Field>...</R>...</Table>."""
    root = ET.fromstring(re.sub(r"^\s*<\?xml[^>]*\?>", "", xml))
    rows = [{c.tag: (c.text or "") for c in r} for r in root.iter("R")]
    return root.tag, root.get("GUID", ""), rows


def xml_rows(tag, guid, rows):
    out = ['<?xml version="1.0" encoding="utf-16"?><!--XML-FORMAT-VERSION 1.0--><%s GUID="%s">' % (tag, escape(guid))]
    for n, row in enumerate(rows, 1):
        out.append('<R N="%d">%s</R>' % (n, "".join("<%s>%s</%s>" % (k, escape(str(v)), k) for k, v in row.items())))
    return "".join(out + ["</%s>" % tag])


# The record keys of uploads whose first field is not their own ID (frmWebToolsSend's field lists).
KEYS = {"Person": ["PID"], "AttEventEnrollee": ["EID", "PID"]}


# --- SSWS operations: each takes the request's parameters (by name) and returns (result, {ref parameter: value})
def op_GetCurrentProductVersionAndFeaturePack(db, p):
    return False, {"strLatestProductVersion": "", "strLatestFeaturePackVersion": "", "strError": ""}


def op_RegisterCustomerAccount(db, p):
    acct, order = p["strCPHARAccount"].strip(), p["strOrderOrInvoiceNumber"].strip()
    c = db["customers"].setdefault(acct, {"token": token(), "order": order, "registered": time.strftime("%Y-%m-%dT%H:%M:%S")})
    if c["order"] != order:
        return False, {"bSupportIsActive": False, "bNoSupportContractFound": True, "dteContractEndDate": NO_DATE,
                       "strCustomerWebToken": "", "strError": "The order number does not belong to this account."}
    return True, {"bSupportIsActive": False, "bNoSupportContractFound": False, "dteContractEndDate": NO_DATE,
                  "strCustomerWebToken": c["token"], "strError": ""}


def op_CheckSupportContractStatus(db, p):
    c = db["customers"].get(p["strCPHARAccount"].strip())
    if c is None or c["token"] != p["strCustomerWebToken"]:
        return ACCOUNT_NOT_FOUND, {"dteContractEndDate": NO_DATE, "strError": ""}
    return SUPPORT_EXPIRED, {"dteContractEndDate": NO_DATE, "strError": ""}


def op_RegisterDatabase(db, p):
    if customer(db, p["strCustomerWebToken"]) is None:
        return ACCOUNT_NOT_FOUND, {"strDatabaseToken": "", "strError": "Customer account not found."}
    for tok, d in db["databases"].items():
        if d["guid"] == p["strChurchDatabaseID"]:
            if d["customer"] != p["strCustomerWebToken"]:
                return OTHER_ACCOUNT, {"strDatabaseToken": "", "strError": "The database is registered under another account."}
            return ALREADY_REGISTERED, {"strDatabaseToken": tok, "strError": ""}
    tok = token()
    db["databases"][tok] = {"guid": p["strChurchDatabaseID"], "customer": p["strCustomerWebToken"], "inactive": False,
                            "church": {k: p[k] for k in p if k.startswith(("strChurch", "strAtt")) and k != "strChurchDatabaseID"}, "tables": {}}
    return SUCCESS, {"strDatabaseToken": tok, "strError": ""}


def database(db, p):
    if customer(db, p["strCustomerWebToken"]) is None:
        return ACCOUNT_NOT_FOUND, None
    d = db["databases"].get(p["strDatabaseWebToken"])
    if d is None or d["customer"] != p["strCustomerWebToken"]:
        return DB_NOT_FOUND, None
    return SUCCESS, d


def op_CheckDatabaseStatus(db, p):
    rc, d = database(db, p)
    return rc, {"bIsInactive": bool(d and d["inactive"]), "strError": ""}


def op_ActivateDatabase(db, p, inactive=False):
    rc, d = database(db, p)
    if d is not None:
        d["inactive"] = inactive
    return rc, {"strError": ""}


def op_DeactivateDatabase(db, p):
    return op_ActivateDatabase(db, p, True)


def upload(db, p):
    """Update*: stores each record of the upload under its table, replacing the one with the same key (KEYS, else
    the first field)."""
    tag, guid, rows = records(p["strXML"])
    d = db["databases"].get(guid)
    if d is None:
        return DB_NOT_FOUND, {"strXML": p["strXML"], "strError": "Database not found."}
    if d["inactive"]:
        return 7, {"strXML": p["strXML"], "strError": "Database is inactive."}
    table = d["tables"].setdefault(tag, {})
    for row in rows:
        key = "|".join(row.get(k, "") for k in KEYS[tag]) if tag in KEYS else next(iter(row.values()), "")
        table[key] = row
    return SUCCESS, {"strXML": p["strXML"], "strError": ""}


for name in ("ChurchInformation", "AttendanceEvents", "ContributionFunds", "EventEnrollees", "Contributors", "People", "UserSecurity"):
    globals()["op_Update" + name] = upload


def op_DeleteContributorsForDatabase(db, p):
    d = db["databases"].get(p["strDatabaseWebToken"])
    if d is None:
        return DB_NOT_FOUND, {"strError": "Database not found."}
    for tag in [t for t in d["tables"] if t.lower().startswith("contributor")]:
        d["tables"][tag] = {}
    return SUCCESS, {"strError": ""}


def op_ProcessRecordDeletions(db, p):
    """Each deletion names a record (RID) and its type (T: SS_WebTools' gucWTIDType... codes)."""
    tag, guid, rows = records(p["strXML"])
    d = db["databases"].get(guid)
    if d is None:
        return DB_NOT_FOUND, {"strXML": p["strXML"], "strError": "Database not found."}
    tables = {"P": "Person", "CF": "ContributionFund", "AE": "AttEvent", "U": "UserSecurity"}
    for row in rows:
        d["tables"].get(tables.get(row.get("T", ""), ""), {}).pop(row.get("RID", ""), None)
    return SUCCESS, {"strXML": p["strXML"], "strError": ""}


LIST_TAGS = {"ATT": ["WBID", "EID", "EName", "UID", "Msg", "EDate", "Ready", "SDate"],
             "OFF": ["WBID", "UID", "Msg", "BDate", "Ready", "SDate"]}


def batch_list(db, p, kind):
    which = int(p["intWhichBatches"])  # SS_WebTools.WebToolsBatchQueryFlags
    found = [b for b in db["batches"] if b["db"] == p["strChurchDatabaseToken"] and b["kind"] == kind and (
        which == 0 or (which == 1 and not b.get("SDate")) or (which == 2 and b.get("Ready", True) and not b.get("SDate"))
        or (which == 3 and not b.get("Ready", True)) or (which == 4 and b.get("SDate")))]
    if not found:
        return (NO_ATT_BATCHES if kind == "ATT" else NO_OFF_BATCHES), {"strXML": "", "strError": ""}
    rows = [{t: b.get(t, "") for t in LIST_TAGS[kind]} for b in found]
    return SUCCESS, {"strXML": xml_rows("Batches", p["strChurchDatabaseToken"], rows), "strError": ""}


def batch_detail(db, p, kind):
    b = next((b for b in db["batches"] if b["db"] == p["strChurchDatabaseToken"] and b["kind"] == kind and b["WBID"] == int(p["intWebBatchID"])), None)
    if b is None:
        return FAILED, {"strXML": "", "strError": "Batch not found."}
    return SUCCESS, {"strXML": xml_rows("Batch", p["strChurchDatabaseToken"], [dict({"WBID": b["WBID"]}, **r) for r in b["rows"]]), "strError": ""}


def batch_synced(db, p, kind):
    b = next((b for b in db["batches"] if b["db"] == p["strDatabaseWebToken"] and b["kind"] == kind and b["WBID"] == int(p["intWebBatchID"])), None)
    if b is None:
        return FAILED, {"strError": "Batch not found."}
    b["SDate"] = p["dteSyncDateTime"]
    return SUCCESS, {"strError": ""}


op_GetAttendanceBatchListXML = lambda db, p: batch_list(db, p, "ATT")
op_GetOfferingBatchListXML = lambda db, p: batch_list(db, p, "OFF")
op_GetAttendanceBatchDetailXML = lambda db, p: batch_detail(db, p, "ATT")
op_GetOfferingBatchDetailXML = lambda db, p: batch_detail(db, p, "OFF")
op_SetAttendanceBatchSyncDate = lambda db, p: batch_synced(db, p, "ATT")
op_SetOfferingBatchSyncDate = lambda db, p: batch_synced(db, p, "OFF")


# --- Vanco: sessions for any user ID and password given, and the transactions posted for each client ID
VANCO_TAGS = ["TransactionRef", "CustomerID", "CustomerRef", "PaymentMethodRef", "Credit", "DepositDate", "ProcessDate", "SettlementDate"]


def vanco_request(db, xml):
    v = db.setdefault("vanco", {"sessions": {}, "transactions": []})
    req = ET.fromstring(xml)
    kind, rv = req.findtext("Auth/RequestType", ""), {c.tag: (c.text or "") for c in req.iterfind("Request/RequestVars/*")}

    def error(code, text):
        return "<Errors><Error><ErrorCode>%d</ErrorCode><ErrorDescription>%s</ErrorDescription></Error></Errors>" % (code, escape(text))
    if kind == "Login":
        if not rv.get("UserID") or not rv.get("Password"):
            body = error(378, "Invalid login")
        else:
            sid = token()
            v["sessions"][sid] = rv["UserID"]
            body = "<SessionID>%s</SessionID>" % sid
    elif kind == "EFTTransactionFundHistory":
        if req.findtext("Auth/SessionID", "") not in v["sessions"]:
            body = error(380, "Invalid session ID")
        elif not any(t["ClientID"] == rv.get("ClientID") for t in v["transactions"]):
            body = error(381, "Invalid client ID")
        else:
            found = [t for t in v["transactions"] if t["ClientID"] == rv["ClientID"] and rv.get("FromDate", "") <= t["ProcessDate"][:10] <= rv.get("ToDate", "9999")]
            body = "<Transactions>%s</Transactions>" % "".join("<Transaction>%s<Funds>%s</Funds></Transaction>" % (
                "".join("<%s>%s</%s>" % (k, escape(str(t[k])), k) for k in VANCO_TAGS),
                "".join("<Fund>%s</Fund>" % "".join("<%s>%s</%s>" % (k, escape(str(x)), k) for k, x in f.items()) for f in t["Funds"])) for t in found)
    else:
        body = error(999, "The stand-in does not answer " + kind)
    return "<VancoWS><Auth><RequestType>%s</RequestType><RequestID>%s</RequestID><Version>2</Version></Auth><Response>%s</Response></VancoWS>" % (
        escape(kind), escape(req.findtext("Auth/RequestID", "")), body)


def value(v):
    if isinstance(v, bool):
        return "true" if v else "false"
    return escape(str(v))


class Handler(BaseHTTPRequestHandler):
    def reply(self, code, body, ctype="text/xml; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def body(self):
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def unite(self):
        m = re.match(r"^/ss-api/v1/db/([^/]+)/people(/updated)?$", self.path)
        if not m:
            return None
        if not self.headers.get("Authorization", "").startswith("Token token=") or len(self.headers["Authorization"]) <= 12:
            self.reply(401, "missing token", "text/plain")
            return True
        return m.group(1)

    def do_GET(self):
        guid = self.unite()
        if guid is True:
            return
        if guid and self.path.endswith("/updated"):
            with lock:
                people = list(load()["unite"].get(guid, {}).values())
            return self.reply(200, json.dumps({"people": people}, separators=(",", ":")), "application/json")
        self.reply(200 if self.path.startswith("/SSWebService.svc") else 404, "")

    def do_PUT(self):
        guid = self.unite()
        if guid is True:
            return
        if not guid or self.path.endswith("/updated"):
            return self.reply(404, "")
        try:
            people = json.loads(self.body().decode("utf-8"))["people"]
        except (ValueError, KeyError) as e:
            return self.reply(400, "bad people document: %s" % e, "text/plain")
        with lock:
            db = load()
            stored = db["unite"].setdefault(guid, {})
            for person in people:
                stored[str(person.get("personId", len(stored)))] = person
            save(db)
        self.reply(200, "", "text/plain")

    def do_POST(self):
        if self.path == "/webtools/batch":
            return self.enter_batch()
        if self.path == "/vanco/transaction":
            return self.enter_vanco_transaction()
        if self.path.startswith("/cgi-bin/ws2.vps"):
            with lock:
                db = load()
                try:
                    answer = vanco_request(db, self.body().decode("ascii"))
                except ET.ParseError as e:
                    return self.reply(400, "bad request: %s" % e, "text/plain")
                save(db)
            return self.reply(200, answer)
        if not self.path.startswith("/SSWebService.svc"):
            return self.reply(404, "")
        try:
            env = ET.fromstring(self.body())
            call = env.find("{%s}Body" % SOAP)[0]
            name = call.tag.split("}")[-1]
            params = {c.tag.split("}")[-1]: (c.text or "") for c in call}
            op = globals().get("op_" + name)
            if op is None:
                raise KeyError("The stand-in does not answer " + name)
            with lock:
                db = load()
                result, refs = op(db, params)
                save(db)
        except Exception as e:
            fault = '<s:Fault><faultcode>s:Client</faultcode><faultstring>%s</faultstring></s:Fault>' % escape(str(e))
            return self.reply(500, '<s:Envelope xmlns:s="%s"><s:Body>%s</s:Body></s:Envelope>' % (SOAP, fault))
        parts = "".join("<%s>%s</%s>" % (k, value(v), k) for k, v in refs.items())
        self.reply(200, '<s:Envelope xmlns:s="%s"><s:Body><%sResponse xmlns="http://tempuri.org/"><%sResult>%s</%sResult>%s</%sResponse></s:Body></s:Envelope>'
                   % (SOAP, name, name, value(result), name, parts, name))

    def enter_batch(self):
        """A batch as the WebTools site takes it: {"db": token, "kind": "ATT"|"OFF", header tags..., "rows": [{tag: value}]}."""
        try:
            batch = json.loads(self.body().decode("utf-8"))
            assert batch["kind"] in LIST_TAGS and isinstance(batch["rows"], list)
        except (ValueError, KeyError, AssertionError) as e:
            return self.reply(400, "bad batch: %s" % e, "text/plain")
        with lock:
            db = load()
            if batch["db"] not in db["databases"]:
                return self.reply(404, "database not registered", "text/plain")
            batch["WBID"] = 1 + max([b["WBID"] for b in db["batches"]] or [0])
            batch.setdefault("Ready", True)
            db["batches"].append(batch)
            save(db)
        self.reply(200, json.dumps({"WBID": batch["WBID"]}), "application/json")

    def enter_vanco_transaction(self):
        """{"ClientID", "CustomerID", "Funds": [{"FundID", "FundName", "FundAmount"[, "FundTransactionFee", "FundNote"]}][, "ProcessDate": "YYYY-MM-DD",
        "CustomerRef", "PaymentMethodRef", "Credit", "DepositDate", "SettlementDate"]}; the reply names its TransactionRef."""
        try:
            t = json.loads(self.body().decode("utf-8"))
            assert t["ClientID"] and t["CustomerID"] and t["Funds"] and all(f["FundID"] and f["FundName"] and f["FundAmount"] for f in t["Funds"])
        except (ValueError, KeyError, TypeError, AssertionError) as e:
            return self.reply(400, "bad transaction: %s" % e, "text/plain")
        with lock:
            db = load()
            v = db.setdefault("vanco", {"sessions": {}, "transactions": []})
            t["TransactionRef"] = 1 + max([x["TransactionRef"] for x in v["transactions"]] or [0])
            t.setdefault("ProcessDate", time.strftime("%Y-%m-%d"))
            for k, d in (("CustomerRef", t["CustomerID"]), ("PaymentMethodRef", ""), ("Credit", "N"), ("DepositDate", t["ProcessDate"]), ("SettlementDate", t["ProcessDate"])):
                t.setdefault(k, d)
            v["transactions"].append(t)
            save(db)
        self.reply(200, json.dumps({"TransactionRef": t["TransactionRef"]}), "application/json")

    def log_message(self, fmt, *args):
        sys.stderr.write("http: " + fmt % args + "\n")


def smtp():
    from aiosmtpd.controller import Controller

    class Keep:
        async def handle_DATA(self, server, session, envelope):
            name = os.path.join(STATE, "mail", "%d-%s.eml" % (time.time() * 1000, uuid.uuid4().hex[:6]))
            with open(name, "wb") as f:
                f.write(("X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n" % (envelope.mail_from, ", ".join(envelope.rcpt_tos))).encode())
                f.write(envelope.original_content)
            return "250 Message accepted for delivery"

    Controller(Keep(), hostname="127.0.0.1", port=SMTP_PORT).start()


def ftp():
    from pyftpdlib.authorizers import DummyAuthorizer
    from pyftpdlib.handlers import TLS_FTPHandler
    from pyftpdlib.servers import ThreadedFTPServer

    class AnyUser(DummyAuthorizer):
        def validate_authentication(self, username, password, handler):
            if not self.has_user(username):
                self.add_user(username, "", os.path.join(STATE, "ftp"), perm="elradfmwMT")

        def get_home_dir(self, username):
            return os.path.join(STATE, "ftp")

    cert = os.path.join(STATE, "ftp.pem")
    if not os.path.exists(cert):
        subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj", "/CN=127.0.0.1",
                        "-keyout", cert, "-out", cert], check=True, capture_output=True)
    TLS_FTPHandler.certfile = cert
    TLS_FTPHandler.authorizer = AnyUser()
    TLS_FTPHandler.passive_ports = range(FTP_PORT + 1, FTP_PORT + 20)
    server = ThreadedFTPServer(("127.0.0.1", FTP_PORT), TLS_FTPHandler)
    threading.Thread(target=server.serve_forever, daemon=True).start()


if __name__ == "__main__":
    for sub in ("mail", "ftp"):
        os.makedirs(os.path.join(STATE, sub), exist_ok=True)
    smtp()
    ftp()
    print("stand-in: http %d, smtp %d, ftp %d, state %s" % (HTTP_PORT, SMTP_PORT, FTP_PORT, STATE), flush=True)
    ThreadingHTTPServer(("127.0.0.1", HTTP_PORT), Handler).serve_forever()
