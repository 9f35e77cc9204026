/*
 * Carries a patient as protobuf field 1 of a command whose only outcome is the reply container's
 * Success flag, read as false when there is no container. CreateContainer places the command in a
 * CQContainer for sending. ClearSensibleData yields a copy without the patient through
 * CloneWithoutPatient and hands the reply to the container's own clearing. The remaining protobuf
 * members serialize, parse, merge, clone and compare the message, keeping unknown fields in
 * _unknownFields so a parse and rewrite keeps them.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using Telbezo.Elga.Model;
using pb = global::Google.Protobuf;

namespace Telbezo.Elga.Messages {
    #region Messages
    /// <summary>
    /// Command that sets the patient's write opt-out. Its only result is the container's Success
    /// flag.
    /// </summary>
    public sealed class WriteOptOutCommand : pb::IMessage<WriteOptOutCommand>, pb::IBufferMessage, ICommand, ICQMessageWithPatient {
        /// <summary>
        /// One parser for the type; each parse starts from a new empty command made by the factory.
        /// </summary>
        private static readonly pb::MessageParser<WriteOptOutCommand> _parser = new pb::MessageParser<WriteOptOutCommand>(() => new WriteOptOutCommand());
        /// <summary>
        /// Keeps fields with tags this class does not handle, read while parsing and written after
        /// the patient; null while there are none.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<WriteOptOutCommand> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor {
            // Index 5 is this message's position in the descriptor's message list. Reordering
            // messages in the schema file changes it.
            get { return ElgaMessagesReflection.Descriptor.MessageTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public WriteOptOutCommand() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public WriteOptOutCommand(WriteOptOutCommand other) : this() {
            // The patient is deep-copied so the two commands never share one PatientInfo instance.
            patient_ = other.patient_ != null ? other.patient_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public WriteOptOutCommand Clone() {
            return new WriteOptOutCommand(this);
        }

        /// <summary>Field number for the "Patient" field.</summary>
        public const int PatientFieldNumber = 1;
        /// <summary>
        /// Null marks the field as absent: InternalWriteTo skips it, CalculateSize counts nothing
        /// for it, and PatientId is null.
        /// </summary>
        private global::Telbezo.Elga.Model.PatientInfo patient_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Telbezo.Elga.Model.PatientInfo Patient {
            get { return patient_; }
            set {
                patient_ = value;
            }
        }

        string ICQMessage.PatientId => Patient?.Id;

        /// <summary>
        /// Assigning WriteOptOut selects that case of the container's oneof and clears any other
        /// entry.
        /// </summary>
        public CQContainer CreateContainer() => new CQContainer { WriteOptOut = this };

        /// <summary>
        /// If the container is null, ?. yields null and ?? maps it to false.
        /// </summary>
        public bool GetResult(CQResultContainer resultContainer) => resultContainer?.Success ?? false;
        /// <summary>
        /// Returns the same bool, boxed, for callers typed as ICQMessage.
        /// </summary>
        object ICQMessage.GetResult(CQResultContainer resultContainer) => GetResult(resultContainer);

        /// <summary>
        /// Passes null through unchanged; otherwise clearing is left to the container's own
        /// ClearSensibleData.
        /// </summary>
        public CQResultContainer ClearSensibleData(CQResultContainer result) => result?.ClearSensibleData();
        /// <summary>
        /// Deep copy with Patient set to null, so the copy serializes without field 1 while this
        /// command keeps its patient.
        /// </summary>
        public ICQMessage ClearSensibleData() => this.CloneWithoutPatient();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as WriteOptOutCommand);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(WriteOptOutCommand other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // With one patient null they differ and with both null they match; otherwise
            // PatientInfo.Equals compares them.
            if (!object.Equals(Patient, other.Patient)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Seeded with 1 and XORed with the hash of each present part, so a command with no
            // patient and no unknown fields hashes to 1.
            int hash = 1;
            if (patient_ != null) hash ^= Patient.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            if (patient_ != null) {
                // (1 << 3) | 2 = 10: field number 1 with the length-delimited wire type, followed
                // by the patient's length and bytes.
                output.WriteRawTag(10);
                output.WriteMessage(Patient);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (patient_ != null) {
                // The tag takes one byte, and ComputeMessageSize adds the length prefix and the
                // body. A 40-byte patient gives 1 + 1 + 40 = 42. This must equal what
                // InternalWriteTo writes.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Patient);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(WriteOptOutCommand other) {
            if (other == null) {
                return;
            }
            // Merges the patient of other into the current one field by field, creating it first
            // if absent. A null patient in other changes nothing.
            if (other.patient_ != null) {
                if (patient_ == null) {
                    Patient = new global::Telbezo.Elga.Model.PatientInfo();
                }
                Patient.MergeFrom(other.Patient);
            }
            // Adds the unknown fields of other to this command's set.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // The loop ends when ReadTag returns 0, at the end of the input or of the current
            // length limit.
            while ((tag = input.ReadTag()) != 0) {
            switch (tag) {
                    default:
                        // Unrecognized tags are kept together with their values, so writing the
                        // command again reproduces them.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        // An existing patient is reused, so a repeated tag 10 merges into it
                        // rather than replacing it.
                        if (patient_ == null) {
                            Patient = new global::Telbezo.Elga.Model.PatientInfo();
                        }
                        input.ReadMessage(Patient);
                        break;
                    }
                }
            }
        }

    }

    #endregion

}
