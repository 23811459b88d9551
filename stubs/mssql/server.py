#!/usr/bin/env python3
"""Stand-in for SQL Server, for FeaturesBLL.DBSQL.Select (System.Data.SqlClient).

SQL Server is not in any registry served here. This is a small TDS server on loopback that
lets DBSQL's code run for real: it accepts the pre-login (no encryption) and the login, runs
each SQL batch and each sp_executesql call on an SQLite database of its own (sys.tables
answers the names of its tables), and sends the rows back as NVARCHAR, INT, BIGINT, FLOAT or
DECIMAL columns (a DECIMAL column with the largest scale of its values). SQL errors go back as TDS errors, so that SqlClient throws as it would.
Only what DBSQL needs; no more of the protocol.
"""
import decimal, re, socketserver, sqlite3, struct, sys

sqlite3.register_converter("DECIMAL", lambda b: decimal.Decimal(b.decode()))
SYS_TABLES = "(SELECT rowid AS object_id, name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%')"
COLLATION = bytes.fromhex("0904d00034")


def b_varchar(s):
    return bytes([len(s)]) + s.encode("utf-16-le")


def us_varchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


def done(token, status, count=0):
    return struct.pack("<BHHQ", token, status | (0x10 if count else 0), 0xC1, count)


def error(number, message):
    body = struct.pack("<iBB", number, 1, 16) + us_varchar(message) + b_varchar("mssql-stand-in") + b_varchar("") + struct.pack("<i", 1)
    return struct.pack("<BH", 0xAA, len(body)) + body


def kind(values):
    """The TDS type of a column from its first value that is not NULL."""
    v = next((v for v in values if v is not None), "")
    if isinstance(v, decimal.Decimal):
        return "decimal", max(-x.as_tuple().exponent for x in values if x is not None)
    if isinstance(v, int):
        return ("int", 4) if all(v is None or -2**31 <= v < 2**31 for v in values) else ("int", 8)
    if isinstance(v, float):
        return "float", 8
    return "nvarchar", 0


def result_set(names, rows):
    kinds = [kind([r[i] for r in rows]) for i in range(len(names))]
    out = struct.pack("<BH", 0x81, len(names))
    for name, (k, n) in zip(names, kinds):
        info = {"int": bytes([0x26, n]), "float": bytes([0x6D, 8]), "decimal": bytes([0x6A, 17, 38, n]),
                "nvarchar": bytes([0xE7]) + struct.pack("<H", 8000) + COLLATION}[k]
        out += struct.pack("<IH", 0, 0x0001) + info + b_varchar(name)
    for row in rows:
        out += b"\xd1"
        for v, (k, n) in zip(row, kinds):
            if v is None:
                out += b"\xff\xff" if k == "nvarchar" else b"\x00"
            elif k == "int":
                out += bytes([n]) + v.to_bytes(n, "little", signed=True)
            elif k == "float":
                out += b"\x08" + struct.pack("<d", v)
            elif k == "decimal":
                scaled = int(abs(v).scaleb(n).to_integral_value())
                out += bytes([17, 0 if v < 0 else 1]) + scaled.to_bytes(16, "little")
            else:
                data = str(v).encode("utf-16-le")
                out += struct.pack("<H", len(data)) + data
    return out


def run(db, sql, params, in_proc):
    """Runs the statement on SQLite and builds the tokens of its answer."""
    try:
        cur = db.execute(re.sub(r"\bsys\.tables\b", SYS_TABLES, sql, flags=re.I), params)
        if cur.description:
            rows = cur.fetchall()
            return result_set([d[0] for d in cur.description], rows) + done(0xFF if in_proc else 0xFD, 0, len(rows)), True
        db.commit()
        return done(0xFF if in_proc else 0xFD, 0, max(cur.rowcount, 0)), True
    except sqlite3.Error as e:
        return error(50000, str(e)) + done(0xFF if in_proc else 0xFD, 0x02), False


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]


