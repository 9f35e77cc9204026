/*
 * Wraps one of thirteen command or query messages in a Protocol Buffers oneof named Entry, so a
 * single envelope type can carry any of them over the wire. The private pair entry_ and entryCase_
 * is the only state for that choice. Every typed property reads and writes this pair, and each
 * case value equals the field number used in the binary tags. Serialization runs from
 * CodedOutputStream into InternalWriteTo, and parsing runs from CodedInputStream or Parser into
 * InternalMergeFrom; CalculateSize must agree byte for byte with what InternalWriteTo emits.
 * GetMessage returns the chosen payload as an ICQMessage, so callers can dispatch without
 * switching on the case themselves.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telbezo.Elga.Messages {

  #region Messages
  /// <summary>
  /// Message type whose wire form holds at most one populated entry. Fields outside the thirteen
  /// known tags are kept in _unknownFields instead of being dropped, so they survive a parse
  /// followed by a write.
  /// </summary>
  public sealed class CQContainer : pb::IMessage<CQContainer>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser whose factory builds an empty container for InternalMergeFrom to fill, so
    /// every parse starts from EntryCase None.
    /// </summary>
    private static readonly pb::MessageParser<CQContainer> _parser = new pb::MessageParser<CQContainer>(() => new CQContainer());
    /// <summary>
    /// Stays null until an unknown tag is parsed or merged in. InternalWriteTo, CalculateSize and
    /// GetHashCode each check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Returns whichever payload the oneof currently holds, typed as ICQMessage, or null when
    /// nothing is set. The switch names every EntryOneofCase member, so the throwing default is
    /// reached only by a case value outside 0 to 13, which the setters here never produce. An entry
    /// added to the oneof must also be added here, or callers will hit the exception.
    /// </summary>
    public ICQMessage GetMessage() {
      switch (EntryCase) {
        case EntryOneofCase.KbsCreate:
          return KbsCreate;
        case EntryOneofCase.KbsEnd:
          return KbsEnd;
        case EntryOneofCase.KbsCancel:
          return KbsCancel;
        case EntryOneofCase.KbsOptOut:
          return KbsOptOut;
        case EntryOneofCase.KbsOptOutEnd:
          return KbsOptOutEnd;
        case EntryOneofCase.FindPatient:
          return FindPatient;
        case EntryOneofCase.FindDocuments:
          return FindDocuments;
        case EntryOneofCase.GetDocument:
          return GetDocument;
        case EntryOneofCase.GetSessionInfo:
          return GetSessionInfo;
        case EntryOneofCase.GetKbsInfo:
          return GetKbsInfo;
        case EntryOneofCase.WriteOptOut:
          return WriteOptOut;
        case EntryOneofCase.WriteOptOutEnd:
          return WriteOptOutEnd;
        case EntryOneofCase.GetLogs:
          return GetLogs;
        // None means an empty envelope, such as a freshly constructed or cleared container, so
        // callers must handle the null result.
        case EntryOneofCase.None:
          return null;
        default:
          throw new global::System.NotImplementedException(string.Format("EntryCase {0} is not implemented!", EntryCase));
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CQContainer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's schema by position, as entry 0 of the MessageTypes list in
      // MessagesReflection.Descriptor.
      get { return global::Telbezo.Elga.Messages.MessagesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that works through IMessage sees the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQContainer() {
    }

    /// <summary>
    /// Copies the source container. Only the active entry is copied, by assigning the result of
    /// that entry's own Clone instead of the original reference. When other is empty, no case
    /// matches and the new instance keeps the None state from the field initializer.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQContainer(CQContainer other) : this() {
      // Matches only cases that carry a payload. A case is set only alongside a non-null value, so
      // the getter read in each branch is non-null and Clone is never called on null.
      switch (other.EntryCase) {
        case EntryOneofCase.KbsCreate:
          KbsCreate = other.KbsCreate.Clone();
          break;
        case EntryOneofCase.KbsEnd:
          KbsEnd = other.KbsEnd.Clone();
          break;
        case EntryOneofCase.KbsCancel:
          KbsCancel = other.KbsCancel.Clone();
          break;
        case EntryOneofCase.FindPatient:
          FindPatient = other.FindPatient.Clone();
          break;
        case EntryOneofCase.FindDocuments:
          FindDocuments = other.FindDocuments.Clone();
          break;
        case EntryOneofCase.GetDocument:
          GetDocument = other.GetDocument.Clone();
          break;
        case EntryOneofCase.GetSessionInfo:
          GetSessionInfo = other.GetSessionInfo.Clone();
          break;
        case EntryOneofCase.GetKbsInfo:
          GetKbsInfo = other.GetKbsInfo.Clone();
          break;
        case EntryOneofCase.KbsOptOut:
          KbsOptOut = other.KbsOptOut.Clone();
          break;
        case EntryOneofCase.KbsOptOutEnd:
          KbsOptOutEnd = other.KbsOptOutEnd.Clone();
          break;
        case EntryOneofCase.WriteOptOut:
          WriteOptOut = other.WriteOptOut.Clone();
          break;
        case EntryOneofCase.WriteOptOutEnd:
          WriteOptOutEnd = other.WriteOptOutEnd.Clone();
          break;
        case EntryOneofCase.GetLogs:
          GetLogs = other.GetLogs.Clone();
          break;
      }

      // Unknown fields are copied as well, so the copy serializes the same extra fields as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQContainer Clone() {
      // Delegates to the copy constructor, so Clone and new CQContainer(other) behave the same.
      return new CQContainer(this);
    }

    /// <summary>Field number for the "KbsCreate" field.</summary>
    public const int KbsCreateFieldNumber = 1;
    /// <summary>
    /// Every typed accessor follows one pattern. The getter returns the stored object only when
    /// entryCase_ names this field, and null otherwise. The setter stores the value and switches
    /// the case, so assigning any entry replaces whichever one was set before. For example, setting
    /// KbsEnd while KbsCreate is active makes KbsCreate read as null afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KbsCreateCommand KbsCreate {
      get { return entryCase_ == EntryOneofCase.KbsCreate ? (KbsCreateCommand) entry_ : null; }
      set {
        entry_ = value;
        // Assigning null clears the whole oneof, even when a different entry was active. With
        // KbsEnd set, KbsCreate = null leaves EntryCase None and KbsEnd null.
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.KbsCreate;
      }
    }

    /// <summary>Field number for the "KbsEnd" field.</summary>
    public const int KbsEndFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KbsEndCommand KbsEnd {
      get { return entryCase_ == EntryOneofCase.KbsEnd ? (KbsEndCommand) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.KbsEnd;
      }
    }

    /// <summary>Field number for the "KbsCancel" field.</summary>
    public const int KbsCancelFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KbsCancelCommand KbsCancel {
      get { return entryCase_ == EntryOneofCase.KbsCancel ? (KbsCancelCommand) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.KbsCancel;
      }
    }

    /// <summary>Field number for the "FindPatient" field.</summary>
    public const int FindPatientFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FindPatientQuery FindPatient {
      get { return entryCase_ == EntryOneofCase.FindPatient ? (FindPatientQuery) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.FindPatient;
      }
    }

    /// <summary>Field number for the "FindDocuments" field.</summary>
    public const int FindDocumentsFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public FindDocumentsQuery FindDocuments {
      get { return entryCase_ == EntryOneofCase.FindDocuments ? (FindDocumentsQuery) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.FindDocuments;
      }
    }

    /// <summary>Field number for the "GetDocument" field.</summary>
    public const int GetDocumentFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetDocumentQuery GetDocument {
      get { return entryCase_ == EntryOneofCase.GetDocument ? (GetDocumentQuery) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.GetDocument;
      }
    }

    /// <summary>Field number for the "GetSessionInfo" field.</summary>
    public const int GetSessionInfoFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetSessionInfoQuery GetSessionInfo {
      get { return entryCase_ == EntryOneofCase.GetSessionInfo ? (GetSessionInfoQuery) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.GetSessionInfo;
      }
    }

    /// <summary>Field number for the "GetKbsInfo" field.</summary>
    public const int GetKbsInfoFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetKbsInfoQuery GetKbsInfo {
      get { return entryCase_ == EntryOneofCase.GetKbsInfo ? (GetKbsInfoQuery) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.GetKbsInfo;
      }
    }

    /// <summary>Field number for the "KbsOptOut" field.</summary>
    public const int KbsOptOutFieldNumber = 9;
    /// <summary>
    /// Field 9 is encoded with tag byte 74, which is 9 &lt;&lt; 3 | 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KbsOptOutCommand KbsOptOut {
      get { return entryCase_ == EntryOneofCase.KbsOptOut ? (KbsOptOutCommand) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.KbsOptOut;
      }
    }

    /// <summary>Field number for the "KbsOptOutEnd" field.</summary>
    public const int KbsOptOutEndFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KbsOptOutEndCommand KbsOptOutEnd {
      get { return entryCase_ == EntryOneofCase.KbsOptOutEnd ? (KbsOptOutEndCommand) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.KbsOptOutEnd;
      }
    }

    /// <summary>Field number for the "WriteOptOut" field.</summary>
    public const int WriteOptOutFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WriteOptOutCommand WriteOptOut {
      get { return entryCase_ == EntryOneofCase.WriteOptOut ? (WriteOptOutCommand) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.WriteOptOut;
      }
    }

    /// <summary>Field number for the "WriteOptOutEnd" field.</summary>
    public const int WriteOptOutEndFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WriteOptOutEndCommand WriteOptOutEnd {
      get { return entryCase_ == EntryOneofCase.WriteOptOutEnd ? (WriteOptOutEndCommand) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.WriteOptOutEnd;
      }
    }

    /// <summary>Field number for the "GetLogs" field.</summary>
    public const int GetLogsFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GetLogsQuery GetLogs {
      get { return entryCase_ == EntryOneofCase.GetLogs ? (GetLogsQuery) entry_ : null; }
      set {
        entry_ = value;
        entryCase_ = value == null ? EntryOneofCase.None : EntryOneofCase.GetLogs;
      }
    }

    /// <summary>
    /// Holds the single active payload as object. It only has meaning together with entryCase_: the
    /// getters check the case before casting it back, so the two fields must always change
    /// together.
    /// </summary>
    private object entry_;
    /// <summary>Enum of possible cases for the "Entry" oneof.</summary>
    public enum EntryOneofCase {
      /// <summary>
      /// Zero means no entry. Every other value equals the matching field number constant, for
      /// example GetLogs = 13 = GetLogsFieldNumber.
      /// </summary>
      None = 0,
      KbsCreate = 1,
      KbsEnd = 2,
      KbsCancel = 3,
      FindPatient = 4,
      FindDocuments = 5,
      GetDocument = 6,
      GetSessionInfo = 7,
      GetKbsInfo = 8,
      KbsOptOut = 9,
      KbsOptOutEnd = 10,
      WriteOptOut = 11,
      WriteOptOutEnd = 12,
      GetLogs = 13,
    }
    /// <summary>
    /// Starts at None, so a new container reads as empty before any setter runs.
    /// </summary>
    private EntryOneofCase entryCase_ = EntryOneofCase.None;
    /// <summary>
    /// Read-only view of the active case. It changes only through the typed setters and ClearEntry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public EntryOneofCase EntryCase {
      get { return entryCase_; }
    }

    /// <summary>
    /// Resets both halves of the oneof together. Afterwards every typed getter returns null, and so
    /// does GetMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearEntry() {
      entryCase_ = EntryOneofCase.None;
      entry_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, which the typed overload then
      // reports as unequal.
      return Equals(other as CQContainer);
    }

    /// <summary>
    /// Compares every typed accessor, even though at most one is non-null on each side. An inactive
    /// field reads as null on both sides, and object.Equals(null, null) is true, so only the active
    /// entries can differ. The case and then the unknown fields are compared last; the static
    /// object.Equals also handles a null _unknownFields on either side.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CQContainer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(KbsCreate, other.KbsCreate)) return false;
      if (!object.Equals(KbsEnd, other.KbsEnd)) return false;
      if (!object.Equals(KbsCancel, other.KbsCancel)) return false;
      if (!object.Equals(FindPatient, other.FindPatient)) return false;
      if (!object.Equals(FindDocuments, other.FindDocuments)) return false;
      if (!object.Equals(GetDocument, other.GetDocument)) return false;
      if (!object.Equals(GetSessionInfo, other.GetSessionInfo)) return false;
      if (!object.Equals(GetKbsInfo, other.GetKbsInfo)) return false;
      if (!object.Equals(KbsOptOut, other.KbsOptOut)) return false;
      if (!object.Equals(KbsOptOutEnd, other.KbsOptOutEnd)) return false;
      if (!object.Equals(WriteOptOut, other.WriteOptOut)) return false;
      if (!object.Equals(WriteOptOutEnd, other.WriteOptOutEnd)) return false;
      if (!object.Equals(GetLogs, other.GetLogs)) return false;
      if (EntryCase != other.EntryCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the active payload's hash and the case number. An empty container
      // with no unknown fields hashes to 1 ^ 0 = 1. For a FindPatient entry, the result is 1 ^
      // FindPatient.GetHashCode() ^ 4, so containers with the same case and equal payloads get
      // equal hashes.
      int hash = 1;
      if (entryCase_ == EntryOneofCase.KbsCreate) hash ^= KbsCreate.GetHashCode();
      if (entryCase_ == EntryOneofCase.KbsEnd) hash ^= KbsEnd.GetHashCode();
      if (entryCase_ == EntryOneofCase.KbsCancel) hash ^= KbsCancel.GetHashCode();
      if (entryCase_ == EntryOneofCase.FindPatient) hash ^= FindPatient.GetHashCode();
      if (entryCase_ == EntryOneofCase.FindDocuments) hash ^= FindDocuments.GetHashCode();
      if (entryCase_ == EntryOneofCase.GetDocument) hash ^= GetDocument.GetHashCode();
      if (entryCase_ == EntryOneofCase.GetSessionInfo) hash ^= GetSessionInfo.GetHashCode();
      if (entryCase_ == EntryOneofCase.GetKbsInfo) hash ^= GetKbsInfo.GetHashCode();
      if (entryCase_ == EntryOneofCase.KbsOptOut) hash ^= KbsOptOut.GetHashCode();
      if (entryCase_ == EntryOneofCase.KbsOptOutEnd) hash ^= KbsOptOutEnd.GetHashCode();
      if (entryCase_ == EntryOneofCase.WriteOptOut) hash ^= WriteOptOut.GetHashCode();
      if (entryCase_ == EntryOneofCase.WriteOptOutEnd) hash ^= WriteOptOutEnd.GetHashCode();
      if (entryCase_ == EntryOneofCase.GetLogs) hash ^= GetLogs.GetHashCode();
      // The case number is mixed in even when no entry is set, and then it adds 0.
      hash ^= (int) entryCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces a JSON rendering meant for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which in turn calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes at most one entry, because only the branch that matches entryCase_ runs. Each tag is
    /// the field number shifted left three bits, with wire type 2 (length-delimited) in the low
    /// bits. KbsCreate gives 1 &lt;&lt; 3 | 2 = 10, and GetLogs gives 13 &lt;&lt; 3 | 2 = 106.
    /// Every tag stays below 128 and so fits in one byte, which CalculateSize relies on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (entryCase_ == EntryOneofCase.KbsCreate) {
        // Writes the tag byte first. WriteMessage then emits the nested message's length prefix
        // followed by its body.
        output.WriteRawTag(10);
        output.WriteMessage(KbsCreate);
      }
      if (entryCase_ == EntryOneofCase.KbsEnd) {
        output.WriteRawTag(18);
        output.WriteMessage(KbsEnd);
      }
      if (entryCase_ == EntryOneofCase.KbsCancel) {
        output.WriteRawTag(26);
        output.WriteMessage(KbsCancel);
      }
      if (entryCase_ == EntryOneofCase.FindPatient) {
        output.WriteRawTag(34);
        output.WriteMessage(FindPatient);
      }
      if (entryCase_ == EntryOneofCase.FindDocuments) {
        output.WriteRawTag(42);
        output.WriteMessage(FindDocuments);
      }
      if (entryCase_ == EntryOneofCase.GetDocument) {
        output.WriteRawTag(50);
        output.WriteMessage(GetDocument);
      }
      if (entryCase_ == EntryOneofCase.GetSessionInfo) {
        output.WriteRawTag(58);
        output.WriteMessage(GetSessionInfo);
      }
      if (entryCase_ == EntryOneofCase.GetKbsInfo) {
        output.WriteRawTag(66);
        output.WriteMessage(GetKbsInfo);
      }
      if (entryCase_ == EntryOneofCase.KbsOptOut) {
        output.WriteRawTag(74);
        output.WriteMessage(KbsOptOut);
      }
      if (entryCase_ == EntryOneofCase.KbsOptOutEnd) {
        output.WriteRawTag(82);
        output.WriteMessage(KbsOptOutEnd);
      }
      if (entryCase_ == EntryOneofCase.WriteOptOut) {
        output.WriteRawTag(90);
        output.WriteMessage(WriteOptOut);
      }
      if (entryCase_ == EntryOneofCase.WriteOptOutEnd) {
        output.WriteRawTag(98);
        output.WriteMessage(WriteOptOutEnd);
      }
      if (entryCase_ == EntryOneofCase.GetLogs) {
        output.WriteRawTag(106);
        output.WriteMessage(GetLogs);
      }
      // Unknown fields go after the known entry, so fields this schema does not define are sent on
      // unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must return exactly the number of bytes that InternalWriteTo produces. Each active entry
    /// costs one tag byte plus ComputeMessageSize, which covers both the varint length prefix and
    /// the body. A KbsEnd body of 5 bytes gives 1 + (1 + 5) = 7. An empty container with no unknown
    /// fields has size 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (entryCase_ == EntryOneofCase.KbsCreate) {
        // The leading 1 is the single tag byte; InternalWriteTo explains why one byte is enough.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KbsCreate);
      }
      if (entryCase_ == EntryOneofCase.KbsEnd) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KbsEnd);
      }
      if (entryCase_ == EntryOneofCase.KbsCancel) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KbsCancel);
      }
      if (entryCase_ == EntryOneofCase.FindPatient) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FindPatient);
      }
      if (entryCase_ == EntryOneofCase.FindDocuments) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FindDocuments);
      }
      if (entryCase_ == EntryOneofCase.GetDocument) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetDocument);
      }
      if (entryCase_ == EntryOneofCase.GetSessionInfo) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetSessionInfo);
      }
      if (entryCase_ == EntryOneofCase.GetKbsInfo) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetKbsInfo);
      }
      if (entryCase_ == EntryOneofCase.KbsOptOut) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KbsOptOut);
      }
      if (entryCase_ == EntryOneofCase.KbsOptOutEnd) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(KbsOptOutEnd);
      }
      if (entryCase_ == EntryOneofCase.WriteOptOut) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WriteOptOut);
      }
      if (entryCase_ == EntryOneofCase.WriteOptOutEnd) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WriteOptOutEnd);
      }
      if (entryCase_ == EntryOneofCase.GetLogs) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetLogs);
      }
      // Unknown fields report their own encoded size, tags included.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other into this container, field by field. When other holds the same case, its
    /// payload is merged into the existing one. When it holds a different case, the getter here
    /// reads null, so a fresh instance is assigned and the previous entry is dropped. If other is
    /// empty, the entry here is left as it is and only the unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CQContainer other) {
      // A null source does nothing and is not treated as an error.
      if (other == null) {
        return;
      }
      switch (other.EntryCase) {
        case EntryOneofCase.KbsCreate:
          // The null check also works as the case check. KbsCreate reads null whenever another
          // entry, or none, is active, so this assignment switches the case before merging.
          if (KbsCreate == null) {
            KbsCreate = new KbsCreateCommand();
          }
          KbsCreate.MergeFrom(other.KbsCreate);
          break;
        case EntryOneofCase.KbsEnd:
          if (KbsEnd == null) {
            KbsEnd = new KbsEndCommand();
          }
          KbsEnd.MergeFrom(other.KbsEnd);
          break;
        case EntryOneofCase.KbsCancel:
          if (KbsCancel == null) {
            KbsCancel = new KbsCancelCommand();
          }
          KbsCancel.MergeFrom(other.KbsCancel);
          break;
        case EntryOneofCase.FindPatient:
          if (FindPatient == null) {
            FindPatient = new FindPatientQuery();
          }
          FindPatient.MergeFrom(other.FindPatient);
          break;
        case EntryOneofCase.FindDocuments:
          if (FindDocuments == null) {
            FindDocuments = new FindDocumentsQuery();
          }
          FindDocuments.MergeFrom(other.FindDocuments);
          break;
        case EntryOneofCase.GetDocument:
          if (GetDocument == null) {
            GetDocument = new GetDocumentQuery();
          }
          GetDocument.MergeFrom(other.GetDocument);
          break;
        case EntryOneofCase.GetSessionInfo:
          if (GetSessionInfo == null) {
            GetSessionInfo = new GetSessionInfoQuery();
          }
          GetSessionInfo.MergeFrom(other.GetSessionInfo);
          break;
        case EntryOneofCase.GetKbsInfo:
          if (GetKbsInfo == null) {
            GetKbsInfo = new GetKbsInfoQuery();
          }
          GetKbsInfo.MergeFrom(other.GetKbsInfo);
          break;
        case EntryOneofCase.KbsOptOut:
          if (KbsOptOut == null) {
            KbsOptOut = new KbsOptOutCommand();
          }
          KbsOptOut.MergeFrom(other.KbsOptOut);
          break;
        case EntryOneofCase.KbsOptOutEnd:
          if (KbsOptOutEnd == null) {
            KbsOptOutEnd = new KbsOptOutEndCommand();
          }
          KbsOptOutEnd.MergeFrom(other.KbsOptOutEnd);
          break;
        case EntryOneofCase.WriteOptOut:
          if (WriteOptOut == null) {
            WriteOptOut = new WriteOptOutCommand();
          }
          WriteOptOut.MergeFrom(other.WriteOptOut);
          break;
        case EntryOneofCase.WriteOptOutEnd:
          if (WriteOptOutEnd == null) {
            WriteOptOutEnd = new WriteOptOutEndCommand();
          }
          WriteOptOutEnd.MergeFrom(other.WriteOptOutEnd);
          break;
        case EntryOneofCase.GetLogs:
          if (GetLogs == null) {
            GetLogs = new GetLogsQuery();
          }
          GetLogs.MergeFrom(other.GetLogs);
          break;
      }

      // Combines both unknown field sets into the one this container keeps.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from a stream through the context-based reader, which runs InternalMergeFrom. Parsed
      // data is merged with the existing content and does not replace it.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// length-delimited block. Each known tag builds a fresh payload, pre-filled from the current
    /// entry when the same case is already active. As a result, repeated occurrences of one field
    /// merge together, while a tag for a different field replaces the entry through its setter. A
    /// stream with tag 10 followed by tag 18 therefore ends with only KbsEnd set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below go into _unknownFields instead of failing the parse. This
            // includes a known field number sent with an unexpected wire type, such as field 1 as
            // a varint (tag 8).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            KbsCreateCommand subBuilder = new KbsCreateCommand();
            if (entryCase_ == EntryOneofCase.KbsCreate) {
              // Copies the existing KbsCreate first, so the incoming bytes extend it and do not
              // wipe fields set by an earlier occurrence of tag 10.
              subBuilder.MergeFrom(KbsCreate);
            }
            // ReadMessage consumes the length prefix and then the nested bytes into subBuilder.
            input.ReadMessage(subBuilder);
            // Assigning through the setter also updates entryCase_, which keeps the oneof pair
            // consistent.
            KbsCreate = subBuilder;
            break;
          }
          case 18: {
            KbsEndCommand subBuilder = new KbsEndCommand();
            if (entryCase_ == EntryOneofCase.KbsEnd) {
              subBuilder.MergeFrom(KbsEnd);
            }
            input.ReadMessage(subBuilder);
            KbsEnd = subBuilder;
            break;
          }
          case 26: {
            KbsCancelCommand subBuilder = new KbsCancelCommand();
            if (entryCase_ == EntryOneofCase.KbsCancel) {
              subBuilder.MergeFrom(KbsCancel);
            }
            input.ReadMessage(subBuilder);
            KbsCancel = subBuilder;
            break;
          }
          case 34: {
            FindPatientQuery subBuilder = new FindPatientQuery();
            if (entryCase_ == EntryOneofCase.FindPatient) {
              subBuilder.MergeFrom(FindPatient);
            }
            input.ReadMessage(subBuilder);
            FindPatient = subBuilder;
            break;
          }
          case 42: {
            FindDocumentsQuery subBuilder = new FindDocumentsQuery();
            if (entryCase_ == EntryOneofCase.FindDocuments) {
              subBuilder.MergeFrom(FindDocuments);
            }
            input.ReadMessage(subBuilder);
            FindDocuments = subBuilder;
            break;
          }
          case 50: {
            GetDocumentQuery subBuilder = new GetDocumentQuery();
            if (entryCase_ == EntryOneofCase.GetDocument) {
              subBuilder.MergeFrom(GetDocument);
            }
            input.ReadMessage(subBuilder);
            GetDocument = subBuilder;
            break;
          }
          case 58: {
            GetSessionInfoQuery subBuilder = new GetSessionInfoQuery();
            if (entryCase_ == EntryOneofCase.GetSessionInfo) {
              subBuilder.MergeFrom(GetSessionInfo);
            }
            input.ReadMessage(subBuilder);
            GetSessionInfo = subBuilder;
            break;
          }
          case 66: {
            GetKbsInfoQuery subBuilder = new GetKbsInfoQuery();
            if (entryCase_ == EntryOneofCase.GetKbsInfo) {
              subBuilder.MergeFrom(GetKbsInfo);
            }
            input.ReadMessage(subBuilder);
            GetKbsInfo = subBuilder;
            break;
          }
          case 74: {
            KbsOptOutCommand subBuilder = new KbsOptOutCommand();
            if (entryCase_ == EntryOneofCase.KbsOptOut) {
              subBuilder.MergeFrom(KbsOptOut);
            }
            input.ReadMessage(subBuilder);
            KbsOptOut = subBuilder;
            break;
          }
          case 82: {
            KbsOptOutEndCommand subBuilder = new KbsOptOutEndCommand();
            if (entryCase_ == EntryOneofCase.KbsOptOutEnd) {
              subBuilder.MergeFrom(KbsOptOutEnd);
            }
            input.ReadMessage(subBuilder);
            KbsOptOutEnd = subBuilder;
            break;
          }
          case 90: {
            WriteOptOutCommand subBuilder = new WriteOptOutCommand();
            if (entryCase_ == EntryOneofCase.WriteOptOut) {
              subBuilder.MergeFrom(WriteOptOut);
            }
            input.ReadMessage(subBuilder);
            WriteOptOut = subBuilder;
            break;
          }
          case 98: {
            WriteOptOutEndCommand subBuilder = new WriteOptOutEndCommand();
            if (entryCase_ == EntryOneofCase.WriteOptOutEnd) {
              subBuilder.MergeFrom(WriteOptOutEnd);
            }
            input.ReadMessage(subBuilder);
            WriteOptOutEnd = subBuilder;
            break;
          }
          // Tag 106 is field 13, the highest number in the oneof. A field number of 16 or more
          // would need a two-byte tag, so the one-byte assumption in CalculateSize would no longer
          // hold.
          case 106: {
            GetLogsQuery subBuilder = new GetLogsQuery();
            if (entryCase_ == EntryOneofCase.GetLogs) {
              subBuilder.MergeFrom(GetLogs);
            }
            input.ReadMessage(subBuilder);
            GetLogs = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
