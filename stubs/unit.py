#!/usr/bin/env python3
"""Stand-in for the unit on the USB serial port: a plain device stand-in, not the unit itself.

It serves the unit's serial protocol, as the program uses it, on a pseudo-terminal, and
registers that port the way the USB serial driver would, so the program finds and opens it.
Events and service records are kept in memory, loaded at start from two text files (one event
or record a line, as the unit sends them); every reply is computed from them.

Usage: MONO_REGISTRY_PATH=<registry folder> unit.py EVENTS RECORDS PORT
PORT is a fixed path that is pointed at the pty and written into the registry.
"""
import os
import sys
import tty
from xml.sax.saxutils import escape

PASSWORD = "55"


def load(path):
    with open(path) as f:
        return [line.rstrip("\r\n") for line in f if line.strip()]


def register(port):
    key = os.path.join(os.environ["MONO_REGISTRY_PATH"], "LocalMachine", "hardware", "devicemap", "serialcomm")
    os.makedirs(key, exist_ok=True)
    with open(os.path.join(key, "values.xml"), "w") as f:
        f.write('<values>\n<value name="\\Device\\USBSER000" type="string">%s</value>\n</values>\n' % escape(port))


def reply(command, events, records):
    name, _, value = command.partition("=")
    if command == "P33=" + PASSWORD:
        return ["OK_P33"]
    if command == "E11?":
        return ["OK_E11=%d" % len(events)]
    if name == "E01" and value.isdigit():
        return ["OK_E01=" + value] + events[:int(value)]
    if command == "E10=" + PASSWORD:
        events.clear()
        return ["OK_E10"]
    if command == "S05?":
        return ["OK_S05=%d" % len(records)]
    if command == "S05=" + PASSWORD:
        return ["OK_S05"] + records
    return ["ERR_" + name]


def main():
    events, records, port = load(sys.argv[1]), load(sys.argv[2]), sys.argv[3]
    master, slave = os.openpty()
    tty.setraw(slave)  # no echo; the slave stays open, so the pty outlives the program closing it
    link = port + ".new"
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    os.replace(link, port)
    register(port)
    print("unit ready on", port, flush=True)
    pending = b""
    while True:
        pending += os.read(master, 1024)
        while b"\r" in pending:
            line, pending = pending.split(b"\r", 1)
            command = line.decode("ascii", "replace").strip()
            if command:
                for text in reply(command, events, records):
                    os.write(master, (text + "\r\n").encode("ascii", "replace"))


if __name__ == "__main__":
    main()
