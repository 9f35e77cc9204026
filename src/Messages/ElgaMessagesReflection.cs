/*
 * Builds and exposes the protobuf file descriptor for twelve message classes in this namespace. A
 * static constructor decodes an embedded base64 descriptor and links it to the model descriptor it
 * depends on. It then binds each described message to its C# class, its parser and its property
 * names. Message classes find their own descriptor in Descriptor.MessageTypes by position, so the
 * order of the type list must follow the order of messages in the encoded data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telbezo.Elga.Messages {

  /// <summary>Holder for reflection information generated from elga_messages.proto</summary>
  public static class ElgaMessagesReflection {
    #region Descriptor
    /// <summary>File descriptor for elga_messages.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so the value is already set when
      // it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor; nothing else in this class writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the class is first used. If decoding or linking fails,
    /// the error surfaces as a TypeInitializationException and the class stays unusable.
    /// </summary>
    static ElgaMessagesReflection() {
      // The encoded descriptor is split into short string pieces that are joined before decoding.
      // The resulting bytes are the serialized file descriptor that the protobuf library reads.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRfZWxnYV9tZXNzYWdlcy5wcm90bxINVHJhbnNkb2suRWxnYRoMX21vZGVs",
            "LnByb3RvIj8KEEtic0NyZWF0ZUNvbW1hbmQSKwoHcGF0aWVudBgBIAEoCzIa",
            "LlRyYW5zZG9rLkVsZ2EuUGF0aWVudEluZm8iPAoNS2JzRW5kQ29tbWFuZBIr",
            "CgdwYXRpZW50GAEgASgLMhouVHJhbnNkb2suRWxnYS5QYXRpZW50SW5mbyI/",
            "ChBLYnNDYW5jZWxDb21tYW5kEisKB3BhdGllbnQYASABKAsyGi5UcmFuc2Rv",
            "ay5FbGdhLlBhdGllbnRJbmZvIj8KEEtic09wdE91dENvbW1hbmQSKwoHcGF0",
            "aWVudBgBIAEoCzIaLlRyYW5zZG9rLkVsZ2EuUGF0aWVudEluZm8iQgoTS2Jz",
            "T3B0T3V0RW5kQ29tbWFuZBIrCgdwYXRpZW50GAEgASgLMhouVHJhbnNkb2su",
            "RWxnYS5QYXRpZW50SW5mbyJBChJXcml0ZU9wdE91dENvbW1hbmQSKwoHcGF0",
            "aWVudBgBIAEoCzIaLlRyYW5zZG9rLkVsZ2EuUGF0aWVudEluZm8iRAoVV3Jp",
            "dGVPcHRPdXRFbmRDb21tYW5kEisKB3BhdGllbnQYASABKAsyGi5UcmFuc2Rv",
            "ay5FbGdhLlBhdGllbnRJbmZvIj4KD0dldEtic0luZm9RdWVyeRIrCgdwYXRp",
            "ZW50GAEgASgLMhouVHJhbnNkb2suRWxnYS5QYXRpZW50SW5mbyJCChNHZXRT",
            "ZXNzaW9uSW5mb1F1ZXJ5EisKB3BhdGllbnQYASABKAsyGi5UcmFuc2Rvay5F",
            "bGdhLlBhdGllbnRJbmZvIj8KEEZpbmRQYXRpZW50UXVlcnkSKwoHcGF0aWVu",
            "dBgBIAEoCzIaLlRyYW5zZG9rLkVsZ2EuUGF0aWVudEluZm8iQQoSRmluZERv",
            "Y3VtZW50c1F1ZXJ5EisKB3BhdGllbnQYASABKAsyGi5UcmFuc2Rvay5FbGdh",
            "LlBhdGllbnRJbmZvIlIKEEdldERvY3VtZW50UXVlcnkSKwoHcGF0aWVudBgB",
            "IAEoCzIaLlRyYW5zZG9rLkVsZ2EuUGF0aWVudEluZm8SEQoJdW5pcXVlX2lk",
            "GAIgASgJQhmqAhZUcmFuc2Rvay5FbGdhLk1lc3NhZ2VzYgZwcm90bzM="));
      // The dependency array passes in the model file's descriptor so that references to types
      // such as PatientInfo resolve during linking. Each inner entry pairs a described message
      // with its class, its static Parser and its property names in field order. GetDocumentQuery
      // lists two names and the others list one. For example, KbsEndCommand reads MessageTypes[1],
      // which is the second entry here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Telbezo.Elga.Model.ModelReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.KbsCreateCommand), global::Telbezo.Elga.Messages.KbsCreateCommand.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.KbsEndCommand), global::Telbezo.Elga.Messages.KbsEndCommand.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.KbsCancelCommand), global::Telbezo.Elga.Messages.KbsCancelCommand.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.KbsOptOutCommand), global::Telbezo.Elga.Messages.KbsOptOutCommand.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.KbsOptOutEndCommand), global::Telbezo.Elga.Messages.KbsOptOutEndCommand.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.WriteOptOutCommand), global::Telbezo.Elga.Messages.WriteOptOutCommand.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.WriteOptOutEndCommand), global::Telbezo.Elga.Messages.WriteOptOutEndCommand.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.GetKbsInfoQuery), global::Telbezo.Elga.Messages.GetKbsInfoQuery.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.GetSessionInfoQuery), global::Telbezo.Elga.Messages.GetSessionInfoQuery.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.FindPatientQuery), global::Telbezo.Elga.Messages.FindPatientQuery.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.FindDocumentsQuery), global::Telbezo.Elga.Messages.FindDocumentsQuery.Parser, new[]{ "Patient" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.GetDocumentQuery), global::Telbezo.Elga.Messages.GetDocumentQuery.Parser, new[]{ "Patient", "UniqueId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
