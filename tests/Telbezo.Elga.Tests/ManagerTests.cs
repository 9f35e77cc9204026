/*
 * Drives ElgaManager through a CQHttpClientFactory against the shared StubServer: sessions, KBS
 * calls, documents and logs. Each test starts its own session through Started or StartSession on a
 * new token. The manager's state (Session, Patient, Kbs, Documents, IsLoggedIn) is filled by
 * StartSession and cleared by EndSession or by a failed StartSession. Calls to the server without
 * a session throw AuthenticationException.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Authentication;
using System.Text;
using System.Threading.Tasks;
using Telbezo.Elga.Model;
using Telbezo.Elga.Services;
using Xunit;

namespace Telbezo.Elga.Tests
{
    /// <summary>
    /// ElgaManager with a CQHttpClientFactory, as its callers build it, against the stand-in.
    /// </summary>
    public class ManagerTests : IClassFixture<StubServer>
    {
        readonly StubServer _server;

        public ManagerTests(StubServer server)
        {
            _server = server;
        }

        /// <summary>
        /// Returns a manager whose StartSession has already succeeded on a new token in the given
        /// status.
        /// </summary>
        async Task<ElgaManager> Started(KbsStatus status = KbsStatus.Unspecified)
        {
            var manager = new ElgaManager(new CQHttpClientFactory(_server.Address, null));
            Assert.True(await manager.StartSession(_server.NewToken(status)));
            return manager;
        }

        [Fact]
        public async Task StartSessionFillsTheSessionAndEndSessionClearsIt()
        {
            var manager = new ElgaManager(new CQHttpClientFactory(_server.Address, null));
            var changed = new List<string>();
            var changes = 0;
            manager.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            manager.OnChange += () => changes++;

            Assert.True(await manager.StartSession(_server.NewToken(KbsStatus.Ended)));

            Assert.True(manager.IsLoggedIn);
            Assert.Equal("p-1", manager.Patient.Id);
            Assert.Equal(KbsStatus.Ended, manager.Kbs.Status);
            // The fixture's session.json holds no session, so SessionId reads back as the empty
            // string.
            Assert.Equal("", manager.Session.SessionId);
            // PropertyChanged fires once for each of these properties and in this order, while
            // OnChange fires only once for the whole start.
            Assert.Equal(new[] { "Session", "Patient", "Kbs", "IsLoggedIn" }, changed);
            Assert.Equal(1, changes);
            // Documents are loaded, so that EndSession is also shown to clear them.
            await manager.FindDocuments();

            manager.EndSession();

            Assert.False(manager.IsLoggedIn);
            Assert.Null(manager.Patient);
            Assert.Null(manager.Kbs);
            Assert.Null(manager.Session);
            Assert.Null(manager.Documents);
            Assert.Equal(2, changes);
        }

        [Fact]
        public async Task StartSessionWithAnUnknownTokenFailsAndClearsTheEarlierSession()
        {
            var manager = await Started(KbsStatus.Created);
            var changes = 0;
            manager.OnChange += () => changes++;

            // The failed start counts as one change, and it logs out the session that was running
            // before it.
            Assert.False(await manager.StartSession("unknown"));
            Assert.False(manager.IsLoggedIn);
            Assert.Null(manager.Kbs);
            Assert.Equal(1, changes);
        }

        [Fact]
        public async Task KbsCallsReturnTheStateReadBackOrWhetherTheServerAcceptedThem()
        {
            var manager = await Started();

            // KBS_Create and KBS_End return the KBS state read back afterwards; the other KBS
            // calls return whether the server accepted them. KBS_OptOutEnd is refused from Ended
            // and accepted from Optout.
            Assert.Equal(KbsStatus.Created, (await manager.KBS_Create()).Status);
            Assert.Equal(KbsStatus.Ended, (await manager.KBS_End()).Status);
            Assert.False(await manager.KBS_OptOutEnd());
            Assert.True(await manager.KBS_OptOut());
            Assert.True(await manager.KBS_OptOutEnd());
            Assert.True(await manager.KBS_Cancel());
        }

        [Fact]
        public async Task WriteOptOutIsCarriedByTheStateThatTheNextKbsCallReturns()
        {
            var manager = await Started();

            Assert.True(await manager.WriteOptOut());
            // The flag set by WriteOptOut shows up in the KbsInfo that the following KBS call
            // returns.
            Assert.True((await manager.KBS_Create()).WriteOptOut);
            Assert.True(await manager.WriteOptOutEnd());
            Assert.False((await manager.KBS_End()).WriteOptOut);
        }

        [Fact]
        public async Task FindPatientFindDocumentsAndGetDocument()
        {
            var manager = await Started();

            Assert.Equal("p-1", (await manager.FindPatient()).Id);
            var documents = await manager.FindDocuments();
            Assert.Equal(new[] { "d-1", "d-2" }, documents.Entries.Select(x => x.UniqueId));
            Assert.Equal("Inhalt d-1", Encoding.UTF8.GetString(await manager.GetDocument(documents.Entries[0])));
        }

        [Fact]
        public async Task GetLogsReturnsTheEntriesAndWritesThemToTheLog()
        {
            var manager = await Started();
            var log = new List<string>();
            manager.OnLogEvent += log.Add;
            await manager.KBS_Create();

            var entries = await manager.GetLogs();

            // The log lists, in call order, the session read made by StartSession, the create and
            // a KBS info read.
            Assert.Equal(new[] { "GetSessionInfo", "KbsCreate", "GetKbsInfo" }, entries.Select(x => x.Event.EntryCase.ToString()));
            // GetLogs also passes each entry to OnLogEvent as "user: event".
            Assert.Contains(log, x => x.Contains("Dr. Huber: KbsCreate"));
        }

        [Fact]
        public async Task ServerCallsWithoutASessionThrow()
        {
            var manager = new ElgaManager(new CQHttpClientFactory(_server.Address, null));
            await Assert.ThrowsAsync<AuthenticationException>(() => manager.FindDocuments());

            Assert.True(await manager.StartSession(_server.NewToken()));
            manager.EndSession();

            await Assert.ThrowsAsync<AuthenticationException>(() => manager.KBS_Create());
        }
    }
}
