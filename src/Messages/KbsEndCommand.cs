using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telbezo.Elga.Model;

namespace Telbezo.Elga.Messages
{
    public sealed class KbsEndCommand : ICommand, ICQMessage, ICQMessageWithPatient, IMessage<KbsEndCommand>, IMessage, IEquatable<KbsEndCommand>, IDeepCloneable<KbsEndCommand>, IBufferMessage
    {
        string ICQMessage.PatientId => Patient?.Id;
        public CQContainer CreateContainer() => new CQContainer { KbsEnd = this };

        public bool GetResult(CQResultContainer resultContainer) => resultContainer?.Success == true;
        object ICQMessage.GetResult(CQResultContainer resultContainer) => GetResult(resultContainer);

        public CQResultContainer ClearSensibleData(CQResultContainer result) => result?.ClearSensibleData();
        public ICQMessage ClearSensibleData() => this.CloneWithoutPatient();

        private static readonly MessageParser<KbsEndCommand> _parser = new MessageParser<KbsEndCommand>(() => new KbsEndCommand());
        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<KbsEndCommand> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor {
            get { return ElgaMessagesReflection.Descriptor.MessageTypes[1]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public KbsEndCommand() {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public KbsEndCommand(KbsEndCommand other) : this() {
            patient_ = other.patient_ != null ? other.patient_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public KbsEndCommand Clone() {
            return new KbsEndCommand(this);
        }

        /// <summary>Field number for the "patient" field.</summary>
        public const int PatientFieldNumber = 1;
        private PatientInfo patient_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public PatientInfo Patient {
            get { return patient_; }
            set {
                patient_ = value;
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as KbsEndCommand);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(KbsEndCommand other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(Patient, other.Patient)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            if (patient_ != null) hash ^= Patient.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output) {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output) {
            if (patient_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(Patient);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (patient_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(Patient);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(KbsEndCommand other) {
            if (other == null) {
                return;
            }
            if (other.patient_ != null) {
                if (patient_ == null) {
                    Patient = new PatientInfo();
                }
                Patient.MergeFrom(other.Patient);
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10: {
                        if (patient_ == null) {
                            Patient = new PatientInfo();
                        }
                        input.ReadMessage(Patient);
                        break;
                    }
                }
            }
        }
    }
}
