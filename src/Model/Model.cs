/*
 * Declares three protobuf messages, PatientInfo, SessionInfo and UserInfo, each holding one string
 * field numbered 1, plus ModelReflection. The static constructor of ModelReflection builds the
 * file descriptor from embedded bytes and ties the Gender enum and the three classes to it. Each
 * class finds its own descriptor in that file by a fixed index, so the order of message types
 * there must match indices 0, 1 and 2. All three classes follow one pattern: an empty string means
 * the field is absent, so it is skipped when writing, sizing, hashing and merging, while
 * unrecognized fields are carried along in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telbezo.Elga.Model {

  /// <summary>Holder for reflection information generated from _model.proto</summary>
  public static class ModelReflection {

    #region Descriptor
    /// <summary>File descriptor for _model.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before any access to this property, so callers see the
      // descriptor it built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs a static constructor once per type, even when several threads touch the class
    /// at the same time.
    /// </summary>
    static ModelReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxfbW9kZWwucHJvdG8SDVRyYW5zZG9rLkVsZ2EiGQoLUGF0aWVudEluZm8S",
            "CgoCaWQYASABKAkiIQoLU2Vzc2lvbkluZm8SEgoKc2Vzc2lvbl9pZBgBIAEo",
            "CSIYCghVc2VySW5mbxIMCgRuYW1lGAEgASgJKi0KBkdlbmRlchINCgl1bmRl",
            "ZmluZWQQABIKCgZmZW1hbGUQARIICgRtYWxlEAJCFqoCE1RyYW5zZG9rLkVs",
            "Z2EuTW9kZWxiBnByb3RvMw=="));
      // The empty array means this file descriptor depends on no other file. The type info lists
      // the Gender enum, then one entry per message in the order used by the MessageTypes indices,
      // each with its parser and the C# property name of its single field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Telbezo.Elga.Model.Gender), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Model.PatientInfo), global::Telbezo.Elga.Model.PatientInfo.Parser, new[]{ "Id" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Model.SessionInfo), global::Telbezo.Elga.Model.SessionInfo.Parser, new[]{ "SessionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Model.UserInfo), global::Telbezo.Elga.Model.UserInfo.Parser, new[]{ "Name" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A message with one string field, Id; an empty Id is treated the same as no Id.
  /// </summary>
  public sealed class PatientInfo : pb::IMessage<PatientInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<PatientInfo> _parser = new pb::MessageParser<PatientInfo>(() => new PatientInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<PatientInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first message entry registered in ModelReflection.
      get { return global::Telbezo.Elga.Model.ModelReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PatientInfo() {
    }

    public PatientInfo(PatientInfo other) : this() {
      // Strings are immutable, so copying the reference is enough for an independent clone.
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public PatientInfo Clone() {
      return new PatientInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Starts as "" and can never become null because the setter rejects null.
    /// </summary>
    private string id_ = "";
    public string Id {
      get { return id_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the field can be cleared only
        // with "".
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PatientInfo);
    }

    public bool Equals(PatientInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares ordinally, so ids that differ only in case are unequal.
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty Id adds nothing to the hash, so a new PatientInfo hashes to 1.
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty Id is not written at all, so an empty Id and an unset one look the same on the
      // wire.
      if (Id.Length != 0) {
        // Tag 10 is field 1 with wire type 2, the length-delimited type used for strings.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Id "abc" gives 1 + (1 +
        // 3) = 5; a 200-character ASCII Id needs a 2-byte length prefix, giving 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(PatientInfo other) {
      if (other == null) {
        return;
      }
      // An empty Id in the source never overwrites a non-empty one here.
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are kept, so re-serializing preserves them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the field appears more than once, the last value read wins.
            Id = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same structure as PatientInfo, with SessionId as its only field.
  /// </summary>
  public sealed class SessionInfo : pb::IMessage<SessionInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<SessionInfo> _parser = new pb::MessageParser<SessionInfo>(() => new SessionInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SessionInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second message entry registered in ModelReflection.
      get { return global::Telbezo.Elga.Model.ModelReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SessionInfo() {
    }

    public SessionInfo(SessionInfo other) : this() {
      sessionId_ = other.sessionId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SessionInfo Clone() {
      return new SessionInfo(this);
    }

    /// <summary>Field number for the "session_id" field.</summary>
    public const int SessionIdFieldNumber = 1;
    private string sessionId_ = "";
    public string SessionId {
      get { return sessionId_; }
      set {
        // Rejects null with ArgumentNullException, so "" is the only way to clear the field.
        sessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SessionInfo);
    }

    public bool Equals(SessionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SessionId != other.SessionId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty SessionId adds nothing, so an empty message with no unknown fields hashes to 1.
      if (SessionId.Length != 0) hash ^= SessionId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty SessionId is skipped, so it costs no bytes on the wire.
      if (SessionId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SessionId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SessionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(SessionInfo other) {
      if (other == null) {
        return;
      }
      // The source overwrites this value only when its SessionId is non-empty.
      if (other.SessionId.Length != 0) {
        SessionId = other.SessionId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The last occurrence of field 1 wins.
            SessionId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same structure as PatientInfo, with Name as its only field.
  /// </summary>
  public sealed class UserInfo : pb::IMessage<UserInfo>, pb::IBufferMessage {
    private static readonly pb::MessageParser<UserInfo> _parser = new pb::MessageParser<UserInfo>(() => new UserInfo());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<UserInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches the third message entry registered in ModelReflection.
      get { return global::Telbezo.Elga.Model.ModelReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserInfo() {
    }

    public UserInfo(UserInfo other) : this() {
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public UserInfo Clone() {
      return new UserInfo(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // Rejects null with ArgumentNullException, just as the other two classes do.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserInfo);
    }

    public bool Equals(UserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty Name leaves the hash at its starting value of 1, unless unknown fields are
      // present.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An empty Name is omitted, and a reader then sees the default "".
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // For Name "Ann": 1 tag byte + 1 length byte + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(UserInfo other) {
      if (other == null) {
        return;
      }
      // An empty Name in the source leaves the current Name unchanged.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences overwrite one another, so the last one read is kept.
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
