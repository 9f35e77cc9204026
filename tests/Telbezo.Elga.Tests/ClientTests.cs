/*
 * Runs each ElgaClient command, and the client program itself, against a StubServer and checks
 * what they print on the console or how they change the server's KBS data. ClientTests shares one
 * server through the class fixture, and each test writes its own token with NewToken so tests
 * never see each other's data. Run swaps the process-wide Console.Out for a StringWriter around
 * one command, so these tests sit in the "Console" collection. PinnedCertificateTests start their
 * own HTTPS server to check that the factory's pinned certificate decides which server
 * certificates are accepted.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using EvbeRix.Client;
using Telbezo.Elga.Messages;
using Telbezo.Elga.Model;
using Telbezo.Elga.Services;
using Xunit;

namespace Telbezo.Elga.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after the other, so output captured from the
    /// process-wide Console.Out is not mixed with another test's output.
    /// </summary>
    [CollectionDefinition("Console")]
    public class ConsoleCollection
    {
    }

    /// <summary>
    /// Each CLI command through ElgaClient, built as Program.Main builds it, against the stand-in.
    /// </summary>
    [Collection("Console")]
    public class ClientTests : IClassFixture<StubServer>
    {
        readonly StubServer _server;

        public ClientTests(StubServer server)
        {
            _server = server;
        }

        /// <summary>
        /// Captures everything a command writes to the console. The writer is restored in finally,
        /// so a throwing command does not leave later tests writing into this StringWriter. A null
        /// address means the fixture's own address.
        /// </summary>
        async Task<string> Run(Func<ElgaClient, Task> command, string address = null)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The second factory argument is the certificate to pin; null pins none, whereas
                // PinnedCertificateTests pass one.
                await command(new ElgaClient(new CQHttpClientFactory(address ?? _server.Address, null)));
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public async Task GetKBSInfoPrintsTheStatus()
        {
            var token = _server.NewToken(KbsStatus.Ended);

            Assert.Contains("Kontaktbestätigung Status: Ended", await Run(c => c.GetKBSInfo(token)));
        }

        /// <summary>
        /// Each row gives the status the token starts in, the ElgaClient method by name, the line
        /// it prints on success and the status read back afterwards; for example, Optout with
        /// KBS_OptOutEnd leads back to Unspecified.
        /// </summary>
        [Theory]
        [InlineData(KbsStatus.Unspecified, nameof(ElgaClient.KBS_Create), "Kontaktbestätigung erfolgreich gesendet.", KbsStatus.Created)]
        [InlineData(KbsStatus.Created, nameof(ElgaClient.KBS_End), "Kontaktbestätigungs-Ende erfolgreich gesendet.", KbsStatus.Ended)]
        [InlineData(KbsStatus.Created, nameof(ElgaClient.KBS_Cancel), "Kontaktbestätigungs-Storno erfolgreich gesendet.", KbsStatus.Canceled)]
        [InlineData(KbsStatus.Ended, nameof(ElgaClient.KBS_OptOut), "Kontaktbestätigungs-OptOut erfolgreich gesendet.", KbsStatus.Optout)]
        [InlineData(KbsStatus.Optout, nameof(ElgaClient.KBS_OptOutEnd), "Kontaktbestätigungs-OptOutEnd erfolgreich gesendet.", KbsStatus.Unspecified)]
        public async Task KbsCommandPrintsSuccessAndMovesTheStatus(KbsStatus from, string command, string line, KbsStatus to)
        {
            var token = _server.NewToken(from);

            // The method is looked up by its name and invoked with the token as its only argument;
            // the result is cast to Task so Run can await it. The second Run reads the status back
            // through a fresh client.
            Assert.Contains(line, await Run(c => (Task)typeof(ElgaClient).GetMethod(command).Invoke(c, new object[] { token })));
            Assert.Contains($"Kontaktbestätigung Status: {to}", await Run(c => c.GetKBSInfo(token)));
        }

        [Fact]
        public async Task RefusedKbsCommandPrintsTheServersText()
        {
            var token = _server.NewToken(KbsStatus.Created);

            var output = await Run(c => c.KBS_Create(token));

            // Created does not allow KbsCreate, so the server's refusal text is printed as it
            // stands and the success line containing "erfolgreich" is not.
            Assert.Contains("KbsCreate is not allowed while the KBS status is Created.", output);
            Assert.DoesNotContain("erfolgreich", output);
        }

        [Theory]
        [InlineData(nameof(ElgaClient.Write_OptOut), "OptOut erfolgreich gesendet.", true)]
        [InlineData(nameof(ElgaClient.Write_OptOutEnd), "OptOutEnd erfolgreich gesendet.", false)]
        public async Task WriteOptOutCommandPrintsSuccessAndSetsTheFlag(string command, string line, bool writeOptOut)
        {
            var token = _server.NewToken();
            // The flag is first set through a raw client, so Write_OptOut has to keep it true and
            // Write_OptOutEnd has to clear it.
            using (var client = new CQHttpClientFactory(_server.Address, null).Create(token))
                await client.Execute(new WriteOptOutCommand());

            Assert.Contains(line, await Run(c => (Task)typeof(ElgaClient).GetMethod(command).Invoke(c, new object[] { token })));
            using (var client = new CQHttpClientFactory(_server.Address, null).Create(token))
                Assert.Equal(writeOptOut, (await client.Execute(new GetKbsInfoQuery())).Kbs.WriteOptOut);
        }

        [Fact]
        public async Task GetDocumentsPrintsOneLineOfSevenFieldsPerDocument()
        {
            var token = _server.NewToken();

            // Only lines holding '~', the field separator, are document lines; the other output
            // lines are dropped.
            var lines = (await Run(c => c.GetDocuments(token))).Split(Environment.NewLine).Where(x => x.Contains('~')).ToArray();

            Assert.Equal(2, lines.Length);
            // The fixture's titles contain '~' themselves, yet each line has seven fields and
            // shows "Befund d-1", so the printed title does not carry the tilde as a separator.
            // The third field is not checked.
            Assert.All(lines, x => Assert.Equal(7, x.Split('~').Length));
            Assert.StartsWith("d-1~e-d-1~", lines[0]);
            Assert.Contains("~Befund d-1~text/plain~Klinik~Dr. Huber", lines[0]);
        }

        [Fact]
        public async Task GetDocumentPrintsTheAnswersId()
        {
            var token = _server.NewToken();

            var lines = (await Run(c => c.GetDocument(token, "d-2"))).Split(Environment.NewLine);

            Assert.Equal("ERGEBNIS:", lines[0]);
            // The second line is the answer's Id, which has to parse as a Guid.
            Assert.True(Guid.TryParse(lines[1], out _));
        }

        [Fact]
        public async Task GetDocumentOfAnUnknownIdPrintsThatTheDocumentIsEmpty()
        {
            var token = _server.NewToken();

            // "d-9" is not among the two documents that NewToken writes.
            var output = await Run(c => c.GetDocument(token, "d-9"));

            Assert.StartsWith("FEHLER:", output);
            Assert.Contains("Das Dokument ist leer.", output);
        }

        [Fact]
        public async Task GetLogsPrintsTheEarlierCallsWithTheUsersName()
        {
            var token = _server.NewToken();
            // A KBS call is made first, so the log holds an entry that names the fixture's user.
            await Run(c => c.KBS_Create(token));

            var output = await Run(c => c.GetLogs(token));

            Assert.Contains("Dr. Huber: KbsCreate", output);
        }

        [Fact]
        public async Task UnknownTokenPrintsUnauthorized()
        {
            Assert.Contains("Abfrage fehlgeschlagen 'Unauthorized'", await Run(c => c.GetKBSInfo("unknown")));
        }

        [Fact]
        public async Task AddressWithATrailingCqReachesTheServer()
        {
            var token = _server.NewToken(KbsStatus.Canceled);

            // Appending "/cq/" to the address must still reach the same server.
            Assert.Contains("Kontaktbestätigung Status: Canceled", await Run(c => c.GetKBSInfo(token), _server.Address + "/cq/"));
        }

        /// <summary>
        /// Each row starts the built program as its own dotnet process. A missing or unknown
        /// parameter still exits with 0 and prints "ERGEBNIS:" followed by the message. The short
        /// and long names (-c and --command) are both accepted.
        /// </summary>
        [Theory]
        [InlineData("", "fehlender Parameter 'command'")]
        [InlineData("-c GetKBSInfo", "fehlender Parameter 'address'")]
        [InlineData("--command GetKBSInfo --address http://127.0.0.1:1", "fehlender Parameter 'token'")]
        [InlineData("-c GetDocument -a http://127.0.0.1:1 -t x", "fehlender Parameter 'id'")]
        [InlineData("-c Unknown -a http://127.0.0.1:1 -t x", "unbekannter 'command'")]
        public void ProgramChecksItsParameters(string arguments, string line)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "EvbeRix.Client.dll") + " " + arguments)
            {
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(start))
            {
                // Standard output is read to its end before WaitForExit, so the child never blocks
                // on a full pipe while the test waits for it.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Equal(0, process.ExitCode);
                Assert.Equal(new[] { "ERGEBNIS:", line }, output.Split(Environment.NewLine).Take(2));
            }
        }
    }

    public class PinnedCertificateTests
    {
        /// <summary>
        /// Every certificate made for one host has the same issuer and serial number, as one
        /// regenerated for that host has; only the key differs.
        /// </summary>
        static X509Certificate2 MakeCertificate(string host = "127.0.0.1")
        {
            using (var key = RSA.Create(2048))
            {
                // The certificate is self-signed: its subject, and therefore its issuer, is "CN="
                // plus the host.
                var request = new CertificateRequest("CN=" + host, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                // The serial number is the single byte 1 and the certificate is valid from one day
                // before now until one day after. CopyWithPrivateKey attaches the key, so the
                // certificate can be exported as PFX.
                var certificate = request.Create(request.SubjectName, X509SignatureGenerator.CreateForRSA(key, RSASignaturePadding.Pkcs1), DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1), new byte[] { 1 }).CopyWithPrivateKey(key);
                // The certificate is reloaded from its own PFX export; the same password is used
                // when the test writes the server's certificate file.
                return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx, "pw"), "pw");
            }
        }

        [Fact]
        public async Task PinnedCertificateIsAcceptedOnlyWhenItIsTheServers()
        {
            var certificate = MakeCertificate();
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pfx");
            File.WriteAllBytes(file, certificate.Export(X509ContentType.Pfx, "pw"));
            // The extra arguments switch the server to HTTPS and have Kestrel use the file just
            // written as its default certificate.
            using (var server = new StubServer(new[] { "--urls", "https://127.0.0.1:0", "--Kestrel:Certificates:Default:Path=" + file, "--Kestrel:Certificates:Default:Password=pw" }))
            {
                var token = server.NewToken();
                // Both clients present the same token. Their certificates differ only in their
                // keys, so accepting one and refusing the other shows that the pin checks more
                // than issuer and serial number.
                using (var pinned = new CQHttpClientFactory(server.Address, certificate).Create(token))
                using (var other = new CQHttpClientFactory(server.Address, MakeCertificate()).Create(token))
                {
                    Assert.True((await pinned.Execute(new GetKbsInfoQuery())).Success);
                    var refused = await other.Execute(new GetKbsInfoQuery());
                    Assert.False(refused.Success);
                    Assert.NotEmpty(refused.ErrorText);
                }
            }
            // The temporary PFX file is removed once the server has been disposed.
            File.Delete(file);
        }

        [Fact]
        public void PinnedClientLeavesOtherHttpsCallsInTheProcessAlone()
        {
            // While a pinned client exists, the process-wide callback is set and still accepts,
            // with no policy errors, a certificate made for another host. After the client is
            // disposed, the callback is null again.
            using (new CQHttpClientFactory("127.0.0.1", MakeCertificate()).Create("token"))
                Assert.True(ServicePointManager.ServerCertificateValidationCallback(this, MakeCertificate("example.org"), null, SslPolicyErrors.None));

            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }
    }
}
