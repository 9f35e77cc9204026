/*
 * Keeps one logged-in session against a token-authenticated client that comes from an injected
 * factory, and exposes patient, session, KBS and document data from it. StartSession swaps in a
 * new client and loads the session data; each other operation sends one command or query through
 * GetResultFromServer, which throws until a session is held. Each message object decodes the
 * returned CQResultContainer with its own GetResult. Changes to the state are raised through both
 * PropertyChanged and OnChange, and log text goes out through OnLogEvent. Task faults and
 * cancellations become default results through LogError, so callers get null rather than an
 * exception.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Telbezo.Elga.Messages;
using Telbezo.Elga.Model;
using Telbezo.Elga.Services;

namespace Telbezo.Elga
{
    public sealed class ElgaManager : INotifyPropertyChanged, IDisposable
    {
        readonly ICQClientFactory _clientFactory;
        PatientInfo _patient;
        SessionInfo _session;

        KbsInfo _kbs;

        DocumentInfoList _documents;
        ICQClient _client;

        public ElgaManager(ICQClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns the result of Clone rather than the stored instance, so callers work with a
        /// separate object; Kbs does the same.
        /// </summary>
        public PatientInfo Patient => _patient?.Clone();

        /// <summary>
        /// The copy has SessionId set to an empty string, so the id is not handed out through this
        /// property.
        /// </summary>
        public SessionInfo Session => _session?.CloneAndManipulate(x => { x.SessionId = string.Empty; });

        /// <summary>
        /// Unlike the other properties, this returns the stored list itself; FindDocuments fills it
        /// and EndSession clears it.
        /// </summary>
        public DocumentInfoList Documents => _documents;

        public KbsInfo Kbs => _kbs?.Clone();

        /// <summary>
        /// Depends only on _session, and GetResultFromServer uses it as the gate for every request.
        /// </summary>
        public bool IsLoggedIn => _session != null;

        public event PropertyChangedEventHandler PropertyChanged;

        public event Action OnChange;

        public event Action<string> OnLogEvent;

        public async Task<bool> StartSession(string token)
        {
            var isSuccess = false;
            // The earlier session is ended before the request, so IsLoggedIn stays false and none
            // of its data remains if the start fails.
            EndSession();

            var gsq = new GetSessionInfoQuery();
            // The client is created before success is known, so after a failed start _client stays
            // set while IsLoggedIn is false, and requests still throw.
            _client = _clientFactory.Create(token);
            // LogError turns a faulted or cancelled request into a null r, which the
            // null-conditional check below treats as failure.
            var r = await _client.Execute(gsq).LogError(Log);

            if (r?.Success == true)
            {
                var rep = gsq.GetResult(r);
                // A reply only counts as a login when it carries a non-empty patient Id; otherwise
                // all three fields stay null.
                isSuccess = !string.IsNullOrEmpty(rep?.Patient?.Id);

                if (isSuccess)
                {
                    _patient = rep?.Patient;
                    _session = rep?.Session;
                    _kbs = rep?.KbsInfo;

                    NotifyPropertyChanged(nameof(Session));
                    NotifyPropertyChanged(nameof(Patient));
                    NotifyPropertyChanged(nameof(Kbs));
                    NotifyPropertyChanged(nameof(IsLoggedIn));
                    NotifyStateChanged();
                }
            }

            OnLogEvent?.Invoke($"StartSession: {isSuccess}");
            return isSuccess;
        }

        public void EndSession()
        {
            _client?.Dispose();
            _client = null;

            // Notifications fire only if something was held, so calling this on a fresh manager
            // just drops the client and raises nothing.
            if (_patient != null
                || _session != null
                || _kbs != null)
            {
                _patient = default;
                _session = default;
                _kbs = default;
                _documents = default;

                NotifyPropertyChanged(nameof(Session));
                NotifyPropertyChanged(nameof(Patient));
                NotifyPropertyChanged(nameof(Kbs));
                NotifyPropertyChanged(nameof(IsLoggedIn));
                NotifyStateChanged();
            }
        }

        public async Task<KbsInfo> KBS_Create()
        {
            var c = new KbsCreateCommand();

            // The command's own result is not checked; the follow-up query decides what is
            // returned, and _kbs and Kbs keep their earlier value.
            await GetResultFromServer(c);

            var q = new GetKbsInfoQuery();
            var qResult = await GetResultFromServer(q);
            return q.GetResult(qResult);
        }

        public async Task<KbsInfo> KBS_End()
        {
            var c = new KbsEndCommand();

            await GetResultFromServer(c);

            var q = new GetKbsInfoQuery();
            var qResult = await GetResultFromServer(q);
            return q.GetResult(qResult);
        }

        public async Task<bool> KBS_Cancel()
        {
            var c = new KbsCancelCommand();
            var r = await GetResultFromServer(c);
            // Success here is whatever the command decodes from the container, which may be null
            // after a fault.
            return c.GetResult(r);
        }

        public async Task<bool> KBS_OptOut()
        {
            var c = new KbsOptOutCommand();
            var r = await GetResultFromServer(c);
            return c.GetResult(r);
        }

        public async Task<bool> KBS_OptOutEnd()
        {
            var c = new KbsOptOutEndCommand();
            var r = await GetResultFromServer(c);
            return c.GetResult(r);
        }

        public async Task<bool> WriteOptOut()
        {
            var msg = new WriteOptOutCommand();
            var r = await GetResultFromServer(msg);
            return msg.GetResult(r);
        }

        public async Task<bool> WriteOptOutEnd()
        {
            var msg = new WriteOptOutEndCommand();
            var r = await GetResultFromServer(msg);
            return msg.GetResult(r);
        }

        public async Task<PatientInfo> FindPatient()
        {
            var msg = new FindPatientQuery();
            var r = await GetResultFromServer(msg);
            return msg.GetResult(r);
        }

        public async Task<DocumentInfoList> FindDocuments()
        {
            var msg = new FindDocumentsQuery();
            var r = await GetResultFromServer(msg);
            // Overwrites the stored list with whatever GetResult returns, and no change
            // notification is raised.
            _documents = msg.GetResult(r);
            return _documents;
        }

        public async Task<byte[]> GetDocument(DocumentInfo document)
        {
            // The document's UniqueId is read before the login check, so a null document throws
            // here.
            var msg = new GetDocumentQuery { UniqueId = document.UniqueId };
            var r = await GetResultFromServer(msg);
            return msg.GetResult(r);
        }

        public async Task<CQLogEntry[]> GetLogs()
        {
            var msg = new GetLogsQuery();
            var r = await GetResultFromServer(msg);

            var l = msg.GetResult(r);

            // Only the first ten entries are logged, joined one per line, while the full array is
            // returned.
            var s = string.Join(Environment.NewLine, l.Take(10).Select(x => x.PrettyPrint()));

            Log(s);

            return l;
        }

        async Task<CQResultContainer> GetResultFromServer(ICQMessage msg)
        {
            // A null message returns null without checking the login.
            if (msg == null)
            {
                return null;
            }

            if (!IsLoggedIn)
            {
                Log("Manger is not authenticated!");
                // Throws instead of returning null, so every public request method fails with this
                // exception when no session is held.
                throw new System.Security.Authentication.AuthenticationException();
            }

            var r = await _client.Execute(msg).LogError(Log);


            Log(msg, r);

            return r;
        }

        private void Log(string msg)
        {
            OnLogEvent?.Invoke(msg);
        }

        private void Log(ICQMessage msg, CQResultContainer r)
        {
            // For example, a null r gives "False", and a success with SuccessText "OK" gives
            // "True, OK"; empty parts are dropped.
            var s = new[] { $"{r?.Success ?? false}", r?.SuccessText, r?.ErrorText };
            var t = string.Join(", ", s.Where(x => !string.IsNullOrEmpty(x)));

            OnLogEvent?.Invoke(msg?.GetType().Name + ": " + t);
        }

        void NotifyStateChanged() => OnChange?.Invoke();

        /// <summary>
        /// The CallerMemberName default is unused here because each call passes an explicit nameof.
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName] string propertyName = "") =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #region IDisposable Support

        private bool disposedValue = false;

        /// <summary>
        /// The flag makes a second Dispose do nothing; the only cleanup is EndSession, which
        /// disposes the client and clears the state.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    EndSession();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }

    public static class TaskExtensions
    {
        /// <summary>
        /// Runs as a continuation: a fault logs the exception message, a cancellation logs
        /// "cancelled", and both yield default(T); otherwise the task's result passes through.
        /// </summary>
        public static Task<T> LogError<T>(this Task<T> t, Action<string> l)
        {
            return t.ContinueWith(x =>
            {
                if (x.IsFaulted)
                {
                    l?.Invoke(x.Exception?.Message);
                    return default(T);
                }

                if(x.IsCanceled)
                {
                    l?.Invoke("cancelled");
                    return default(T);
                }

                return x.Result;
            });
        }
    }
}
