/*
 * Command-line client that reads command, address, token and id arguments, sends one message to a
 * server and prints a German text report. Main checks the arguments, builds a CQHttpClientFactory
 * for the address and an ElgaClient around it, then picks one ElgaClient method by a
 * case-insensitive command name. Each of those methods creates a token-bound client in a using
 * block, executes a single message, turns the result container into a typed value with that
 * message's GetResult, and collects lines in its own ResultCollector before writing them to the
 * console. Main's own collector holds only argument and dispatch messages and is printed
 * afterwards. The process then exits with code 0, while an exception that escapes ends it with
 * code 1 through the UnhandledException handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Telbezo.Elga.Messages;
using Telbezo.Elga.Model;
using Telbezo.Elga.Services;

namespace EvbeRix.Client
{
    /// <summary>
    /// Wraps each server operation in one method that takes the token, runs a single message and
    /// writes its report straight to the console instead of returning it.
    /// </summary>
    public class ElgaClient
    {
        /// <summary>
        /// Shared by all operations, but each call asks it for a fresh client with that call's
        /// token, so no client outlives a single method call.
        /// </summary>
        private CQHttpClientFactory _clientFactory;

        public ElgaClient(CQHttpClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Reads the contact-confirmation info and prints its Status, or a fixed line when the
        /// server succeeded but returned no info object.
        /// </summary>
        public async Task GetKBSInfo(string token)
        {
            var result = new ResultCollector();
            // The client is disposed when the block ends, so every use of resultContainer that
            // needs the client happens inside it.
            using (var client = _clientFactory.Create(token))
            {
                var message = new GetKbsInfoQuery();
                var resultContainer = await client.Execute(message);
                // A failed container produces only the quoted error text, and GetResult is not
                // called in that case.
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    // GetResult may return null even after success, which is reported as missing
                    // information rather than as an error.
                    var kbsInfo = message.GetResult(resultContainer);
                    if (kbsInfo != null)
                        result.AddResult($"Kontaktbestätigung Status: {kbsInfo.Status}");
                    else
                        result.AddResult("Keine Kontaktbestätigungsinformation vorhanden.");
                }
            }
            // Printed here, before and separately from whatever Main prints afterwards.
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Sends one command whose typed result is a bool, and distinguishes a transport or server
        /// failure (Success false) from a command the server refused (GetResult false).
        /// </summary>
        public async Task KBS_Create(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new KbsCreateCommand();
                var resultContainer = await client.Execute(message);
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    var success = message.GetResult(resultContainer);
                    if (success)
                        result.AddResult("Kontaktbestätigung erfolgreich gesendet.");
                    else
                    {
                        // On a refused command the container's ErrorText is added as a second
                        // line, and AddResult silently drops it when that text is null or empty,
                        // leaving only the fixed message.
                        result.AddResult("Fehler beim Senden der Kontaktbestätigung.");
                        result.AddResult($"{resultContainer.ErrorText}");
                    }
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Same flow as KBS_Create with KbsEndCommand; only the message object and the report texts
        /// differ.
        /// </summary>
        public async Task KBS_End(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new KbsEndCommand();
                var resultContainer = await client.Execute(message);
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    var success = message.GetResult(resultContainer);
                    if (success)
                        result.AddResult("Kontaktbestätigungs-Ende erfolgreich gesendet.");
                    else
                    {
                        result.AddResult("Fehler beim Senden des Kontaktbestätigungs-Ende.");
                        result.AddResult($"{resultContainer.ErrorText}");
                    }
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Same flow as KBS_Create, sending KbsCancelCommand.
        /// </summary>
        public async Task KBS_Cancel(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new KbsCancelCommand();
                var resultContainer = await client.Execute(message);
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    var success = message.GetResult(resultContainer);
                    if (success)
                        result.AddResult("Kontaktbestätigungs-Storno erfolgreich gesendet.");
                    else
                    {
                        result.AddResult("Fehler beim Senden des Kontaktbestätigungs-Storno.");
                        result.AddResult($"{resultContainer.ErrorText}");
                    }
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Same flow as KBS_Create, sending KbsOptOutCommand.
        /// </summary>
        public async Task KBS_OptOut(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new KbsOptOutCommand();
                var resultContainer = await client.Execute(message);
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    var success = message.GetResult(resultContainer);
                    if (success)
                        result.AddResult("Kontaktbestätigungs-OptOut erfolgreich gesendet.");
                    else
                    {
                        result.AddResult("Fehler beim Senden des Kontaktbestätigungs-OptOut.");
                        result.AddResult($"{resultContainer.ErrorText}");
                    }
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Same flow as KBS_Create, sending KbsOptOutEndCommand.
        /// </summary>
        public async Task KBS_OptOutEnd(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new KbsOptOutEndCommand();
                var resultContainer = await client.Execute(message);
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    var success = message.GetResult(resultContainer);

                    if (success)
                        result.AddResult("Kontaktbestätigungs-OptOutEnd erfolgreich gesendet.");
                    else
                    {
                        result.AddResult("Fehler beim Senden des Kontaktbestätigungs-OptOutEnd.");
                        result.AddResult($"{resultContainer.ErrorText}");
                    }
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Same flow as KBS_Create, sending WriteOptOutCommand.
        /// </summary>
        public async Task Write_OptOut(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new WriteOptOutCommand();
                var resultContainer = await client.Execute(message);
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    var success = message.GetResult(resultContainer);

                    if (success)
                        result.AddResult("OptOut erfolgreich gesendet.");
                    else
                    {
                        result.AddResult("Fehler beim Senden des OptOuts.");
                        result.AddResult($"{resultContainer.ErrorText}");
                    }
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Same flow as KBS_Create, sending WriteOptOutEndCommand.
        /// </summary>
        public async Task Write_OptOutEnd(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new WriteOptOutEndCommand();
                var resultContainer = await client.Execute(message);
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                else
                {
                    var success = message.GetResult(resultContainer);
                    if (success)
                        result.AddResult("OptOutEnd erfolgreich gesendet.");
                    else
                    {
                        result.AddResult("Fehler beim Senden des OptOutEnds.");
                        result.AddResult($"{resultContainer.ErrorText}");
                    }
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Fetches log entries and prints one PrettyPrint line per entry.
        /// </summary>
        public async Task GetLogs(string token)
        {
            var result = new ResultCollector();
            using (var client = _clientFactory.Create(token))
            {
                var message = new GetLogsQuery();
                var resultContainer = await client.Execute(message);
                // GetResult is called before any check, so it runs on failed containers too, and
                // its null return is one of the two error signals below.
                var logs = message.GetResult(resultContainer);
                // Unlike the other methods, this branch ignores Success: a non-empty ErrorText or
                // a null list reports an error, while an empty list prints nothing at all.
                if (!string.IsNullOrEmpty(resultContainer.ErrorText) || logs == null)
                {
                    result.AddResult("Fehler beim Abrufen der Logs.");
                    result.AddResult($"{resultContainer.ErrorText}");
                }
                else
                {
                    foreach (var log in logs)
                    {
                        result.AddResult(log.PrettyPrint());
                    }

                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Lists documents as one line per entry, with seven fields joined by '~'.
        /// </summary>
        public async Task GetDocuments(string token)
        {
            var result = new ResultCollector();
            // This initial value is always overwritten by GetResult below, so the null check after
            // the using block is still needed.
            var docList = new DocumentInfoList();
            using (var client = _clientFactory.Create(token))
            {
                var query = new FindDocumentsQuery();
                var resultContainer = await client.Execute(query);
                // A failure line is added, but GetResult still runs and any entries it returns are
                // listed after that line.
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                docList = query.GetResult(resultContainer);
            }
            if (docList != null && docList.Entries.Any())
            {
                foreach (var entry in docList.Entries)
                {
                    // Tildes inside title, institution and author are replaced by spaces so each
                    // line keeps exactly seven '~'-separated fields; for example a title "A~B" is
                    // written as "A B". A missing Date yields an empty third field, otherwise
                    // local time as yyyy-MM-dd HH:mm.
                    result.AddResult($"{entry.UniqueId}~{entry.EntryUUId}~{entry.Date?.ToDateTime().ToLocalTime().ToString("yyyy-MM-dd HH:mm")}~{entry.Title.Replace('~',' ')}~{entry.MimeType}~{entry.Institution.Replace('~',' ')}~{entry.Author.Replace('~',' ')}");
                }
            }
            Console.WriteLine(result.GetAll());
        }

        /// <summary>
        /// Fetches one document by uniqueId, but prints the container's Id rather than the document
        /// bytes, which are only checked for being non-empty.
        /// </summary>
        public async Task GetDocument(string token, string uniqueId)
        {
            var result = new ResultCollector();
            byte[] output = null;
            var id = string.Empty;
            using (var client = _clientFactory.Create(token))
            {
                var query = new GetDocumentQuery { UniqueId = uniqueId };
                var resultContainer = await client.Execute(query);
                // Copied while the client is still open, because the printing happens after the
                // using block has ended.
                id = resultContainer.Id;
                if (!resultContainer.Success)
                {
                    result.AddResult($"Abfrage fehlgeschlagen '{resultContainer.ErrorText}'");
                }
                output = query.GetResult(resultContainer);
            }
            // An empty or missing document goes to the error list, and since GetAll prints only
            // errors once any exist, the earlier failure line and the id are then not shown.
            if (output == null || output.Length == 0)
                result.AddError("Das Dokument ist leer.");
            else
            {
                result.AddResult(id);
            }
            Console.WriteLine(result.GetAll());
        }
    }

    /// <summary>
    /// Entry point: parses arguments, checks them, dispatches to one ElgaClient method and reports
    /// argument problems.
    /// </summary>
    class Program
    {
        static async Task Main(string[] args)
        {
            // Registered first, so exceptions raised during parsing or by an awaited command also
            // reach the handler and set exit code 1.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionTrapper;

            var parser = new Telbezo.Elga.CommandLineParser();
            var arguments = parser.Parse(args);


            // Each parameter accepts a long and a one-letter name; the long name wins when both
            // are given, and a missing one becomes an empty string.
            var command = arguments.TryGetValue("command", out var cmdVal) ? cmdVal
                : arguments.TryGetValue("c", out var cVal) ? cVal
                : string.Empty;

            var address = arguments.TryGetValue("address", out var aVal) ? aVal
                : arguments.TryGetValue("a", out var acVal) ? acVal
                : string.Empty;

            var token = arguments.TryGetValue("token", out var tVal) ? tVal
                : arguments.TryGetValue("t", out var tcVal) ? tcVal
                : string.Empty;

            var id = arguments.TryGetValue("id", out var iVal) ? iVal
                : arguments.TryGetValue("i", out var icVal) ? icVal
                : string.Empty;

            var result = new ResultCollector();
            // The checks run in order command, address, token, so only the first missing parameter
            // is reported; id is checked later and only for GetDocument.
            if (string.IsNullOrEmpty(command))
            {
                result.AddResult("fehlender Parameter 'command'");
            }                
            else if (string.IsNullOrEmpty(address))
            {
                result.AddResult("fehlender Parameter 'address'");
            }                
            else if (string.IsNullOrEmpty(token))
            {
                result.AddResult("fehlender Parameter 'token'");
            }
            else
            {
                // The factory is bound to the address once, and ElgaClient then supplies the token
                // per call.
                var factory = new CQHttpClientFactory(address, null);
                var clientInstance = new ElgaClient(factory);

                // Names built with nameof follow the method names, while the KBS and Write
                // commands use fixed strings without the underscore, e.g. "kbscreate" selects
                // KBS_Create.
                if (string.Equals(command, nameof(ElgaClient.GetKBSInfo), StringComparison.OrdinalIgnoreCase))
                    await clientInstance.GetKBSInfo(token);
                else if (string.Equals(command, "KBSCreate", StringComparison.OrdinalIgnoreCase))
                    await clientInstance.KBS_Create(token);
                else if (string.Equals(command, "KBSEnd", StringComparison.OrdinalIgnoreCase))
                    await clientInstance.KBS_End(token);
                else if (string.Equals(command, "KBSCancel", StringComparison.OrdinalIgnoreCase))
                    await clientInstance.KBS_Cancel(token);
                else if (string.Equals(command, "KBSOptOut", StringComparison.OrdinalIgnoreCase))
                    await clientInstance.KBS_OptOut(token);
                else if (string.Equals(command, "KBSOptOutEnd", StringComparison.OrdinalIgnoreCase))
                    await clientInstance.KBS_OptOutEnd(token);
                else if (string.Equals(command, "WriteOptOut", StringComparison.OrdinalIgnoreCase))
                    await clientInstance.Write_OptOut(token);
                else if (string.Equals(command, "WriteOptOutEnd", StringComparison.OrdinalIgnoreCase))
                    await clientInstance.Write_OptOutEnd(token);
                else if (string.Equals(command, nameof(ElgaClient.GetDocuments), StringComparison.OrdinalIgnoreCase))
                    await clientInstance.GetDocuments(token);
                else if (string.Equals(command, nameof(ElgaClient.GetDocument), StringComparison.OrdinalIgnoreCase))
                {
                    // id is required only here; the other commands ignore it.
                    if (string.IsNullOrEmpty(id))
                    {
                        result.AddResult("fehlender Parameter 'id'");
                    }
                    else
                    {
                        await clientInstance.GetDocument(token, id);
                    }
                }
                else if (string.Equals(command, nameof(ElgaClient.GetLogs), StringComparison.OrdinalIgnoreCase))
                    await clientInstance.GetLogs(token);
                else                
                    result.AddResult("unbekannter 'command'");
            }
            // Holds only Main's own messages, so after a successful dispatch it is empty and
            // writes a blank line.
            Console.WriteLine(result.GetAll());
            // Exit code 0 is used for missing parameters, unknown commands and failed server calls
            // alike, since all of them are reported as text.
            Environment.Exit(0);
        }

        /// <summary>
        /// Writes the full exception text and ends the process with code 1, so callers can tell a
        /// crash from a normal run.
        /// </summary>
        private static void UnhandledExceptionTrapper(object sender, UnhandledExceptionEventArgs e)
        {
            Console.WriteLine(e.ExceptionObject.ToString());
            Environment.Exit(1);
        }
    }

    /// <summary>
    /// Buffers report lines in two lists and renders them as a single block headed ERGEBNIS or
    /// FEHLER.
    /// </summary>
    public class ResultCollector
    {
        /// <summary>
        /// Results and errors are kept apart because GetAll shows only one of the two lists.
        /// </summary>
        private readonly List<string> _result = new List<string>();
        private readonly List<string> _error = new List<string>();
        
        public void AddResult(string result)
        {
            // Null and empty strings are dropped, so optional texts such as ErrorText can be
            // passed without a check.
            if (string.IsNullOrEmpty(result))
                return;
            _result.Add(result);
        }

        public void AddError(string error)
        {
            if (string.IsNullOrEmpty(error))
                return;
            _error.Add(error);
        }

        /// <summary>
        /// Errors take precedence: one error hides all results, for example two results and one
        /// error print only "FEHLER:" followed by the error, and with nothing collected the empty
        /// string is returned.
        /// </summary>
        public string GetAll()
        {
            if (_error.Any())
                return $"FEHLER:{Environment.NewLine}{string.Join(Environment.NewLine, _error)}";
            if (_result.Any())
                return $"ERGEBNIS:{Environment.NewLine}{string.Join(Environment.NewLine, _result)}";
            return string.Empty;
        }
    }
}
