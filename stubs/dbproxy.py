#!/usr/bin/env python3
"""Stand-in for the SQL Server / Access database server the program was written for.

The program builds its SQL as text in that dialect. This small proxy listens on
127.0.0.1:55433, opens one PostgreSQL connection (127.0.0.1:55432) per client and passes the
PostgreSQL wire protocol through, rewriting only:
  * in simple Query ('Q') messages: `select top N ...` -> `select ... limit N` (at the end of
    that select's parenthesis level), `[name]` -> `name` and Access's column type
    `autoincrement` -> `serial` (outside string literals);
  * in RowDescription ('T') messages: each column name back to the spelling the code uses
    (the spelling in the query text, else the one in src/Database/luckdraw.sql), because
    PostgreSQL folds unquoted names to lower case.
Python 3 standard library only.
"""
import os
import re
import socket
import struct
import sys
import threading

LISTEN = ("127.0.0.1", 55433)
SERVER = ("127.0.0.1", 55432)
SCHEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "src", "Database", "luckdraw.sql")

WORD = re.compile(r"[A-Za-z_\u0080-\uffff][\w\u0080-\uffff]*")


def schema_names(path):
    """Lower-case name -> spelling of every table and column in the schema file."""
    names = {}
    text = open(path, encoding="utf-8").read()
    for body in re.findall(r"create table \w+ \((.*?)\n\);", text, re.S):
        for line in body.splitlines():
            m = re.match(r"\s*(\w+)\s", line)
            if m:
                names.setdefault(m.group(1).lower(), m.group(1))
    return names


SCHEMA_NAMES = schema_names(SCHEMA)


def tokens(sql):
    """Split SQL into (kind, text) pieces: 'str' for quoted literals/identifiers, 'code' otherwise."""
    out, i, n, start = [], 0, len(sql), 0
    while i < n:
        c = sql[i]
        if c in "'\"":
            if i > start:
                out.append(("code", sql[start:i]))
            j = i + 1
            while j < n:
                if sql[j] == c:
                    if j + 1 < n and sql[j + 1] == c:
                        j += 2
                        continue
                    break
                j += 1
            out.append(("str", sql[i:j + 1]))
            i = start = j + 1
        else:
            i += 1
    if start < n:
        out.append(("code", sql[start:]))
    return out


TOP = re.compile(r"(\bselect\s+(?:distinct\s+)?)top\s+(\d+)\b\s*", re.I)


def rewrite(sql):
    """`[name]` -> `name`, `autoincrement` -> `serial` and `select top N` -> `select ... limit N`
    outside string literals."""
    parts = []
    limits = [None]  # pending limit of each parenthesis level
    for kind, text in tokens(sql):
        if kind == "str":
            parts.append(text)
            continue
        text = re.sub(r"\[([^\[\]]+)\]", r"\1", text)
        text = re.sub(r"\bautoincrement\b", "serial", text, flags=re.I)
        piece = []
        pos = 0
        for m in re.finditer(r"[()]|" + TOP.pattern, text, re.I):
            piece.append(text[pos:m.start()])
            if m.group(0) == "(":
                limits.append(None)
                piece.append("(")
            elif m.group(0) == ")":
                n = limits.pop() if len(limits) > 1 else None
                if n:
                    piece.append(" limit " + n)
                piece.append(")")
            else:
                limits[-1] = m.group(2)
                piece.append(m.group(1))
            pos = m.end()
        piece.append(text[pos:])
        parts.append("".join(piece))
    out = "".join(parts)
    if limits[0]:
        out = out.rstrip().rstrip(";") + " limit " + limits[0]
    return out


def spellings(sql):
    """Lower-case name -> spelling as written in the query (aliases after `as` first)."""
    code = " ".join(t for k, t in tokens(sql) if k == "code")
    names = {}
    for m in re.finditer(r"\bas\s+(" + WORD.pattern + ")", code, re.I):
        names.setdefault(m.group(1).lower(), m.group(1))
    for w in WORD.findall(code):
        names.setdefault(w.lower(), w)
    return names


def fix_row_description(body, names):
    """Rename the fields of a RowDescription message body."""
    count = struct.unpack("!h", body[:2])[0]
    out, pos = [body[:2]], 2
    for _ in range(count):
        end = body.index(b"\0", pos)
        name = body[pos:end].decode("utf-8")
        name = names.get(name, SCHEMA_NAMES.get(name, name))
        out.append(name.encode("utf-8") + b"\0" + body[end + 1:end + 19])
        pos = end + 19
    return b"".join(out)


def recv_exact(sock, n):
    data = b""
    while len(data) < n:
        chunk = sock.recv(n - len(data))
        if not chunk:
            raise EOFError
        data += chunk
    return data


def read_message(sock):
    kind = recv_exact(sock, 1)
    length = struct.unpack("!i", recv_exact(sock, 4))[0]
    return kind, recv_exact(sock, length - 4)


def message(kind, body):
    return kind + struct.pack("!i", len(body) + 4) + body


class Session:
    def __init__(self, client):
        self.client = client
        self.server = None
        self.names = {}

    def run(self):
        try:
            # Startup: answer SSL/GSS requests with 'N', then hand the startup message on.
            while True:
                length = struct.unpack("!i", recv_exact(self.client, 4))[0]
                body = recv_exact(self.client, length - 4)
                code = struct.unpack("!i", body[:4])[0]
                if code in (80877103, 80877104):
                    self.client.sendall(b"N")
                    continue
                break
            self.server = socket.create_connection(SERVER)
            for s in (self.client, self.server):
                s.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
            self.server.sendall(struct.pack("!i", length) + body)
            if code == 80877102:  # cancel request: nothing comes back
                return
            threading.Thread(target=self.from_server, daemon=True).start()
            self.from_client()
        except (EOFError, OSError):
            pass
        finally:
            for s in (self.client, self.server):
                if s:
                    try:
                        s.close()
                    except OSError:
                        pass

    def from_client(self):
        while True:
            kind, body = read_message(self.client)
            if kind == b"Q":
                sql = rewrite(body[:-1].decode("utf-8"))
                self.names = spellings(sql)
                body = sql.encode("utf-8") + b"\0"
            self.server.sendall(message(kind, body))

    def from_server(self):
        try:
            while True:
                kind, body = read_message(self.server)
                if kind == b"T":
                    body = fix_row_description(body, self.names)
                self.client.sendall(message(kind, body))
        except (EOFError, OSError):
            pass
        finally:
            for s in (self.client, self.server):
                try:
                    s.shutdown(socket.SHUT_RDWR)
                except OSError:
                    pass


def main():
    listener = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    listener.bind(LISTEN)
    listener.listen(64)
    print("dbproxy listening on %s:%d -> %s:%d" % (LISTEN + SERVER), flush=True)
    while True:
        client, _ = listener.accept()
        threading.Thread(target=Session(client).run, daemon=True).start()


if __name__ == "__main__":
    sys.exit(main())
