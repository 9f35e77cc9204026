/*
 * A protobuf message for one log entry with three optional sub-messages: a timestamp, an event
 * container and a user. It is read through Parser or MergeFrom(CodedInputStream), which hand over
 * to InternalMergeFrom, and written through WriteTo, which hands over to InternalWriteTo.
 * CalculateSize must count exactly the bytes InternalWriteTo writes, and both follow the same
 * three fields in the same order. Fields with tags it does not know are kept and written back, so
 * the message passes them through unchanged. PrettyPrint gives a short one-line view for display.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telbezo.Elga.Messages {

  #region Messages
  public sealed class CQLogEntry : pb::IMessage<CQLogEntry>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives every parse its own empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<CQLogEntry> _parser = new pb::MessageParser<CQLogEntry>(() => new CQLogEntry());
    /// <summary>
    /// Holds fields whose tags the switch in InternalMergeFrom does not handle, so they survive a
    /// round trip and count in Equals and GetHashCode.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CQLogEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 2 of the schema's message type list, so this class depends on its position in
      // that list.
      get { return global::Telbezo.Elga.Messages.MessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQLogEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQLogEntry(CQLogEntry other) : this() {
      // Each sub-message is cloned, so changing the copy does not reach the original; a null field
      // stays null.
      date_ = other.date_ != null ? other.date_.Clone() : null;
      event_ = other.event_ != null ? other.event_.Clone() : null;
      user_ = other.user_ != null ? other.user_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CQLogEntry Clone() {
      return new CQLogEntry(this);
    }

    /// <summary>
    /// One line: the date in local time (as the CLI prints dates), the user's name and the kind of
    /// event.
    /// </summary>
    public string PrettyPrint() {
      // Any part may be null and then prints as nothing, so an entry with no fields set gives " :
      // ". The timestamp is converted to a DateTime and then to the machine's local time before it
      // is formatted.
      return string.Format("{0} {1}: {2}", Date?.ToDateTime().ToLocalTime().ToString("yyyy-MM-dd HH:mm"), User?.Name, Event?.EntryCase);
    }

    /// <summary>Field number for the "date" field.</summary>
    public const int DateFieldNumber = 1;
    private global::Google.Protobuf.WellKnownTypes.Timestamp date_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Date {
      get { return date_; }
      set {
        // There is no null check here: null means the field is absent and is then neither written
        // nor counted in the size.
        date_ = value;
      }
    }

    /// <summary>Field number for the "event" field.</summary>
    public const int EventFieldNumber = 2;
    private global::Telbezo.Elga.Messages.CQContainer event_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telbezo.Elga.Messages.CQContainer Event {
      get { return event_; }
      set {
        event_ = value;
      }
    }

    /// <summary>Field number for the "user" field.</summary>
    public const int UserFieldNumber = 3;
    private global::Telbezo.Elga.Model.UserInfo user_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Telbezo.Elga.Model.UserInfo User {
      get { return user_; }
      set {
        user_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CQLogEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CQLogEntry other) {
      // Comparison is by value: object.Equals handles a null on either side, and unknown fields
      // must match as well.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Date, other.Date)) return false;
      if (!object.Equals(Event, other.Event)) return false;
      if (!object.Equals(User, other.User)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only parts that are present are XORed in, starting from 1, so an entry with no fields and
      // no unknown fields hashes to 1.
      int hash = 1;
      if (date_ != null) hash ^= Date.GetHashCode();
      if (event_ != null) hash ^= Event.GetHashCode();
      if (user_ != null) hash ^= User.GetHashCode();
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
      // WriteRawMessage calls InternalWriteTo below through the buffer interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left by three plus wire type 2 (length-delimited):
      // field 1 gives 10, field 2 gives 18 and field 3 gives 26.
      if (date_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Date);
      }
      if (event_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Event);
      }
      if (user_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(User);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, which keeps what was read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (date_ != null) {
        // Each present field costs one tag byte, since every tag here is below 128, plus the
        // sub-message size with its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Date);
      }
      if (event_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Event);
      }
      if (user_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(User);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CQLogEntry other) {
      // A null source leaves this entry unchanged.
      if (other == null) {
        return;
      }
      if (other.date_ != null) {
        // An existing sub-message is merged into rather than replaced, so values the source leaves
        // unset are kept.
        if (date_ == null) {
          Date = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Date.MergeFrom(other.Date);
      }
      if (other.event_ != null) {
        if (event_ == null) {
          Event = new global::Telbezo.Elga.Messages.CQContainer();
        }
        Event.MergeFrom(other.Event);
      }
      if (other.user_ != null) {
        if (user_ == null) {
          User = new global::Telbezo.Elga.Model.UserInfo();
        }
        User.MergeFrom(other.User);
      }
      // Unknown fields from the source are added to this entry's own.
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
      // ReadTag returns 0 at the end of this message's data, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unhandled tag, including a known field number with an unexpected wire type, is
            // stored as an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same field appears more than once, later occurrences are merged into the
            // object already created.
            if (date_ == null) {
              Date = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Date);
            break;
          }
          case 18: {
            if (event_ == null) {
              Event = new global::Telbezo.Elga.Messages.CQContainer();
            }
            input.ReadMessage(Event);
            break;
          }
          case 26: {
            if (user_ == null) {
              User = new global::Telbezo.Elga.Model.UserInfo();
            }
            input.ReadMessage(User);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
