# Local SMTP sink for trying DradaRel's SMTP branch (STARTTLS + AUTH as the code asks); prints each mail. Needs python3-aiosmtpd.
# Usage (root): python3 smtp_sink.py sink.crt sink.key  -- with mail.firma.example -> 127.0.0.1 and sink.crt trusted by Mono (cert-sync --user)
import ssl, sys, time
from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Debugging
from aiosmtpd.smtp import AuthResult

kontext = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
kontext.load_cert_chain(sys.argv[1], sys.argv[2])
# Mono's SmtpClient offers only what OpenSSL's default security level refuses
kontext.minimum_version = ssl.TLSVersion.TLSv1
kontext.set_ciphers("DEFAULT:@SECLEVEL=0")
Controller(Debugging(sys.stdout), hostname="127.0.0.1", port=25, tls_context=kontext, require_starttls=True,
           authenticator=lambda server, session, envelope, mechanism, daten: AuthResult(success=True)).start()
while True:
    time.sleep(3600)
