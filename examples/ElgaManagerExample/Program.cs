/*
 * Reads a server address and a token from the first two positional arguments, falling back to a
 * local address and "demo", and runs one session through ElgaManager. Each operation is called
 * once in a fixed order and its result is printed, then the session is ended. The exit code is 1
 * only when the session cannot be started; otherwise it is 0, whatever the later calls return.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Telbezo.Elga;
using Telbezo.Elga.Services;

namespace ElgaManagerExample
{
    /// <summary>
    /// A caller's part of ElgaManager: one session against the CQ server at the given address.
    /// Usage: ElgaManagerExample &lt;address&gt; &lt;token&gt;
    /// </summary>
    class Program
    {
        static async Task<int> Main(string[] args)
        {
            var address = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
            var token = args.Length > 1 ? args[1] : "demo";

            // The using block disposes the manager on every way out, including the early return of
            // 1.
            using (var manager = new ElgaManager(new CQHttpClientFactory(address, null)))
            {
                // The handler is attached before StartSession, so any log lines raised while the
                // session starts are printed too.
                manager.OnLogEvent += line => Console.WriteLine("  log: " + line);

                if (!await manager.StartSession(token))
                {
                    Console.WriteLine("The session could not be started.");
                    return 1;
                }
                Console.WriteLine($"Patient {manager.Patient.Id}, KBS status {manager.Kbs.Status}");

                // The null-conditional prints an empty value instead of throwing when a call
                // returns null.
                Console.WriteLine($"FindPatient: {(await manager.FindPatient())?.Id}");
                Console.WriteLine($"KBS_Create: status {(await manager.KBS_Create())?.Status}");
                Console.WriteLine($"WriteOptOut: {await manager.WriteOptOut()}");

                var documents = await manager.FindDocuments();
                // A null result or a null entry list both fall back to an empty sequence, so the
                // loop simply prints nothing.
                foreach (var document in documents?.Entries ?? Enumerable.Empty<Telbezo.Elga.Model.DocumentInfo>())
                    Console.WriteLine($"Document: {document.Title}");
                // A null result makes the comparison false, so GetDocument is skipped; only the
                // first entry is ever fetched.
                if (documents?.Entries.Count > 0)
                    Console.WriteLine($"GetDocument: {(await manager.GetDocument(documents.Entries[0])).Length} bytes");

                Console.WriteLine($"GetLogs: {(await manager.GetLogs()).Length} entries");
                Console.WriteLine($"KBS_Cancel: {await manager.KBS_Cancel()}");

                // EndSession runs before IsLoggedIn is read, so the printed value shows the state
                // after the session has ended.
                manager.EndSession();
                Console.WriteLine($"Logged in: {manager.IsLoggedIn}");
            }
            return 0;
        }
    }
}
