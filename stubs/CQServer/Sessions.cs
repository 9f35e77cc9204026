// Part of the stand-in for the CQ server: the state of each token, loaded from <data>/<token>/ on
// first use and kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Telbezo.Elga.Messages;
using Telbezo.Elga.Model;

namespace CQServer
{
    public class Sessions
    {
        readonly string _data;
        readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();

        public Sessions(string data)
        {
            _data = data;
        }

        /// <summary>
        /// The token's session, or null when <data>/<token>/session.json does not exist.
        /// </summary>
        public Session Find(string token)
        {
            lock (_sessions)
            {
                if (!_sessions.TryGetValue(token, out var session))
                {
                    var folder = Path.Combine(_data, token);
                    var file = Path.Combine(folder, "session.json");
                    if (token.Length == 0 || !File.Exists(file))
                        return null;
                    session = new Session(folder, JsonParser.Default.Parse<CQResultContainer>(File.ReadAllText(file)));
                    _sessions[token] = session;
                }
                return session;
            }
        }
    }

    public class Session
    {
        static readonly Dictionary<CQContainer.EntryOneofCase, KbsStatus> Targets = new Dictionary<CQContainer.EntryOneofCase, KbsStatus>
        {
            [CQContainer.EntryOneofCase.KbsCreate] = KbsStatus.Created,
            [CQContainer.EntryOneofCase.KbsEnd] = KbsStatus.Ended,
            [CQContainer.EntryOneofCase.KbsCancel] = KbsStatus.Canceled,
            [CQContainer.EntryOneofCase.KbsOptOut] = KbsStatus.Optout,
            [CQContainer.EntryOneofCase.KbsOptOutEnd] = KbsStatus.Unspecified,
        };

        readonly string _folder;
        readonly CQResultContainer _data;
        readonly KbsInfo _kbs;
        readonly List<CQLogEntry> _log = new List<CQLogEntry>();

        public Session(string folder, CQResultContainer data)
        {
            _folder = folder;
            _data = data;
            _kbs = data.Kbs ?? new KbsInfo();
        }

        public CQResultContainer Answer(CQContainer container)
        {
            lock (_log)
            {
                var now = Timestamp.FromDateTime(DateTime.UtcNow);
                var result = new CQResultContainer { Id = Guid.NewGuid().ToString(), Date = now };
                var message = container.GetMessage();
                var error = message == null ? "The request holds no command or query." : null;

                switch (container.EntryCase)
                {
                    case CQContainer.EntryOneofCase.GetSessionInfo:
                        result.Session = new SessionInfo { SessionId = Guid.NewGuid().ToString() };
                        result.Patient = _data.Patient;
                        result.Kbs = _kbs.Clone();
                        break;
                    case CQContainer.EntryOneofCase.GetKbsInfo:
                        result.Kbs = _kbs.Clone();
                        break;
                    case CQContainer.EntryOneofCase.KbsCreate:
                    case CQContainer.EntryOneofCase.KbsEnd:
                    case CQContainer.EntryOneofCase.KbsCancel:
                    case CQContainer.EntryOneofCase.KbsOptOut:
                    case CQContainer.EntryOneofCase.KbsOptOutEnd:
                        if (new KbsStateChangeValidator().CanChange(_kbs.Status, container.EntryCase))
                        {
                            _kbs.Status = Targets[container.EntryCase];
                            _kbs.Date = now;
                        }
                        else
                            error = $"{container.EntryCase} is not allowed while the KBS status is {_kbs.Status}.";
                        break;
                    case CQContainer.EntryOneofCase.WriteOptOut:
                    case CQContainer.EntryOneofCase.WriteOptOutEnd:
                        _kbs.WriteOptOut = container.EntryCase == CQContainer.EntryOneofCase.WriteOptOut;
                        break;
                    case CQContainer.EntryOneofCase.FindPatient:
                        if (!string.IsNullOrEmpty(message.PatientId) && message.PatientId != _data.Patient?.Id)
                            error = $"Patient {message.PatientId} is not this session's patient.";
                        else
                            result.Patient = _data.Patient;
                        break;
                    case CQContainer.EntryOneofCase.FindDocuments:
                        result.Documents = _data.Documents;
                        break;
                    case CQContainer.EntryOneofCase.GetDocument:
                        var id = container.GetDocument.UniqueId;
                        if (_data.Documents?.Entries.Any(x => x.UniqueId == id) == true)
                            result.Bytes = ByteString.CopyFrom(File.ReadAllBytes(Path.Combine(_folder, id)));
                        else
                            error = $"Document {id} is not known.";
                        break;
                    case CQContainer.EntryOneofCase.GetLogs:
                        result.LogEntries.AddRange(_log);
                        break;
                }

                result.Success = error == null;
                if (error == null)
                    result.SuccessText = "ok";
                else
                    result.ErrorText = error;
                _log.Add(new CQLogEntry { Date = now, Event = message?.ClearSensibleData().CreateContainer(), User = _data.User });
                return result;
            }
        }
    }
}
