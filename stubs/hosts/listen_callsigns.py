#!/usr/bin/env python3
"""Stand-in for the external program that receives DecodesHistory's selected callsigns.

Listens on a UDP port on this machine (127.0.0.1) and prints each datagram it receives, one per
line, until it is stopped (Ctrl+C) or has printed COUNT of them.

    python3 stubs/hosts/listen_callsigns.py [PORT] [COUNT]
"""
import socket
import sys


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 2238
    count = int(sys.argv[2]) if len(sys.argv) > 2 else 0
    received = 0
    with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as sock:
        sock.bind(("127.0.0.1", port))
        print("listening on 127.0.0.1:%d" % port, flush=True)
        while count == 0 or received < count:
            data, _ = sock.recvfrom(65535)
            print(data.decode("utf-8", "replace"), flush=True)
            received += 1


if __name__ == "__main__":
    main()
