#!/usr/bin/env python3
"""Stand-in for the store's SQL Server (SQL Server can't be had here).

Speaks enough TDS 7.4 for Mono's System.Data.SqlClient on 127.0.0.1: login without encryption,
SQL batches, sp_executesql RPCs with parameters, result sets and errors. Each statement runs on a
SQLite file, created from the schema shipped in src/sql/ when it does not exist yet. The T-SQL the
project uses is turned into SQLite: with(nolock) is dropped, isnull() becomes ifnull(), and
IF [NOT] EXISTS(...) ... ELSE ... runs only the branch the condition picks.

    python3 -u tds_server.py PORT DATABASE_FILE [SCHEMA_FILE]
"""
import datetime
import decimal
import os
import re
import socketserver
import sqlite3
import struct
import sys

COLLATION = bytes([0x04, 0x08, 0xD0, 0x00, 0x00])  # LCID 0x0804: VarChar values arrive as gbk
EPOCH = datetime.datetime(1900, 1, 1)
SCHEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "..", "src", "sql", "schema.sql")
sqlite3.register_adapter(decimal.Decimal, str)
sqlite3.register_adapter(datetime.datetime, lambda d: d.isoformat(" ", "milliseconds"))


def b_varchar(text):
    data = text.encode("utf-16-le")
    return bytes([len(text)]) + data


def done(token, status, count=0, curcmd=0xC1):
    return struct.pack("<BHHQ", token, status, curcmd, count)


def envchange(kind, new, old=b""):
    body = bytes([kind]) + new + old
    return struct.pack("<BH", 0xE3, len(body)) + body


def error(message):
    body = struct.pack("<iBB", 50000, 1, 16) + struct.pack("<H", len(message)) + message.encode("utf-16-le")
    body += b_varchar("stand-in") + b_varchar("") + struct.pack("<i", 1)
    return struct.pack("<BH", 0xAA, len(body)) + body


# ---- reading requests -------------------------------------------------------------------------

class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def unpack(self, fmt):
        return struct.unpack("<" + fmt, self.take(struct.calcsize("<" + fmt)))[0]

    def more(self):
        return self.pos < len(self.data)


def read_type_info(r):
    kind = r.unpack("B")
    if kind in (0xE7, 0xA7, 0xAF, 0xEF):  # NVARCHAR, VARCHAR, CHAR, NCHAR
        return kind, r.unpack("H"), r.take(5)
    if kind in (0xA5, 0xAD):  # VARBINARY, BINARY
        return kind, r.unpack("H"), None
    if kind in (0x6C, 0x6A):  # NUMERICN, DECIMALN
        size = r.unpack("B")
        return kind, size, (r.unpack("B"), r.unpack("B"))
    return kind, r.unpack("B"), None  # INTN, DATETIMN, BITN, FLTN, MONEYN


def read_value(r, type_info):
    kind, size, extra = type_info
    if kind in (0xE7, 0xA7, 0xAF, 0xEF, 0xA5, 0xAD):
        if size == 0xFFFF:  # PLP: total length, then chunks up to a zero-length one
            if r.unpack("Q") == 0xFFFFFFFFFFFFFFFF:
                return None
            raw = b""
            while True:
                n = r.unpack("I")
                if n == 0:
                    break
                raw += r.take(n)
        else:
            n = r.unpack("H")
            if n == 0xFFFF:
                return None
            raw = r.take(n)
        if kind in (0xA5, 0xAD):
            return raw
        return raw.decode("utf-16-le" if kind in (0xE7, 0xEF) else "gbk")
    n = r.unpack("B")
    if n == 0:
        return None
    raw = r.take(n)
    if kind == 0x26:
        return int.from_bytes(raw, "little", signed=True)
    if kind == 0x68:
        return raw[0]
    if kind == 0x6D:
        return struct.unpack("<d" if n == 8 else "<f", raw)[0]
    if kind == 0x6E:
        value = (struct.unpack("<i", raw[:4])[0] << 32 | struct.unpack("<I", raw[4:])[0]) if n == 8 else struct.unpack("<i", raw)[0]
        return decimal.Decimal(value) / 10000
    if kind in (0x6C, 0x6A):
        value = decimal.Decimal(int.from_bytes(raw[1:], "little")).scaleb(-extra[1])
        return value if raw[0] == 1 else -value
    if kind == 0x6F:
        if n == 8:
            days, ticks = struct.unpack("<iI", raw)
            return EPOCH + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
        days, minutes = struct.unpack("<HH", raw)
        return EPOCH + datetime.timedelta(days=days, minutes=minutes)
    raise ValueError("unsupported parameter type 0x%02X" % kind)


