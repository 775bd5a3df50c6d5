#!/usr/bin/env python3
"""Stand-in for the decoder program that feeds DecodesHistory's live capture.

Sends the lines of a decode file (the 30-field history layout), one UDP datagram per line, to a
port on this machine (127.0.0.1), where Tools > Start/stop capturing listens.

    python3 stubs/hosts/send_decodes.py FILE [PORT] [SECONDS_BETWEEN_LINES]
"""
import socket
import sys
import time


def main():
    if len(sys.argv) < 2:
        sys.exit(__doc__)
    path = sys.argv[1]
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 2237
    pause = float(sys.argv[3]) if len(sys.argv) > 3 else 0.5
    sent = 0
    with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as sock, open(path, encoding="utf-8") as lines:
        for line in lines:
            line = line.strip()
            if not line:
                continue
            sock.sendto(line.encode("utf-8"), ("127.0.0.1", port))
            sent += 1
            time.sleep(pause)
    print("%d lines sent to 127.0.0.1:%d" % (sent, port))


if __name__ == "__main__":
    main()
