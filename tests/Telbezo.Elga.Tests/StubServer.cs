/*
 * Starts the CQServer web application in the test process, on a loopback port, with its own
 * temporary data folder, and stops it and deletes the folder on Dispose. NewToken writes a token's
 * folder with session.json and one file per document, and the server reads these when a client
 * presents the token. Extra arguments to the internal constructor change how the server starts,
 * for example for HTTPS.
 */
using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Microsoft.AspNetCore.Builder;
using Telbezo.Elga.Messages;
using Telbezo.Elga.Model;

namespace Telbezo.Elga.Tests
{
    /// <summary>
    /// The stand-in CQ server on a free loopback port, with data that the tests write.
    /// </summary>
    public sealed class StubServer : IDisposable
    {
        readonly WebApplication _app;

        public StubServer() : this(new string[0])
        {
        }

        internal StubServer(string[] args)
        {
            Data = Directory.CreateTempSubdirectory("cqserver").FullName;
            // Port 0 lets the system choose a free port. The caller's arguments are appended after
            // these, so a --urls of their own replaces this one.
            var common = new[] { "--urls", "http://127.0.0.1:0", "--data", Data, "--Logging:LogLevel:Default=Warning" };
            _app = CQServer.Program.Build(common.Concat(args).ToArray());
            _app.StartAsync().GetAwaiter().GetResult();
            // After the start, Urls holds the address that was actually bound, with its real port.
            Address = _app.Urls.First();
        }

        public string Data { get; }

        public string Address { get; }

        /// <summary>
        /// Writes a new token's data: user "Dr. Huber", patient "p-1", the given KBS status and two
        /// documents, "d-1" (text) and "d-2".
        /// </summary>
        public string NewToken(KbsStatus status = KbsStatus.Unspecified)
        {
            // The token is also the name of its data folder.
            var token = Guid.NewGuid().ToString("N");
            var folder = Directory.CreateDirectory(Path.Combine(Data, token)).FullName;
            var data = new CQResultContainer
            {
                User = new UserInfo { Name = "Dr. Huber" },
                Patient = new PatientInfo { Id = "p-1" },
                Kbs = new KbsInfo { Status = status },
                Documents = new DocumentInfoList(),
            };
            foreach (var id in new[] { "d-1", "d-2" })
            {
                data.Documents.Entries.Add(new DocumentInfo
                {
                    UniqueId = id, EntryUUId = "e-" + id, Title = "Befund~" + id, MimeType = "text/plain", Institution = "Klinik", Author = "Dr. Huber",
                    Date = Timestamp.FromDateTime(new DateTime(2026, 5, 1, 8, 0, 0, DateTimeKind.Utc)),
                });
                File.WriteAllText(Path.Combine(folder, id), "Inhalt " + id);
            }
            // The result is stored as protobuf JSON, next to one file per document id that holds
            // its content.
            File.WriteAllText(Path.Combine(folder, "session.json"), JsonFormatter.Default.Format(data));
            return token;
        }

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            // Deleting recursively removes every token folder written by NewToken.
            Directory.Delete(Data, true);
        }
    }
}