def skip_all_headers(data):
    return struct.unpack("<I", data[:4])[0]


def parse_rpc(data):
    r = Reader(data, skip_all_headers(data))
    name_length = r.unpack("H")
    if name_length != 0xFFFF or r.unpack("H") != 10:
        raise ValueError("only sp_executesql is supported")
    r.unpack("H")  # option flags
    values = []
    while r.more():
        name = r.take(r.unpack("B") * 2).decode("utf-16-le")
        r.unpack("B")  # status
        values.append((name, read_value(r, read_type_info(r))))
    sql = values[0][1]
    return sql, {name.lstrip("@"): value for name, value in values[2:]}


# ---- T-SQL to SQLite --------------------------------------------------------------------------

def scan(sql, start, stop):
    """Index of the first character at parenthesis depth 0 outside quotes for which stop() holds."""
    depth, quoted, i = 0, False, start
    while i < len(sql):
        c = sql[i]
        if c == "'":
            quoted = not quoted
        elif not quoted:
            if depth == 0 and stop(i):
                return i
            depth += {"(": 1, ")": -1}.get(c, 0)
        i += 1
    return -1


def execute(db, sql, params):
    sql = re.sub(r"\bwith\s*\(\s*nolock\s*\)", "", sql, flags=re.I)
    sql = re.sub(r"\bisnull\s*\(", "ifnull(", sql, flags=re.I)
    m = re.match(r"\s*IF\s+(NOT\s+)?EXISTS\s*\(", sql, re.I)
    if not m:
        return db.execute(sql, params)
    close = scan(sql, m.end(), lambda i: sql[i] == ")")
    exists = db.execute("select exists(%s)" % sql[m.end():close], params).fetchone()[0]
    rest = sql[close + 1:]
    at_else = scan(rest, 0, lambda i: re.match(r"ELSE\b", rest[i:], re.I) and (i == 0 or not re.match(r"\w", rest[i - 1])))
    branches = (rest, "") if at_else < 0 else (rest[:at_else], rest[at_else + 4:])
    branch = branches[0] if bool(exists) != bool(m.group(1)) else branches[1]
    return execute(db, branch, params) if branch.strip() else None


# ---- writing results --------------------------------------------------------------------------

def column_types(db, sql, cursor, rows):
    declared = {}
    m = re.search(r"\bfrom\s+\[?(\w+)", sql, re.I)
    if m:
        declared = {row[1].lower(): row[2].lower() for row in db.execute("PRAGMA table_info(%s)" % m.group(1))}
    types = []
    for index, column in enumerate(cursor.description):
        decl = declared.get(column[0].lower(), "")
        values = [row[index] for row in rows if row[index] is not None]
        if decl.startswith(("decimal", "numeric")):
            precision, scale = (re.findall(r"\d+", decl) + ["18", "0"])[:2]
            types.append(("decimal", int(precision), int(scale)))
        elif decl.startswith("datetime"):
            types.append(("datetime",))
        elif decl == "bigint" or any(isinstance(v, int) and not -2 ** 31 <= v < 2 ** 31 for v in values):
            types.append(("int", 8))
        elif decl == "int" or (not decl and values and all(isinstance(v, int) for v in values)):
            types.append(("int", 4))
        elif decl in ("float", "real") or (not decl and values and all(isinstance(v, (int, float)) for v in values)):
            types.append(("float",))
        else:
            types.append(("text",))
    return types


def type_info(t):
    if t[0] == "decimal":
        return bytes([0x6A, 17, t[1], t[2]])
    if t[0] == "datetime":
        return bytes([0x6F, 8])
    if t[0] == "int":
        return bytes([0x26, t[1]])
    if t[0] == "float":
        return bytes([0x6D, 8])
    return bytes([0xE7]) + struct.pack("<H", 8000) + COLLATION


