#!/usr/bin/env python3
# Stand-in for the device (a CAT1 DTU module) used for tests and tries.
# It opens a pseudo-terminal, links it at the given path and answers AT commands
# the way the module does. Usage: module_sim.py [PATH]  (default $MODULE_PORT or /dev/ttyUSB0)
import atexit, os, re, select, signal, sys, tty

DEFAULTS = {
    # work mode and identity
    "WKMOD": "NET", "IMEI": "860000000000001", "ICCID": "89860000000000000001",
    "SN": "SN0000000001", "VER": "V1.0.0", "CNUM": "13800000000", "CSQ": "24,99",
    # HTTPD
    "HTPURL": "/index.php?", "HTPSV": "127.0.0.1,8080", "HTPPK": "ON", "HTPTP": "GET",
    "HTPTIM": "10", "HTPHD": "Connection: close",
    # sockets
    "SOCKAEN": "ON", "SOCKBEN": "OFF", "SOCKCEN": "OFF", "SOCKDEN": "OFF",
    "SOCKA": "TCP,127.0.0.1,8080", "SOCKB": "TCP,127.0.0.1,8081",
    "SOCKC": "TCP,127.0.0.1,8082", "SOCKD": "TCP,127.0.0.1,8083",
    "SOCKASL": "LONG", "SOCKBSL": "LONG", "SOCKCSL": "LONG", "SOCKDSL": "LONG",
    "SHORTATM": "10", "SHORTBTM": "10", "SHORTCTM": "10", "SHORTDTM": "10",
    "SOCKRSTIM": "5", "SOCKRSNUM": "60",
    "SOCKABKEN": "OFF", "SOCKBBKEN": "OFF", "SOCKCBKEN": "OFF", "SOCKDBKEN": "OFF",
    "SOCKABK": "127.0.0.1,9080", "SOCKBBK": "127.0.0.1,9081",
    "SOCKCBK": "127.0.0.1,9082", "SOCKDBK": "127.0.0.1,9083",
    # register / heartbeat packets
    "REGEN": "OFF", "REGTP": "IMEI", "REGDT": "7777", "REGSND": "LINK", "CLOUD": "OFF",
    "HEARTEN": "ON", "HEARTTP": "NET", "HEARTDT": "7777", "HEARTTM": "30", "HEARTSORT": "USER",
    # MQTT and device-cloud identity
    "MQTTSVR": "127.0.0.1,1883", "MQTTUSER": "user", "MQTTPSW": "pass", "MQTTCID": "dtu01",
    "MQTTVER": "4", "MQTTMOD": "NORMAL", "MQTTCFG": "OFF", "MQTTWILL": "OFF",
    "MQTTSUBTP": "1,1,sub,0", "MQTTPUBTP": "1,1,pub,0,0",
    "ALIREGION": "region1", "ALIPRODKEY": "prodkey", "ALIDEVNAME": "dev01",
    "ALIDEVSEC": "secret", "ALIDEVID": "id01",
    # advanced settings
    "CACHEN": "ON", "SAFEATEN": "OFF", "UATEN": "ON", "NATEN": "ON", "NTPEN": "OFF",
    "CMDPW": "config", "STMSG": "WELCOME", "APN": "internet,,,0", "RSTIM": "1800",
    "NTPSVR": "127.0.0.1", "NTPTM": "60", "SIGNINAT": "OFF", "E": "ON",
}
OK, ERR = b"\r\nOK\r\n", b"\r\nERR:-1\r\n"
GAP = 0.5


def log(*a):
    print(*a, flush=True)


def answer(params, line):
    try:
        text = line.decode("ascii")
    except UnicodeDecodeError:
        return ERR
    if text in ("AT+Z", "AT+ENTM"):
        return OK
    if text == "AT+CLEAR":
        params.clear()
        params.update(DEFAULTS)
        return OK
    m = re.fullmatch(r"AT\+([A-Z0-9]+)(=(.*))?", text, re.S)
    if not m or m.group(1) not in params:
        return ERR
    key = m.group(1)
    if m.group(2) is None:
        return ("\r\n+%s:%s\r\n\r\nOK\r\n" % (key, params[key])).encode("ascii", "replace")
    params[key] = m.group(3)
    return OK


def main():
    path = sys.argv[1] if len(sys.argv) > 1 else os.environ.get("MODULE_PORT", "/dev/ttyUSB0")
    if os.path.lexists(path) and not os.path.islink(path):
        log("module_sim: %s exists and is not a symlink; refusing" % path)
        sys.exit(1)
    master, slave = os.openpty()
    tty.setraw(slave)  # the slave fd stays open so the pty never hangs up
    target = os.ttyname(slave)

    def cleanup():
        try:
            if os.path.islink(path) and os.readlink(path) == target:
                os.unlink(path)
        except OSError:
            pass
    atexit.register(cleanup)
    for s in (signal.SIGTERM, signal.SIGINT):
        signal.signal(s, lambda *_: sys.exit(0))
    if os.path.islink(path):
        os.unlink(path)  # stale link
    os.symlink(target, path)
    log("module_sim: ready, %s -> %s" % (path, target))

    params = dict(DEFAULTS)
    buf, await_a = b"", False

    def send(data):
        log("-> %r" % data)
        os.write(master, data)

    while True:
        r, _, _ = select.select([master], [], [], GAP)
        if not r:
            if buf:
                log("   dropped partial %r" % buf)
            buf, await_a = b"", (await_a and not buf)
            continue
        buf += os.read(master, 4096)
        if buf == b"+++":
            log("<- %r" % buf)
            send(b"a")
            buf, await_a = b"", True
            continue
        if await_a and buf == b"a":
            log("<- %r" % buf)
            send(b"+ok")
            buf, await_a = b"", False
            continue
        while b"\r\n" in buf:
            line, buf = buf.split(b"\r\n", 1)
            await_a = False
            log("<- %r" % line)
            send(answer(params, line))


if __name__ == "__main__":
    main()
