#!/usr/bin/env python3
"""LED controller stand-in for LedControl: plays the CH340 device on a pseudo-terminal.

Usage: led_controller.py LINK   (the WMI stand-in's device file in $WMI_Win32_PnPEntity)

Links the pty's slave side at LINK, keeps it open (its master reads EIO once no slave is open),
adds its own Win32_PnPEntity entry to the device file, and prints every 5-byte frame it receives:
the bytes in hex, then mode, brightness level, speed level and whether the checksum holds.
The entry and the link are taken out again when it stops (SIGINT or SIGTERM)."""
import os, pty, signal, sys, tty

COLUMNS = ["Name", "Manufacturer", "PNPClass", "PNPDeviceID"]


def main():
    link, devices = sys.argv[1], os.environ["WMI_Win32_PnPEntity"]
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    entry = "\t".join([f"USB-SERIAL CH340 ({link})", "wch.cn", "Ports", "USB\\VID_1A86&PID_7523\\5&2B5A2E1&0&3"])
    if not os.path.exists(devices):
        with open(devices, "w") as f:
            f.write("\t".join(COLUMNS) + "\n")
    with open(devices, "a") as f:
        f.write(entry + "\n")

    def stop(*_):
        with open(devices) as f:
            rest = [line for line in f if line.rstrip("\n") != entry]
        with open(devices, "w") as f:
            f.writelines(rest)
        os.remove(link)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print(f"LED controller on {link}", flush=True)
    frame = b""
    while True:
        frame += os.read(master, 64)
        while len(frame) >= 5:
            if frame[0] != 0xFA:          # resynchronise on the frame's first byte
                frame = frame[1:]
                continue
            data, frame = frame[:5], frame[5:]
            ok = sum(data[:4]) & 0xFF == data[4]
            print(f"{data.hex(' ').upper()}  mode {data[1]} brightness {6 - data[2]} speed {6 - data[3]} "
                  f"checksum {'ok' if ok else 'BAD'}", flush=True)


main()