def rpc(db, payload):
    """sp_executesql: the statement, its parameter list, then the parameters (NVARCHAR and INT)."""
    r = Reader(payload)
    r.take(r.unpack("<I") - 4)  # ALL_HEADERS
    name_len = r.unpack("<H")
    proc = r.unpack("<H") if name_len == 0xFFFF else r.take(name_len * 2).decode("utf-16-le")
    if proc not in (10, "sp_executesql"):
        return error(2812, "Could not find stored procedure '%s'." % proc) + done(0xFE, 0x02)
    r.take(2)
    values = []
    while r.pos < len(r.data):
        pname = r.take(r.unpack("<B") * 2).decode("utf-16-le")
        r.take(1)
        tds_type = r.unpack("<B")
        if tds_type in (0xE7, 0xEF):
            maxlen = r.unpack("<H")
            r.take(5)
            if maxlen == 0xFFFF:  # PLP
                total, chunks = r.unpack("<Q"), b""
                if total != 0xFFFFFFFFFFFFFFFF:
                    while True:
                        n = r.unpack("<I")
                        if n == 0:
                            break
                        chunks += r.take(n)
                value = None if total == 0xFFFFFFFFFFFFFFFF else chunks.decode("utf-16-le")
            else:
                n = r.unpack("<H")
                value = None if n == 0xFFFF else r.take(n).decode("utf-16-le")
        elif tds_type == 0x26:
            r.take(1)
            n = r.unpack("<B")
            value = int.from_bytes(r.take(n), "little", signed=True) if n else None
        else:
            return error(8016, "Parameter type 0x%02X is not supported here." % tds_type) + done(0xFE, 0x02)
        values.append((pname, value))
    sql, params = values[0][1], {n.lstrip("@"): v for n, v in values[2:]}
    tokens, ok = run(db, sql, params, True)
    return tokens + b"\x79" + struct.pack("<i", 0 if ok else 1) + done(0xFE, 0 if ok else 0x02)


class Handler(socketserver.BaseRequestHandler):
    def message(self):
        """One whole message from the client: its type and payload (packets up to the end-of-message flag)."""
        payload, kind = b"", None
        while True:
            head = self.recv(8)
            if head is None:
                return None, None
            kind, status, length = head[0], head[1], struct.unpack(">H", head[2:4])[0]
            payload += self.recv(length - 8)
            if status & 0x01:
                return kind, payload

    def recv(self, n):
        data = b""
        while len(data) < n:
            part = self.request.recv(n - len(data))
            if not part:
                return None
            data += part
        return data

    def send(self, data):
        size, packet_id = 4088, 1
        for i in range(0, max(len(data), 1), size):
            chunk = data[i:i + size]
            last = i + size >= len(data)
            self.request.sendall(struct.pack(">BBHHBB", 0x04, 1 if last else 0, len(chunk) + 8, 0, packet_id % 256, 0) + chunk)
            packet_id += 1

    def handle(self):
        db = sqlite3.connect(self.server.database, detect_types=sqlite3.PARSE_DECLTYPES)
        while True:
            kind, payload = self.message()
            if kind is None:
                return
            if kind == 0x12:  # PRELOGIN: version, no encryption, no MARS
                data = bytes.fromhex("0f0000000000") + b"\x02" + b"\x00" + b"\x00"
                heads, offset = b"", 5 * 4 + 1
                for token, part in ((0, 6), (1, 1), (2, 1), (4, 1)):
                    heads += struct.pack(">BHH", token, offset, part)
                    offset += part
                self.send(heads + b"\xff" + data)
            elif kind == 0x10:  # LOGIN7: the account is not checked
                version = payload[4:8][::-1]
                body = b"\x01" + version + b_varchar("Microsoft SQL Server") + bytes([15, 0, 0, 0])
                env = b"\x01" + b_varchar("master") + b_varchar("master")
                coll = b"\x07\x05" + COLLATION + b"\x00"  # the default collation, used for NVARCHAR parameters
                self.send(b"".join(struct.pack("<BH", 0xE3, len(e)) + e for e in (env, coll)) +
                          struct.pack("<BH", 0xAD, len(body)) + body + done(0xFD, 0))
            elif kind == 0x01:  # SQL batch
                r = Reader(payload)
                r.take(r.unpack("<I") - 4)
                self.send(run(db, r.data[r.pos:].decode("utf-16-le"), {}, False)[0])
            elif kind == 0x03:  # RPC
                self.send(rpc(db, payload))
            elif kind == 0x06:  # attention
                self.send(done(0xFD, 0x20))


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 1433
    database = sys.argv[2] if len(sys.argv) > 2 else "mssql.db"
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    server = socketserver.ThreadingTCPServer(("127.0.0.1", port), Handler)
    server.daemon_threads = True
    server.database = database
    print("mssql stand-in on 127.0.0.1:%d, database %s" % (port, database), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
