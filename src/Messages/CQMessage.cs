/*
 * Defines four protobuf message classes used as queries, each carrying a patient and, for the
 * document query, a document id. A caller builds a query and calls CreateContainer to place it in
 * its own CQContainer slot. Later it passes the returned CQResultContainer to GetResult, which
 * reads only the slots belonging to that query: Patient, Bytes, Kbs, or Session with Patient and
 * Kbs. Each ClearSensibleData overload returns a derived copy of the query or a processed result
 * container, and which call is used differs between queries. Serialization, parsing, equality,
 * cloning and merging follow the protobuf wire format, and unrecognized fields are kept in
 * _unknownFields so a read-then-write round trip preserves them.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Telbezo.Elga.Messages
{
    /// <summary>
    /// Query answered by a PatientInfo read from the result container's Patient slot; its only wire
    /// field is the patient used as the search input.
    /// </summary>
    public sealed class FindPatientQuery : IQuery<Model.PatientInfo>, IQuery, ICQMessage, ICQMessage<Model.PatientInfo>, ICQMessageWithPatient, IMessage<FindPatientQuery>, IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory hands out fresh empty instances, which parsing then fills
        /// through InternalMergeFrom.
        /// </summary>
        private static readonly MessageParser<FindPatientQuery> _parser = new MessageParser<FindPatientQuery>(() => new FindPatientQuery());
        /// <summary>
        /// Holds fields read with tags this class does not recognize; it stays null until one is
        /// seen, and the writing, sizing and hashing code all test for that null.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        /// <summary>
        /// Field 1 is length-delimited, so on the wire it carries the tag byte 10, which is (1
        /// &lt;&lt; 3) | 2.
        /// </summary>
        public const int PatientFieldNumber = 1;
        /// <summary>
        /// Null means the field is absent, and an absent patient is neither written nor counted in
        /// the size.
        /// </summary>
        private Model.PatientInfo patient_;

        /// <summary>
        /// Explicit interface member, so the id is visible only through ICQMessage; it yields null
        /// when no patient is set.
        /// </summary>
        string ICQMessage.PatientId => Patient?.Id;

        public CQContainer CreateContainer()
        {
            // Each query type fills its own slot of the container: FindPatient here, and
            // GetDocument, GetKbsInfo or GetSessionInfo in the classes below.
            return new CQContainer() { FindPatient = this };
        }

        public Model.PatientInfo GetResult(CQResultContainer resultContainer)
        {
            // A null container gives a null patient rather than an exception.
            return resultContainer?.Patient;
        }

        object ICQMessage.GetResult(CQResultContainer resultContainer)
        {
            // Forwards to the typed overload so the generic and non-generic interface views return
            // the same value.
            return GetResult(resultContainer);
        }

        public CQResultContainer ClearSensibleData(CQResultContainer result)
        {
            // Uses ClearAllData on the container, as GetDocumentQuery does; the other two queries
            // call ClearSensibleData instead. A null result passes through as null.
            return result?.ClearAllData();
        }

        public ICQMessage ClearSensibleData()
        {
            // Unlike the other three queries, which return a plain Clone here, this one returns
            // CloneWithoutPatient.
            return this.CloneWithoutPatient();
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageParser<FindPatientQuery> Parser => _parser;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor => ElgaMessagesReflection.Descriptor.MessageTypes[9];

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public FindPatientQuery()
        {
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public FindPatientQuery(FindPatientQuery other) : this()
        {
            // Deep-copies the patient, so editing the clone's patient leaves the original
            // untouched; a null patient stays null.
            patient_ = other.patient_ != null ? other.patient_.Clone() : null;
            // Unknown fields are copied as well, so a clone serializes to the same bytes as its
            // source.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public FindPatientQuery Clone()
        {
            return new FindPatientQuery(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public Model.PatientInfo Patient
        {
            get { return patient_; }
            set { patient_ = value; }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as FindPatientQuery);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public bool Equals(FindPatientQuery other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // object.Equals covers the cases where one or both patients are null before calling
            // PatientInfo's own Equals.
            if (!object.Equals(Patient, other.Patient))
            {
                return false;
            }
            // Unknown fields take part in equality, so two queries with equal patients but
            // different unrecognized data are not equal.
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // The hash starts at 1 and XORs in each present part; absent parts add nothing, so
            // equal messages hash alike.
            int hash = 1;
            if (patient_ != null)
            {
                hash ^= Patient.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override string ToString()
        {
            // Renders the message as JSON for logs and debugging, not for the wire.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            // WriteRawMessage routes back into InternalWriteTo below, which holds the actual field
            // encoding.
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (patient_ != null)
            {
                // Tag 10 announces field 1 as length-delimited; WriteMessage then writes the
                // patient's length prefix and body.
                output.WriteRawTag(10);
                output.WriteMessage(Patient);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (patient_ != null)
            {
                // One byte for the tag plus ComputeMessageSize, which includes the length prefix;
                // a 20-byte patient body gives 1 + 1 + 20 = 22 bytes. This must stay in step with
                // InternalWriteTo.
                size += 1 + CodedOutputStream.ComputeMessageSize(Patient);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(FindPatientQuery other)
        {
            // Merging from null is a no-op.
            if (other == null)
            {
                return;
            }
            // A present patient is merged field by field into the existing one rather than
            // replacing it; a patient is created first only if there is none yet.
            if (other.patient_ != null)
            {
                if (patient_ == null)
                {
                    Patient = new Model.PatientInfo();
                }
                Patient.MergeFrom(other.Patient);
            }
            // UnknownFieldSet.MergeFrom accepts null on either side and returns the set to keep,
            // so the result is reassigned.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any unrecognized tag is stored rather than dropped, which lets later
                        // writes and clones carry it along.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        // If field 1 occurs more than once, each occurrence is merged into the
                        // same patient instance, following protobuf rules for embedded messages.
                        if (patient_ == null)
                        {
                            Patient = new Model.PatientInfo();
                        }
                        input.ReadMessage(Patient);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Query answered by a document's bytes; it carries the patient (field 1) and the document's
    /// UniqueId (field 2).
    /// </summary>
    public sealed class GetDocumentQuery : IQuery<byte[]>, IQuery, ICQMessage, ICQMessage<byte[]>, ICQMessageWithPatient, IMessage<GetDocumentQuery>, IBufferMessage
    {
        private static readonly MessageParser<GetDocumentQuery> _parser = new MessageParser<GetDocumentQuery>(() => new GetDocumentQuery());
        private UnknownFieldSet _unknownFields;

        public const int PatientFieldNumber = 1;
        private Model.PatientInfo patient_;

        /// <summary>
        /// Field 2 is length-delimited, so its tag byte is (2 &lt;&lt; 3) | 2 = 18.
        /// </summary>
        public const int UniqueIdFieldNumber = 2;
        /// <summary>
        /// Starts as an empty string, never null, so the Length checks below always have a string
        /// to test.
        /// </summary>
        private string uniqueId_ = "";

        /// <summary>
        /// Same explicit, null-tolerant patient id as in FindPatientQuery.
        /// </summary>
        string ICQMessage.PatientId => Patient?.Id;

        public CQContainer CreateContainer()
        {
            return new CQContainer() { GetDocument = this };
        }

        public byte[] GetResult(CQResultContainer resultContainer)
        {
            // Falls back to an empty array when the container or its Bytes slot is null, so
            // callers of this method never receive null.
            return resultContainer?.Bytes?.ToByteArray() ?? new byte[0];
        }

        object ICQMessage.GetResult(CQResultContainer resultContainer)
        {
            return GetResult(resultContainer);
        }

        public CQResultContainer ClearSensibleData(CQResultContainer result)
        {
            // Clears the result container with ClearAllData, as FindPatientQuery does; null passes
            // through.
            return result?.ClearAllData();
        }

        public ICQMessage ClearSensibleData()
        {
            // Returns a full Clone that keeps both the patient and UniqueId.
            return this.Clone();
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageParser<GetDocumentQuery> Parser => _parser;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor => ElgaMessagesReflection.Descriptor.MessageTypes[11];

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetDocumentQuery()
        {
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetDocumentQuery(GetDocumentQuery other) : this()
        {
            // Deep-copies the patient; the id string is assigned directly, since .NET strings are
            // immutable.
            patient_ = other.patient_ != null ? other.patient_.Clone() : null;
            uniqueId_ = other.uniqueId_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetDocumentQuery Clone()
        {
            return new GetDocumentQuery(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public Model.PatientInfo Patient
        {
            get { return patient_; }
            set { patient_ = value; }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public string UniqueId
        {
            get { return uniqueId_; }
            // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so use an
            // empty string to mean unset.
            set { uniqueId_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as GetDocumentQuery);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public bool Equals(GetDocumentQuery other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(Patient, other.Patient))
            {
                return false;
            }
            // String != compares by ordinal value, so ids differing only in letter case are not
            // equal.
            if (UniqueId != other.UniqueId)
            {
                return false;
            }
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (patient_ != null)
            {
                hash ^= Patient.GetHashCode();
            }
            // An empty UniqueId is skipped in the hash, matching how it is skipped when writing.
            if (UniqueId.Length != 0)
            {
                hash ^= UniqueId.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (patient_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Patient);
            }
            // Empty strings are not written, so after a round trip an empty id and an unset id
            // look the same.
            if (UniqueId.Length != 0)
            {
                // Fields are written in ascending field-number order: tag 10 for the patient
                // first, then tag 18 for the id.
                output.WriteRawTag(18);
                output.WriteString(UniqueId);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (patient_ != null)
            {
                size += 1 + CodedOutputStream.ComputeMessageSize(Patient);
            }
            if (UniqueId.Length != 0)
            {
                // One tag byte plus the length prefix plus the UTF-8 bytes; an id "abc" adds 1 + 1
                // + 3 = 5 bytes.
                size += 1 + CodedOutputStream.ComputeStringSize(UniqueId);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(GetDocumentQuery other)
        {
            if (other == null)
            {
                return;
            }
            if (other.patient_ != null)
            {
                if (patient_ == null)
                {
                    Patient = new Model.PatientInfo();
                }
                Patient.MergeFrom(other.Patient);
            }
            // An empty id in the other message does not overwrite this one, since empty means
            // unset.
            if (other.UniqueId.Length != 0)
            {
                UniqueId = other.UniqueId;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        if (patient_ == null)
                        {
                            Patient = new Model.PatientInfo();
                        }
                        input.ReadMessage(Patient);
                        break;
                    case 18:
                        // A repeated field 2 simply overwrites the id, so the last occurrence
                        // wins, unlike the patient, which merges.
                        UniqueId = input.ReadString();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Query answered by a KbsInfo read from the result container's Kbs slot; its only field is the
    /// patient.
    /// </summary>
    public sealed class GetKbsInfoQuery : IQuery<Model.KbsInfo>, IQuery, ICQMessage, ICQMessage<Model.KbsInfo>, ICQMessageWithPatient, IMessage<GetKbsInfoQuery>, IBufferMessage
    {
        private static readonly MessageParser<GetKbsInfoQuery> _parser = new MessageParser<GetKbsInfoQuery>(() => new GetKbsInfoQuery());
        private UnknownFieldSet _unknownFields;

        public const int PatientFieldNumber = 1;
        private Model.PatientInfo patient_;

        /// <summary>
        /// Public here, unlike FindPatientQuery's explicit implementation, so callers can read it
        /// straight off the class.
        /// </summary>
        public string PatientId => Patient?.Id;

        public CQResultContainer ClearSensibleData(CQResultContainer result)
        {
            // Calls ClearSensibleData on the result container, not the ClearAllData used by
            // FindPatientQuery and GetDocumentQuery; null passes through.
            return result?.ClearSensibleData();
        }

        public ICQMessage ClearSensibleData()
        {
            // Returns a full Clone including the patient.
            return this.Clone();
        }

        public CQContainer CreateContainer()
        {
            return new CQContainer() { GetKbsInfo = this };
        }

        public Model.KbsInfo GetResult(CQResultContainer resultContainer)
        {
            // A null container yields null.
            return resultContainer?.Kbs;
        }

        object ICQMessage.GetResult(CQResultContainer resultContainer)
        {
            return GetResult(resultContainer);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageParser<GetKbsInfoQuery> Parser => _parser;

        /// <summary>
        /// Positional descriptor lookup, at index 7 in this case.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor => ElgaMessagesReflection.Descriptor.MessageTypes[7];

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetKbsInfoQuery()
        {
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetKbsInfoQuery(GetKbsInfoQuery other) : this()
        {
            // Deep copy of the patient plus the unknown fields, as in the other queries.
            patient_ = other.patient_ != null ? other.patient_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetKbsInfoQuery Clone()
        {
            return new GetKbsInfoQuery(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public Model.PatientInfo Patient
        {
            get { return patient_; }
            set { patient_ = value; }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as GetKbsInfoQuery);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public bool Equals(GetKbsInfoQuery other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Patients are compared by value through object.Equals, which also covers null.
            if (!object.Equals(Patient, other.Patient))
            {
                return false;
            }
            // Unknown fields count toward equality here too.
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Hash seeded with 1 and XORed with each present part, the same scheme as
            // FindPatientQuery.
            int hash = 1;
            if (patient_ != null)
            {
                hash ^= Patient.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (patient_ != null)
            {
                // Tag 10 marks field 1 as a length-delimited embedded message.
                output.WriteRawTag(10);
                output.WriteMessage(Patient);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (patient_ != null)
            {
                // Must match InternalWriteTo: one tag byte plus the prefixed message size.
                size += 1 + CodedOutputStream.ComputeMessageSize(Patient);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(GetKbsInfoQuery other)
        {
            if (other == null)
            {
                return;
            }
            // Merges into the existing patient instead of replacing it.
            if (other.patient_ != null)
            {
                if (patient_ == null)
                {
                    Patient = new Model.PatientInfo();
                }
                Patient.MergeFrom(other.Patient);
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // Reads tags until ReadTag returns 0 at end of input.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognized tags are kept for round-tripping.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        // Creates the patient only on first sight; later occurrences of field 1
                        // merge into it.
                        if (patient_ == null)
                        {
                            Patient = new Model.PatientInfo();
                        }
                        input.ReadMessage(Patient);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Query whose result bundles the session, patient and KBS information read from three slots of
    /// one result container.
    /// </summary>
    public sealed class GetSessionInfoQuery : IQuery<GetSessionResult>, IQuery, ICQMessage, ICQMessage<GetSessionResult>, ICQMessageWithPatient, IMessage<GetSessionInfoQuery>, IBufferMessage
    {
        private static readonly MessageParser<GetSessionInfoQuery> _parser = new MessageParser<GetSessionInfoQuery>(() => new GetSessionInfoQuery());
        private UnknownFieldSet _unknownFields;

        public const int PatientFieldNumber = 1;
        private Model.PatientInfo patient_;

        /// <summary>
        /// Public, null-tolerant patient id, the same as in GetKbsInfoQuery.
        /// </summary>
        public string PatientId => Patient?.Id;

        public CQContainer CreateContainer()
        {
            return new CQContainer() { GetSessionInfo = this };
        }

        public GetSessionResult GetResult(CQResultContainer resultContainer)
        {
            // Always returns a new GetSessionResult, even for a null container; in that case all
            // three parts are null, and each part is null whenever its slot is empty.
            return new GetSessionResult(resultContainer?.Session, resultContainer?.Patient, resultContainer?.Kbs);
        }

        object ICQMessage.GetResult(CQResultContainer resultContainer)
        {
            return GetResult(resultContainer);
        }

        public CQResultContainer ClearSensibleData(CQResultContainer result)
        {
            // Uses the container's ClearSensibleData, like GetKbsInfoQuery.
            return result?.ClearSensibleData();
        }

        public ICQMessage ClearSensibleData()
        {
            // Returns a full Clone, keeping the patient.
            return this.Clone();
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageParser<GetSessionInfoQuery> Parser => _parser;

        /// <summary>
        /// Positional descriptor lookup, at index 8 here.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor => ElgaMessagesReflection.Descriptor.MessageTypes[8];

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetSessionInfoQuery()
        {
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetSessionInfoQuery(GetSessionInfoQuery other) : this()
        {
            // Deep-copies the patient so clone and source can change independently.
            patient_ = other.patient_ != null ? other.patient_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public GetSessionInfoQuery Clone()
        {
            return new GetSessionInfoQuery(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public Model.PatientInfo Patient
        {
            get { return patient_; }
            set { patient_ = value; }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as GetSessionInfoQuery);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public bool Equals(GetSessionInfoQuery other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Value comparison of the patients through object.Equals.
            if (!object.Equals(Patient, other.Patient))
            {
                return false;
            }
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Same seeded XOR hash as the other queries; absent parts leave it unchanged.
            int hash = 1;
            if (patient_ != null)
            {
                hash ^= Patient.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (patient_ != null)
            {
                // Field 1 written with tag 10, followed by the patient's length prefix and body.
                output.WriteRawTag(10);
                output.WriteMessage(Patient);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (patient_ != null)
            {
                // Size accounting mirrors InternalWriteTo; keep them in step when fields are
                // added.
                size += 1 + CodedOutputStream.ComputeMessageSize(Patient);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(GetSessionInfoQuery other)
        {
            if (other == null)
            {
                return;
            }
            // A present patient in other is merged into this one, creating it first if needed.
            if (other.patient_ != null)
            {
                if (patient_ == null)
                {
                    Patient = new Model.PatientInfo();
                }
                Patient.MergeFrom(other.Patient);
            }
            // Reassigned because UnknownFieldSet.MergeFrom may return a new set when this one was
            // null.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returning 0 marks the end of the input and ends parsing.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognized tags are stored so they are written back out later.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        // Reuses an existing patient so repeated field-1 occurrences merge
                        // together.
                        if (patient_ == null)
                        {
                            Patient = new Model.PatientInfo();
                        }
                        input.ReadMessage(Patient);
                        break;
                }
            }
        }
    }
}
