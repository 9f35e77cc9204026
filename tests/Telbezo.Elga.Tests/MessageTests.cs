/*
 * Checks the message model without a server. Every CQ message type and a fully filled result
 * container are written to bytes, parsed back and compared. The clearing helpers are checked to
 * return copies that keep only the expected fields. The tests also go through
 * KbsStateChangeValidator's allowed status changes, by target status and by command, and the way
 * CommandLineParser stores its keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Telbezo.Elga.Messages;
using Telbezo.Elga.Model;
using Xunit;

namespace Telbezo.Elga.Tests
{
    public class MessageTests
    {
        static PatientInfo Patient() => new PatientInfo { Id = "p-1" };

        /// <summary>
        /// One message of each container entry type, each carrying patient "p-1"; GetDocumentQuery
        /// also needs a UniqueId.
        /// </summary>
        public static IEnumerable<object[]> Entries() => new ICQMessage[]
        {
            new KbsCreateCommand { Patient = Patient() }, new KbsEndCommand { Patient = Patient() },
            new KbsCancelCommand { Patient = Patient() }, new KbsOptOutCommand { Patient = Patient() },
            new KbsOptOutEndCommand { Patient = Patient() }, new WriteOptOutCommand { Patient = Patient() },
            new WriteOptOutEndCommand { Patient = Patient() }, new FindPatientQuery { Patient = Patient() },
            new FindDocumentsQuery { Patient = Patient() }, new GetDocumentQuery { Patient = Patient(), UniqueId = "d-1" },
            new GetSessionInfoQuery { Patient = Patient() }, new GetKbsInfoQuery { Patient = Patient() },
            new GetLogsQuery { Patient = Patient() },
        }.Select(m => new object[] { m });

        [Theory]
        [MemberData(nameof(Entries))]
        public void EveryContainerEntrySurvivesWriteAndParse(ICQMessage message)
        {
            // CreateContainer puts the message into its own oneof case of CQContainer, and
            // GetMessage takes it out again as the same type; PatientId reads the id back from the
            // message's Patient.
            var container = message.CreateContainer();
            var parsed = CQContainer.Parser.ParseFrom(container.ToByteArray());

            Assert.Equal(container, parsed);
            Assert.NotEqual(CQContainer.EntryOneofCase.None, parsed.EntryCase);
            Assert.Equal(message.GetType(), parsed.GetMessage().GetType());
            Assert.Equal("p-1", parsed.GetMessage().PatientId);
        }

        /// <summary>
        /// Every field of the result is set, including one log entry that wraps a KbsCreate
        /// command. All values are fixed, so two calls build equal containers.
        /// </summary>
        static CQResultContainer FullResult()
        {
            var user = new UserInfo { Name = "Dr. Huber" };
            var result = new CQResultContainer
            {
                Id = "r-1", Success = true, SuccessText = "ok", ErrorText = "none",
                MessageHash = ByteString.CopyFromUtf8("hash"), Date = Timestamp.FromDateTime(new DateTime(2026, 3, 4, 5, 6, 0, DateTimeKind.Utc)),
                Bytes = ByteString.CopyFromUtf8("document"), Session = new SessionInfo { SessionId = "s-1" },
                Patient = Patient(), User = user,
                Documents = new DocumentInfoList { Entries = { new DocumentInfo { UniqueId = "d-1", Title = "Befund", ReferenceIdList = { new ReferenceId { Value = "v" } } } } },
                Kbs = new KbsInfo { Status = KbsStatus.Created, WriteOptOut = true, Date = Timestamp.FromDateTime(new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc)) },
            };
            result.LogEntries.Add(new CQLogEntry { Date = result.Date, Event = new KbsCreateCommand().CreateContainer(), User = user });
            return result;
        }

        [Fact]
        public void FullResultContainerSurvivesWriteAndParse()
        {
            var result = FullResult();
            var parsed = CQResultContainer.Parser.ParseFrom(result.ToByteArray());

            Assert.Equal(result, parsed);
            Assert.Equal("s-1", parsed.Session.SessionId);
            Assert.Equal("Dr. Huber", parsed.LogEntries.Single().User.Name);
            Assert.Equal(CQContainer.EntryOneofCase.KbsCreate, parsed.LogEntries.Single().Event.EntryCase);
        }

        [Fact]
        public void ClearAllDataKeepsOnlyTheAnswersOwnFields()
        {
            var result = FullResult();
            // Only Id, Success, SuccessText, ErrorText, MessageHash and Date survive. Comparing
            // the original with a new FullResult shows that the clearing worked on a copy.
            var cleared = result.ClearAllData();

            var expected = new CQResultContainer
            {
                Id = result.Id, Success = true, SuccessText = "ok", ErrorText = "none",
                MessageHash = result.MessageHash, Date = result.Date,
            };
            Assert.Equal(expected, cleared);
            Assert.Equal(FullResult(), result);
        }

        [Fact]
        public void ClearSensibleDataDropsThePatientsDataAndKeepsTheRest()
        {
            var result = FullResult();
            // Patient, Documents and Bytes are dropped, while Session, Kbs, User and the log
            // entries stay; the original is again left unchanged.
            var cleared = result.ClearSensibleData();

            Assert.Null(cleared.Patient);
            Assert.Null(cleared.Documents);
            Assert.True(cleared.Bytes.IsEmpty);
            Assert.Equal("s-1", cleared.Session.SessionId);
            Assert.Equal(KbsStatus.Created, cleared.Kbs.Status);
            Assert.Equal("Dr. Huber", cleared.User.Name);
            Assert.Single(cleared.LogEntries);
            Assert.Equal(FullResult(), result);
        }

        [Fact]
        public void ClearSensibleDataOfAMessageDropsItsPatientOnACopy()
        {
            var command = new KbsCreateCommand { Patient = Patient() };
            // The copy loses its Patient but still wraps into the KbsCreate case, while the
            // original keeps "p-1".
            var cleared = (KbsCreateCommand)command.ClearSensibleData();

            Assert.Null(cleared.Patient);
            Assert.Equal("p-1", command.Patient.Id);
            Assert.Equal(CQContainer.EntryOneofCase.KbsCreate, cleared.CreateContainer().EntryCase);
        }

        /// <summary>
        /// Each row is a status pair and whether moving between them is allowed; for example,
        /// Created to Optout is refused, Optout to Unspecified is allowed and Canceled to Canceled
        /// is allowed.
        /// </summary>
        [Theory]
        [InlineData(KbsStatus.Unspecified, KbsStatus.Created, true)]
        [InlineData(KbsStatus.Unspecified, KbsStatus.Unspecified, false)]
        [InlineData(KbsStatus.Created, KbsStatus.Created, false)]
        [InlineData(KbsStatus.Created, KbsStatus.Ended, true)]
        [InlineData(KbsStatus.Created, KbsStatus.Optout, false)]
        [InlineData(KbsStatus.Ended, KbsStatus.Created, true)]
        [InlineData(KbsStatus.Canceled, KbsStatus.Canceled, true)]
        [InlineData(KbsStatus.Optout, KbsStatus.Unspecified, true)]
        [InlineData(KbsStatus.Optout, KbsStatus.Created, false)]
        public void CanChangeBetweenStatuses(KbsStatus from, KbsStatus to, bool allowed)
        {
            Assert.Equal(allowed, new KbsStateChangeValidator().CanChange(from, to));
        }

        /// <summary>
        /// Here the change is asked for by the command's container case: KbsCreate only from
        /// Unspecified, KbsOptOutEnd from Optout but not from Ended.
        /// </summary>
        [Theory]
        [InlineData(KbsStatus.Unspecified, CQContainer.EntryOneofCase.KbsCreate, true)]
        [InlineData(KbsStatus.Created, CQContainer.EntryOneofCase.KbsCreate, false)]
        [InlineData(KbsStatus.Created, CQContainer.EntryOneofCase.KbsEnd, true)]
        [InlineData(KbsStatus.Created, CQContainer.EntryOneofCase.KbsCancel, true)]
        [InlineData(KbsStatus.Ended, CQContainer.EntryOneofCase.KbsOptOut, true)]
        [InlineData(KbsStatus.Ended, CQContainer.EntryOneofCase.KbsOptOutEnd, false)]
        [InlineData(KbsStatus.Optout, CQContainer.EntryOneofCase.KbsOptOutEnd, true)]
        public void CanChangeByCommand(KbsStatus from, CQContainer.EntryOneofCase command, bool allowed)
        {
            Assert.Equal(allowed, new KbsStateChangeValidator().CanChange(from, command));
        }

        /// <summary>
        /// An empty entry or a non-KBS command such as WriteOptOut is not answered with false; it
        /// throws ArgumentException.
        /// </summary>
        [Theory]
        [InlineData(CQContainer.EntryOneofCase.None)]
        [InlineData(CQContainer.EntryOneofCase.WriteOptOut)]
        public void CanChangeRefusesAnEntryThatIsNoKbsCommand(CQContainer.EntryOneofCase command)
        {
            Assert.Throws<ArgumentException>(() => new KbsStateChangeValidator().CanChange(KbsStatus.Unspecified, command));
        }

        [Fact]
        public void CommandLineParserStoresLongAndShortNamesWithoutDashes()
        {
            // The keys lose their dashes and are stored as given, so "-a" stays "a" and is not
            // turned into "address"; three name-value pairs give three entries.
            var arguments = new CommandLineParser().Parse(new[] { "--command", "GetDocument", "-a", "http://host", "--id", "d-1" });

            Assert.Equal("GetDocument", arguments["command"]);
            Assert.Equal("http://host", arguments["a"]);
            Assert.Equal("d-1", arguments["id"]);
            Assert.Equal(3, arguments.Count);
        }
    }
}