def encode(t, value):
    if value is None:
        return b"\xff\xff" if t[0] == "text" else b"\x00"
    if t[0] == "decimal":
        value = int(decimal.Decimal(str(value)).scaleb(t[2]).to_integral_value(decimal.ROUND_HALF_UP))
        return bytes([17, 1 if value >= 0 else 0]) + abs(value).to_bytes(16, "little")
    if t[0] == "datetime":
        value = datetime.datetime.fromisoformat(str(value)) - EPOCH
        return bytes([8]) + struct.pack("<iI", value.days, round((value.seconds * 1000 + value.microseconds // 1000) * 3 / 10))
    if t[0] == "int":
        return bytes([t[1]]) + int(value).to_bytes(t[1], "little", signed=True)
    if t[0] == "float":
        return bytes([8]) + struct.pack("<d", float(value))
    data = (value.hex() if isinstance(value, bytes) else str(value)).encode("utf-16-le")
    return struct.pack("<H", len(data)) + data


def result(db, sql, params, in_proc):
    """The tokens for one statement, ending with DONE (or DONEINPROC inside an RPC)."""
    token = 0xFF if in_proc else 0xFD
    cursor = execute(db, sql, params)
    if cursor is None or cursor.description is None:
        count = cursor.rowcount if cursor is not None and cursor.rowcount >= 0 else 0
        return done(token, 0x10, count, 0xC3)
    rows = cursor.fetchall()
    types = column_types(db, sql, cursor, rows)
    out = bytearray(struct.pack("<BH", 0x81, len(types)))
    for t, column in zip(types, cursor.description):
        name = column[0] if re.fullmatch(r"\w+", column[0]) else ""
        out += struct.pack("<IH", 0, 0x0001) + type_info(t) + b_varchar(name[:255])
    for row in rows:
        out += b"\xd1" + b"".join(encode(t, v) for t, v in zip(types, row))
    return bytes(out) + done(token, 0x10, len(rows))


# ---- the connection ---------------------------------------------------------------------------

class Handler(socketserver.BaseRequestHandler):
    def read_message(self):
        kind, data = None, b""
        while True:
            header = self.read_exactly(8)
            if header is None:
                return None, None
            kind, status, length = header[0], header[1], struct.unpack(">H", header[2:4])[0]
            data += self.read_exactly(length - 8)
            if status & 0x01:
                return kind, data

    def read_exactly(self, n):
        data = b""
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload, kind=0x04):
        size = 4096 - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for index, chunk in enumerate(chunks):
            last = index == len(chunks) - 1
            self.request.sendall(struct.pack(">BBHHBB", kind, 1 if last else 0, len(chunk) + 8, 0, index + 1, 0) + chunk)

    def handle(self):
        db = sqlite3.connect(self.server.database, timeout=30, isolation_level=None)
        try:
            while True:
                kind, data = self.read_message()
                if kind is None:
                    return
                if kind == 0x12:
                    self.send(self.prelogin())
                elif kind == 0x10:
                    self.send(self.login(data))
                elif kind == 0x06:
                    self.send(done(0xFD, 0x20))
                elif kind in (0x01, 0x03):
                    self.send(self.run(db, kind, data))
                else:
                    self.send(error("unsupported request 0x%02X" % kind) + done(0xFD, 0x02))
        finally:
            db.close()

    @staticmethod
    def prelogin():
        options = [(0x00, bytes([15, 0, 0x07, 0xD0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"), (0x03, b"\x00" * 4), (0x04, b"\x00")]
        offset, head, body = len(options) * 5 + 1, b"", b""
        for token, value in options:
            head += struct.pack(">BHH", token, offset + len(body), len(value))
            body += value
        return head + b"\xff" + body

    @staticmethod
    def login(data):
        offset, count = struct.unpack("<HH", data[68:72])
        database = data[offset:offset + count * 2].decode("utf-16-le")
        ack = bytes([1]) + bytes([0x74, 0, 0, 4]) + b_varchar("Microsoft SQL Server") + bytes([15, 0, 0x07, 0xD0])
        return (envchange(1, b_varchar(database), b_varchar("master"))
                + envchange(7, bytes([5]) + COLLATION, b"\x00")
                + struct.pack("<BH", 0xAD, len(ack)) + ack
                + b"\xae\xff"
                + envchange(4, b_varchar("4096"), b_varchar("4096"))
                + done(0xFD, 0))

    @staticmethod
    def run(db, kind, data):
        in_proc = kind == 0x03
        try:
            if in_proc:
                sql, params = parse_rpc(data)
            else:
                sql, params = data[skip_all_headers(data):].decode("utf-16-le"), {}
            out = result(db, sql, params, in_proc)
        except Exception as exc:  # the client raises SqlException; the connection stays usable
            out = error(str(exc)) + (b"" if in_proc else done(0xFD, 0x02))
            if in_proc:
                return out + done(0xFE, 0x02)
        if in_proc:
            out += b"\x79" + struct.pack("<i", 0) + done(0xFE, 0)
        return out


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    port, database = int(sys.argv[1]), sys.argv[2]
    if not os.path.exists(database):
        with open(sys.argv[3] if len(sys.argv) > 3 else SCHEMA, encoding="utf-8") as f:
            schema = f.read()
        db = sqlite3.connect(database)
        db.executescript(schema)
        db.close()
    server = Server(("127.0.0.1", port), Handler)
    server.database = database
    print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
