using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using HHLeser.Rapportering.Melrovik;
using HHReader.no.melrovik;
using HHReader_Melrovik.ws.saupdaws.melrovik.no;
using Xunit;

namespace HHReader.Tests
{
    /// <summary>The web-service stand-in on a free port of 127.0.0.1.</summary>
    public class SaupdaStubServer : IDisposable
    {
        public readonly string Url;
        readonly Process server;

        public SaupdaStubServer()
        {
            // Port 0 makes the OS choose an unused port. The listener is stopped at once, so the
            // stub can bind that same number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            ProcessStartInfo info = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaupdaStub.exe") + " " + port);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            server = Process.Start(info);
            // Blocks until the stub writes its first line, so no test calls the URL before it
            // listens. The text of the line is not checked.
            server.StandardOutput.ReadLine(); // listening
        }

        public void Dispose()
        {
            // Waiting after Kill ensures the process is gone before the fixture's disposal
            // returns.
            server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>
    /// The fixture is created before the first test in the class and disposed after the last.
    /// </summary>
    public class SaupdaTests : IClassFixture<SaupdaStubServer>
    {
        readonly saupda ws;

        public SaupdaTests(SaupdaStubServer server)
        {
            ws = new saupda(server.Url);
        }

        /// <summary>
        /// Every request needs an ident from genererIdent, sent here with a fixed password. The
        /// test fails if the service leaves the ident unspecified.
        /// </summary>
        long SignIn(string prodNr)
        {
            long ident;
            bool identSpecified;
            ws.genererIdent(prodNr, "passord", out ident, out identSpecified);
            Assert.True(identSpecified);
            return ident;
        }

        /// <summary>
        /// Merknad answers carry no date, so that case passes null for both the expected and the
        /// actual date.
        /// </summary>
        static void AssertAnswer(long individNr, string dato, long individ, string date, string melding)
        {
            Assert.Equal(individNr, individ);
            Assert.Equal(dato, date);
            Assert.Equal("OK", melding);
        }

        [Fact]
        public void RegistrationsAreAnsweredAndMakeTheHerd()
        {
            long ident = SignIn("5001");
            string d = "2026-12-01";

            // Each value-type field is paired with its Specified flag, because XmlSerializer
            // leaves the field out of the message when the flag is false.
            vektResponse v = ws.registrerVekt(new vektRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, vektreg = new[] { new vekt { individNr = 11, individNrSpecified = true, dato = d } } })[0];
            AssertAnswer(11, d, v.individNr, v.dato, v.melding);
            beiteResponse b = ws.registrerBeite(new beiteRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, beitereg = new[] { new beite { individNr = 12, individNrSpecified = true, dato = d } } })[0];
            AssertAnswer(12, d, b.individNr, b.dato, b.melding);
            utmeldingResponse u = ws.registrerUtmelding(new utmeldingRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, utmeldingreg = new[] { new utmelding { individNr = 13, individNrSpecified = true, dato = d } } })[0];
            AssertAnswer(13, d, u.individNr, u.dato, u.melding);
            merknadResponse m = ws.registrerMerknad(new merknadRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, merknadreg = new[] { new merknad { individNr = 14, individNrSpecified = true } } })[0];
            AssertAnswer(14, null, m.individNr, null, m.melding);
            fostertellingResponse f = ws.registrerFostertelling(new fostertellingRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, fostertellingreg = new[] { new fostertelling { individNr = 15, individNrSpecified = true, dato = d } } })[0];
            AssertAnswer(15, d, f.individNr, f.dato, f.melding);
            helseResponse h = ws.registrerHelse(new helseRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, helsereg = new[] { new helse { individNr = 16, individNrSpecified = true, dato = d } } })[0];
            AssertAnswer(16, d, h.individNr, h.dato, h.melding);
            lammingResponse lm = ws.registrerLamming(new lammingRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, lamminger = new[] { new lamming { individNr = 17, individNrSpecified = true, dato = d } } })[0];
            // A lamming answer returns its date as lammingsDato, and a lam answer as fodselDato.
            AssertAnswer(17, d, lm.individNr, lm.lammingsDato, lm.melding);
            lamResponse l = ws.registrerLam(new lamRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, lamet = new[] { new lam { individNr = 18, individNrSpecified = true, fodselDato = d } } })[0];
            AssertAnswer(18, d, l.individNr, l.fodselDato, l.melding);
            // One request carries two pairings; answers are expected in request order. The second
            // reuses individual 11 from the weighing, with a later date.
            paringResponse[] p = ws.registrerParing(new paringRequest { prodNr = 5001, prodNrSpecified = true, ident = ident, identSpecified = true, paringreg = new[] {
                new paring { individNr = 19, individNrSpecified = true, dato = d }, new paring { individNr = 11, individNrSpecified = true, dato = "2026-12-02" } } });
            AssertAnswer(19, d, p[0].individNr, p[0].dato, p[0].melding);
            AssertAnswer(11, "2026-12-02", p[1].individNr, p[1].dato, p[1].melding);

            // Individual 11 was sent twice but is expected once, and the comparison is
            // order-sensitive: ascending, 11 to 19.
            string[] herd = { "11", "12", "13", "14", "15", "16", "17", "18", "19" };
            Assert.Equal(herd, ws.hentBesetning(5001, true, ident, true));
            // The zipped form is gzip text with each number followed by CRLF, e.g.
            // "11\r\n12\r\n…19\r\n".
            using (StreamReader zip = new StreamReader(new GZipStream(new MemoryStream(ws.hentBesetningZip(5001, true, ident, true)), CompressionMode.Decompress)))
                Assert.Equal(string.Join("\r\n", herd) + "\r\n", zip.ReadToEnd());
            // Producer 5002 signs in but registers nothing, so its herd must be empty.
            Assert.Empty(ws.hentBesetning(5002, true, SignIn("5002"), true));
        }

        [Fact]
        public void AsyncCallRaisesItsCompletedEvent()
        {
            registrerVektCompletedEventArgs completed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler stores the event arguments before signalling, so they are set once
            // WaitOne returns true.
            ws.registrerVektCompleted += delegate(object sender, registrerVektCompletedEventArgs e) { completed = e; done.Set(); };
            ws.registrerVektAsync(new vektRequest { prodNr = 5003, prodNrSpecified = true, ident = SignIn("5003"), identSpecified = true, vektreg = new[] { new vekt { individNr = 31, individNrSpecified = true, dato = "2026-12-03" } } });
            // A timeout fails here, before the null completed would be read.
            Assert.True(done.WaitOne(30000));
            Assert.Equal(31, completed.Result[0].individNr);
        }

        [Fact]
        public void IdentOfAnotherProducerIsRefused()
        {
            long ident = SignIn("5004");
            // The ident belongs to producer 5004 but the request names 5005, and the service must
            // answer with a SOAP fault.
            Assert.Throws<SoapException>(() => ws.registrerHelse(new helseRequest { prodNr = 5005, prodNrSpecified = true, ident = ident, identSpecified = true, helsereg = new[] { new helse { individNr = 41, individNrSpecified = true } } }));
        }
    }
}
