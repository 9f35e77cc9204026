/*
 * Carries a patient as protobuf field 1 of a query whose answer comes from the reply container's
 * document list. CreateContainer wraps the query for sending, and GetResult takes the
 * DocumentInfoList out of the CQResultContainer that comes back. The ClearSensibleData pair gives
 * copies of the query and the reply for keeping. The protobuf members serialize, parse, merge,
 * clone and compare the message, keeping unrecognized fields in _unknownFields so that a read
 * followed by a write preserves them.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Telbezo.Elga.Messages
{
    /// <summary>
    /// Query for a patient's documents; the result is the document list of the reply.
    /// </summary>
    public sealed class FindDocumentsQuery : IQuery<Model.DocumentInfoList>, IQuery, ICQMessage, ICQMessage<Model.DocumentInfoList>, ICQMessageWithPatient, IMessage<FindDocumentsQuery>, IBufferMessage
    {
        /// <summary>
        /// One parser is shared by the type, and its factory gives each parse a new empty query to
        /// fill.
        /// </summary>
        private static readonly MessageParser<FindDocumentsQuery> _parser = new MessageParser<FindDocumentsQuery>(() => new FindDocumentsQuery());
        /// <summary>
        /// Holds fields whose tags this class does not know, read while parsing and written back on
        /// serialization; it stays null until the first such field arrives.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        public const int PatientFieldNumber = 1;
        /// <summary>
        /// Null means the field is absent: it is then neither written nor counted in the size, and
        /// PatientId is null.
        /// </summary>
        private Model.PatientInfo patient_;

        public string PatientId => Patient?.Id;

        public CQResultContainer ClearSensibleData(CQResultContainer result)
        {
            return result?.ClearSensibleData();
        }

        /// <summary>
        /// Deep copy of the whole query with the patient included, so a caller can keep or change
        /// it without touching this instance.
        /// </summary>
        public ICQMessage ClearSensibleData()
        {
            return this.Clone();
        }

        public CQContainer CreateContainer()
        {
            // The initializer stores this instance itself, not a copy, as the container's
            // FindDocuments entry.
            return new CQContainer() { FindDocuments = this };
        }

        public Model.DocumentInfoList GetResult(CQResultContainer resultContainer)
        {
            // Returns null when the container is null or carries no document list.
            return resultContainer?.Documents;
        }

        object ICQMessage.GetResult(CQResultContainer resultContainer)
        {
            return GetResult(resultContainer);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageParser<FindDocumentsQuery> Parser => _parser;

        /// <summary>
        /// Index 10 is this message's position among the schema file's top-level messages and moves
        /// if they are reordered.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor => ElgaMessagesReflection.Descriptor.MessageTypes[10];

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public FindDocumentsQuery()
        {
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public FindDocumentsQuery(FindDocumentsQuery other) : this()
        {
            // The patient is cloned so that the copy and the original never share one PatientInfo.
            patient_ = other.patient_ != null ? other.patient_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public FindDocumentsQuery Clone()
        {
            return new FindDocumentsQuery(this);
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
            return Equals(other as FindDocumentsQuery);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public bool Equals(FindDocumentsQuery other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // object.Equals treats two null patients as equal and one null patient as unequal
            // before it calls PatientInfo.Equals.
            if (!object.Equals(Patient, other.Patient))
            {
                return false;
            }
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in each present part, so a query with no patient and no unknown
            // fields hashes to 1.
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
                // Tag 10 is field number 1 shifted left three bits, combined with wire type 2
                // (length-delimited): (1 << 3) | 2 = 10. WriteMessage then writes the length and
                // then the patient's bytes.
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
                // One byte for tag 10, plus the length prefix and the body. For example, a 20-byte
                // patient body costs 1 + 1 + 20 = 22 bytes. This must agree with what
                // InternalWriteTo writes.
                size += 1 + CodedOutputStream.ComputeMessageSize(Patient);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(FindDocumentsQuery other)
        {
            if (other == null)
            {
                return;
            }
            // The other query's patient is merged field by field into the existing one rather than
            // replacing it. A null patient in other leaves this one as it is.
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
            // ReadTag returns 0 at the end of the input or of the current length limit, and that
            // ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown tags are stored rather than dropped, so a later write reproduces
                        // them.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        // A second tag 10 in the same input merges into the patient read so far
                        // instead of starting a new one.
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
