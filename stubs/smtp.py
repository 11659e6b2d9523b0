# Stand-in for smtp.gmail.com:587, which these machines can't reach (README): it takes STARTTLS and any login,
# and saves each message it receives as a file in a folder. stubs/mail sets the machine up for it and starts it.
import pathlib
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

key, cert, folder = sys.argv[1:]
pathlib.Path(folder).mkdir(exist_ok=True)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.minimum_version = ssl.TLSVersion.TLSv1  # Mono's SmtpClient offers only TLS 1.0
context.set_ciphers("DEFAULT:@SECLEVEL=0")
context.load_cert_chain(cert, key)


class Handler:
    async def handle_DATA(self, server, session, envelope):
        pathlib.Path(folder, "%d.eml" % time.time_ns()).write_bytes(envelope.content)
        return "250 OK"


Controller(Handler(), hostname="127.0.0.1", port=587, tls_context=context, require_starttls=True,
           authenticator=lambda *args: AuthResult(success=True)).start()
while True:
    time.sleep(3600)
