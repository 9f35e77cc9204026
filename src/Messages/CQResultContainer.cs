/*
 * A protobuf message for one answer from the server. It holds scalar fields (id, success flag,
 * success and error texts, message hash and raw bytes), optional sub-messages (date, session,
 * patient, user, document list and KBS info) and a list of log entries. A scalar is written only
 * when it differs from its default (empty or false), and a sub-message only when it is not null;
 * on reading, absent fields therefore come back as those defaults. InternalWriteTo, CalculateSize,
 * MergeFrom and InternalMergeFrom must all cover the same thirteen fields with the same tags.
 * ClearAllData and ClearSensibleData build reduced copies and leave the original untouched.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telbezo.Elga.Messages {

  #region Messages
  public sealed class CQResultContainer : pb::IMessage<CQResultContainer>, pb::IBufferMessage {
    /// <summary>
    /// Each parse gets its own fresh, empty instance.
    /// </summary>
    private static readonly pb::MessageParser<CQResultContainer> _parser = new pb::MessageParser<CQResultContainer>(() => new CQResultContainer());
    /// <summary>
    /// Keeps fields with tags the reader does not handle, so they are written back and compared.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CQResultContainer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the schema's message type list; this class depends on that position.
      get { return global::Telbezo.Elga.Messages.MessagesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQResultContainer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQResultContainer(CQResultContainer other) : this() {
      // Strings and ByteString values are immutable, so they are shared rather than copied;
      // sub-messages are cloned below.
      id_ = other.id_;
      success_ = other.success_;
      successText_ = other.successText_;
      errorText_ = other.errorText_;
      messageHash_ = other.messageHash_;
      date_ = other.date_ != null ? other.date_.Clone() : null;
      bytes_ = other.bytes_;
      session_ = other.session_ != null ? other.session_.Clone() : null;
      patient_ = other.patient_ != null ? other.patient_.Clone() : null;
      user_ = other.user_ != null ? other.user_.Clone() : null;
      documents_ = other.documents_ != null ? other.documents_.Clone() : null;
      kbs_ = other.kbs_ != null ? other.kbs_.Clone() : null;
      // The list is never null, because the field is readonly and initialized, so it is cloned
      // without a null check.
      logEntries_ = other.logEntries_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQResultContainer Clone() {
      return new CQResultContainer(this);
    }

    /// <summary>
    /// A new container with only the answer's own fields (id, success, texts, message hash and
    /// date), so that it can be kept or logged. The original stays as it was.
    /// </summary>
    public CQResultContainer ClearAllData() {
      // Session, Patient, User, Documents, Kbs, Bytes and the log entries stay at their defaults.
      // For example, an answer with a patient and three log entries gives a copy with the same Id
      // and texts, no patient and no entries. Date is cloned so the copy does not share the
      // timestamp object.
      return new CQResultContainer {
        Id = Id, Success = Success, SuccessText = SuccessText, ErrorText = ErrorText,
        MessageHash = MessageHash, Date = Date?.Clone(),
      };
    }

    /// <summary>
    /// A copy without the patient's data (patient, document bytes and document list); the rest is
    /// kept. The original stays as it was.
    /// </summary>
    public CQResultContainer ClearSensibleData() {
      // Clone is deep, so setting fields on the copy does not touch the original; Session, User,
      // Kbs, MessageHash and the log entries are kept.
      var result = Clone();
      result.Patient = null;
      // Set to Empty rather than null because the setter rejects null.
      result.Bytes = pb::ByteString.Empty;
      result.Documents = null;
      return result;
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Defaults to the empty string; the setter's CheckNotNull throws an ArgumentNullException on
    /// null, so Id is never null.
    /// </summary>
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "success" field.</summary>
    public const int SuccessFieldNumber = 2;
    /// <summary>
    /// False is the default and is never written, so a missing field reads back as false.
    /// </summary>
    private bool success_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Success {
      get { return success_; }
      set {
        success_ = value;
      }
    }

    /// <summary>Field number for the "success_text" field.</summary>
    public const int SuccessTextFieldNumber = 3;
    /// <summary>
    /// Like Id, never null; an empty text is not written.
    /// </summary>
    private string successText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SuccessText {
      get { return successText_; }
      set {
        successText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "error_text" field.</summary>
    public const int ErrorTextFieldNumber = 4;
    private string errorText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ErrorText {
      get { return errorText_; }
      set {
        errorText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "message_hash" field.</summary>
    public const int MessageHashFieldNumber = 5;
    /// <summary>
    /// Starts as an empty ByteString and rejects null; an empty hash is not written.
    /// </summary>
    private pb::ByteString messageHash_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString MessageHash {
      get { return messageHash_; }
      set {
        messageHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "date" field.</summary>
    public const int DateFieldNumber = 6;
    /// <summary>
    /// Null means no date; the setter accepts null.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp date_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Date {
      get { return date_; }
      set {
        date_ = value;
      }
    }

    /// <summary>Field number for the "bytes" field.</summary>
    public const int BytesFieldNumber = 7;
    /// <summary>
    /// Empty by default; ClearSensibleData resets it to Empty.
    /// </summary>
    private pb::ByteString bytes_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString Bytes {
      get { return bytes_; }
      set {
        bytes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "session" field.</summary>
    public const int SessionFieldNumber = 8;
    /// <summary>
    /// Null means absent and is then left out of writing, size, equality and hash.
    /// </summary>
    private global::Telbezo.Elga.Model.SessionInfo session_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telbezo.Elga.Model.SessionInfo Session {
      get { return session_; }
      set {
        session_ = value;
      }
    }

    /// <summary>Field number for the "patient" field.</summary>
    public const int PatientFieldNumber = 9;
    private global::Telbezo.Elga.Model.PatientInfo patient_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telbezo.Elga.Model.PatientInfo Patient {
      get { return patient_; }
      set {
        patient_ = value;
      }
    }

    /// <summary>Field number for the "user" field.</summary>
    public const int UserFieldNumber = 10;
    private global::Telbezo.Elga.Model.UserInfo user_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telbezo.Elga.Model.UserInfo User {
      get { return user_; }
      set {
        user_ = value;
      }
    }

    /// <summary>Field number for the "documents" field.</summary>
    public const int DocumentsFieldNumber = 11;
    private global::Telbezo.Elga.Model.DocumentInfoList documents_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telbezo.Elga.Model.DocumentInfoList Documents {
      get { return documents_; }
      set {
        documents_ = value;
      }
    }

    /// <summary>Field number for the "kbs" field.</summary>
    public const int KbsFieldNumber = 12;
    private global::Telbezo.Elga.Model.KbsInfo kbs_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telbezo.Elga.Model.KbsInfo Kbs {
      get { return kbs_; }
      set {
        kbs_ = value;
      }
    }

    /// <summary>Field number for the "log_entries" field.</summary>
    public const int LogEntriesFieldNumber = 13;
    /// <summary>
    /// Tag 106 is field 13 shifted left by three plus wire type 2; the same codec is used to write,
    /// size and read the entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::Telbezo.Elga.Messages.CQLogEntry> _repeated_logEntries_codec
        = pb::FieldCodec.ForMessage(106, global::Telbezo.Elga.Messages.CQLogEntry.Parser);
    /// <summary>
    /// Readonly and without a setter, so callers change the contents of the list rather than
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Telbezo.Elga.Messages.CQLogEntry> logEntries_ = new pbc::RepeatedField<global::Telbezo.Elga.Messages.CQLogEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Telbezo.Elga.Messages.CQLogEntry> LogEntries {
      get { return logEntries_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CQResultContainer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CQResultContainer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings and ByteStrings are compared by content, sub-messages through object.Equals, which
      // accepts null on either side.
      if (Id != other.Id) return false;
      if (Success != other.Success) return false;
      if (SuccessText != other.SuccessText) return false;
      if (ErrorText != other.ErrorText) return false;
      if (MessageHash != other.MessageHash) return false;
      if (!object.Equals(Date, other.Date)) return false;
      if (Bytes != other.Bytes) return false;
      if (!object.Equals(Session, other.Session)) return false;
      if (!object.Equals(Patient, other.Patient)) return false;
      if (!object.Equals(User, other.User)) return false;
      if (!object.Equals(Documents, other.Documents)) return false;
      if (!object.Equals(Kbs, other.Kbs)) return false;
      // The lists must hold equal entries in the same order.
      if(!logEntries_.Equals(other.logEntries_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // A field is mixed in only when it is not at its default, matching the rule for what gets
      // written.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Success != false) hash ^= Success.GetHashCode();
      if (SuccessText.Length != 0) hash ^= SuccessText.GetHashCode();
      if (ErrorText.Length != 0) hash ^= ErrorText.GetHashCode();
      if (MessageHash.Length != 0) hash ^= MessageHash.GetHashCode();
      if (date_ != null) hash ^= Date.GetHashCode();
      if (Bytes.Length != 0) hash ^= Bytes.GetHashCode();
      if (session_ != null) hash ^= Session.GetHashCode();
      if (patient_ != null) hash ^= Patient.GetHashCode();
      if (user_ != null) hash ^= User.GetHashCode();
      if (documents_ != null) hash ^= Documents.GetHashCode();
      if (kbs_ != null) hash ^= Kbs.GetHashCode();
      // The list is always mixed in, even when it is empty.
      hash ^= logEntries_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tags follow field number times eight plus wire type: string field 1 gives 10, and the bool
      // field 2 with wire type 0 gives 16.
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Success != false) {
        output.WriteRawTag(16);
        output.WriteBool(Success);
      }
      if (SuccessText.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SuccessText);
      }
      if (ErrorText.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ErrorText);
      }
      // Field 5 as length-delimited bytes gives tag 42.
      if (MessageHash.Length != 0) {
        output.WriteRawTag(42);
        output.WriteBytes(MessageHash);
      }
      if (date_ != null) {
        // Fields 6 to 12 use tags 50, 58, 66, 74, 82, 90 and 98, each length-delimited.
        output.WriteRawTag(50);
        output.WriteMessage(Date);
      }
      if (Bytes.Length != 0) {
        output.WriteRawTag(58);
        output.WriteBytes(Bytes);
      }
      if (session_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Session);
      }
      if (patient_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Patient);
      }
      if (user_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(User);
      }
      if (documents_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Documents);
      }
      if (kbs_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Kbs);
      }
      // Each entry is written with tag 106; an empty list writes nothing.
      logEntries_.WriteTo(ref output, _repeated_logEntries_codec);
      if (_unknownFields != null) {
        // Unknown fields go last, after every known field.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        // Each tag here is below 128 and fits in one byte; ComputeStringSize adds the length
        // prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Success != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (SuccessText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SuccessText);
      }
      if (ErrorText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorText);
      }
      if (MessageHash.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MessageHash);
      }
      if (date_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Date);
      }
      if (Bytes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Bytes);
      }
      if (session_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Session);
      }
      if (patient_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Patient);
      }
      if (user_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(User);
      }
      if (documents_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Documents);
      }
      if (kbs_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Kbs);
      }
      // The same codec as in writing, so the size counts one tag and a length-prefixed body for
      // each entry.
      size += logEntries_.CalculateSize(_repeated_logEntries_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CQResultContainer other) {
      // A null source leaves this container unchanged.
      if (other == null) {
        return;
      }
      // Scalars are taken only when the source's value is not default, so merging cannot clear a
      // field: with ErrorText "x" here and "" in the source, "x" remains, and a false Success
      // never resets a true one.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Success != false) {
        Success = other.Success;
      }
      if (other.SuccessText.Length != 0) {
        SuccessText = other.SuccessText;
      }
      if (other.ErrorText.Length != 0) {
        ErrorText = other.ErrorText;
      }
      if (other.MessageHash.Length != 0) {
        MessageHash = other.MessageHash;
      }
      // Sub-messages are merged into existing ones, created first when absent here.
      if (other.date_ != null) {
        if (date_ == null) {
          Date = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Date.MergeFrom(other.Date);
      }
      if (other.Bytes.Length != 0) {
        Bytes = other.Bytes;
      }
      if (other.session_ != null) {
        if (session_ == null) {
          Session = new global::Telbezo.Elga.Model.SessionInfo();
        }
        Session.MergeFrom(other.Session);
      }
      if (other.patient_ != null) {
        if (patient_ == null) {
          Patient = new global::Telbezo.Elga.Model.PatientInfo();
        }
        Patient.MergeFrom(other.Patient);
      }
      if (other.user_ != null) {
        if (user_ == null) {
          User = new global::Telbezo.Elga.Model.UserInfo();
        }
        User.MergeFrom(other.User);
      }
      if (other.documents_ != null) {
        if (documents_ == null) {
          Documents = new global::Telbezo.Elga.Model.DocumentInfoList();
        }
        Documents.MergeFrom(other.Documents);
      }
      if (other.kbs_ != null) {
        if (kbs_ == null) {
          Kbs = new global::Telbezo.Elga.Model.KbsInfo();
        }
        Kbs.MergeFrom(other.Kbs);
      }
      // Entries are appended, not replaced: merging a container with three entries into one with
      // two leaves five.
      logEntries_.Add(other.logEntries_);
      // Unknown fields of both containers are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the message's data, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags, including a known field number with an unexpected wire type, are
            // kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A scalar that appears more than once ends with the last value read.
            Id = input.ReadString();
            break;
          }
          case 16: {
            Success = input.ReadBool();
            break;
          }
          case 26: {
            SuccessText = input.ReadString();
            break;
          }
          case 34: {
            ErrorText = input.ReadString();
            break;
          }
          case 42: {
            MessageHash = input.ReadBytes();
            break;
          }
          case 50: {
            // Repeated occurrences of a sub-message field merge into the same object instead of
            // replacing it.
            if (date_ == null) {
              Date = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Date);
            break;
          }
          case 58: {
            Bytes = input.ReadBytes();
            break;
          }
          case 66: {
            if (session_ == null) {
              Session = new global::Telbezo.Elga.Model.SessionInfo();
            }
            input.ReadMessage(Session);
            break;
          }
          case 74: {
            if (patient_ == null) {
              Patient = new global::Telbezo.Elga.Model.PatientInfo();
            }
            input.ReadMessage(Patient);
            break;
          }
          case 82: {
            if (user_ == null) {
              User = new global::Telbezo.Elga.Model.UserInfo();
            }
            input.ReadMessage(User);
            break;
          }
          case 90: {
            if (documents_ == null) {
              Documents = new global::Telbezo.Elga.Model.DocumentInfoList();
            }
            input.ReadMessage(Documents);
            break;
          }
          case 98: {
            if (kbs_ == null) {
              Kbs = new global::Telbezo.Elga.Model.KbsInfo();
            }
            input.ReadMessage(Kbs);
            break;
          }
          case 106: {
            // Each occurrence adds its entries to the list, so entries split across several
            // occurrences all end up in it.
            logEntries_.AddEntriesFrom(ref input, _repeated_logEntries_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
