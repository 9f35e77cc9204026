#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Telbezo.Elga.Messages {

  /// <summary>Holder for reflection information generated from _messages.proto</summary>
  public static class MessagesReflection {
    #region Descriptor
    /// <summary>
    /// The static constructor runs before the first access to this property, so callers never see
    /// the field unset.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once, in the static constructor, and never reassigned.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per process, and the run is thread-safe. If it throws, for example on
    /// a malformed Base64 string or an unresolved dependency, later uses of the type raise
    /// TypeInitializationException.
    /// </summary>
    static MessagesReflection() {
      // The Base64 text is split into chunks that are concatenated before decoding. Any non-Base64
      // character makes FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9fbWVzc2FnZXMucHJvdG8SDVRyYW5zZG9rLkVsZ2EaDF9tb2RlbC5wcm90",
            "bxoRX2VsZ2FfbW9kZWwucHJvdG8aFF9lbGdhX21lc3NhZ2VzLnByb3RvGh9n",
            "b29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvIoMGCgtDUUNvbnRhaW5l",
            "chI1CgprYnNfY3JlYXRlGAEgASgLMh8uVHJhbnNkb2suRWxnYS5LYnNDcmVh",
            "dGVDb21tYW5kSAASLwoHa2JzX2VuZBgCIAEoCzIcLlRyYW5zZG9rLkVsZ2Eu",
            "S2JzRW5kQ29tbWFuZEgAEjUKCmtic19jYW5jZWwYAyABKAsyHy5UcmFuc2Rv",
            "ay5FbGdhLktic0NhbmNlbENvbW1hbmRIABI3CgxmaW5kX3BhdGllbnQYBCAB",
            "KAsyHy5UcmFuc2Rvay5FbGdhLkZpbmRQYXRpZW50UXVlcnlIABI7Cg5maW5k",
            "X2RvY3VtZW50cxgFIAEoCzIhLlRyYW5zZG9rLkVsZ2EuRmluZERvY3VtZW50",
            "c1F1ZXJ5SAASNwoMZ2V0X2RvY3VtZW50GAYgASgLMh8uVHJhbnNkb2suRWxn",
            "YS5HZXREb2N1bWVudFF1ZXJ5SAASPgoQZ2V0X3Nlc3Npb25faW5mbxgHIAEo",
            "CzIiLlRyYW5zZG9rLkVsZ2EuR2V0U2Vzc2lvbkluZm9RdWVyeUgAEjYKDGdl",
            "dF9rYnNfaW5mbxgIIAEoCzIeLlRyYW5zZG9rLkVsZ2EuR2V0S2JzSW5mb1F1",
            "ZXJ5SAASNgoLa2JzX29wdF9vdXQYCSABKAsyHy5UcmFuc2Rvay5FbGdhLkti",
            "c09wdE91dENvbW1hbmRIABI9Cg9rYnNfb3B0X291dF9lbmQYCiABKAsyIi5U",
            "cmFuc2Rvay5FbGdhLktic09wdE91dEVuZENvbW1hbmRIABI6Cg13cml0ZV9v",
            "cHRfb3V0GAsgASgLMiEuVHJhbnNkb2suRWxnYS5Xcml0ZU9wdE91dENvbW1h",
            "bmRIABJBChF3cml0ZV9vcHRfb3V0X2VuZBgMIAEoCzIkLlRyYW5zZG9rLkVs",
            "Z2EuV3JpdGVPcHRPdXRFbmRDb21tYW5kSAASLwoIZ2V0X2xvZ3MYDSABKAsy",
            "Gy5UcmFuc2Rvay5FbGdhLkdldExvZ3NRdWVyeUgAQgcKBWVudHJ5IrMDChFD",
            "UVJlc3VsdENvbnRhaW5lchIKCgJpZBgBIAEoCRIPCgdzdWNjZXNzGAIgASgI",
            "EhQKDHN1Y2Nlc3NfdGV4dBgDIAEoCRISCgplcnJvcl90ZXh0GAQgASgJEhQK",
            "DG1lc3NhZ2VfaGFzaBgFIAEoDBIoCgRkYXRlGAYgASgLMhouZ29vZ2xlLnBy",
            "b3RvYnVmLlRpbWVzdGFtcBINCgVieXRlcxgHIAEoDBIrCgdzZXNzaW9uGAgg",
            "ASgLMhouVHJhbnNkb2suRWxnYS5TZXNzaW9uSW5mbxIrCgdwYXRpZW50GAkg",
            "ASgLMhouVHJhbnNkb2suRWxnYS5QYXRpZW50SW5mbxIlCgR1c2VyGAogASgL",
            "MhcuVHJhbnNkb2suRWxnYS5Vc2VySW5mbxIyCglkb2N1bWVudHMYCyABKAsy",
            "Hy5UcmFuc2Rvay5FbGdhLkRvY3VtZW50SW5mb0xpc3QSIwoDa2JzGAwgASgL",
            "MhYuVHJhbnNkb2suRWxnYS5LYnNJbmZvEi4KC2xvZ19lbnRyaWVzGA0gAygL",
            "MhkuVHJhbnNkb2suRWxnYS5DUUxvZ0VudHJ5IogBCgpDUUxvZ0VudHJ5EigK",
            "BGRhdGUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEikKBWV2",
            "ZW50GAIgASgLMhouVHJhbnNkb2suRWxnYS5DUUNvbnRhaW5lchIlCgR1c2Vy",
            "GAMgASgLMhcuVHJhbnNkb2suRWxnYS5Vc2VySW5mbyI7CgxHZXRMb2dzUXVl",
            "cnkSKwoHcGF0aWVudBgBIAEoCzIaLlRyYW5zZG9rLkVsZ2EuUGF0aWVudElu",
            "Zm9CGaoCFlRyYW5zZG9rLkVsZ2EuTWVzc2FnZXNiBnByb3RvMw=="));
      // The dependency array reads each Descriptor property, which builds those files first so
      // that type references in the decoded bytes can resolve. The message entries must follow the
      // order of the message declarations in the bytes, and each property-name array must follow
      // field order. CQContainer's 13 properties belong to the single oneof "Entry", so setting
      // one clears the others. The nulls mean no enums, extensions or nested types at file or
      // message level.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Telbezo.Elga.Model.ModelReflection.Descriptor, global::Telbezo.Elga.Model.ElgaModelReflection.Descriptor, global::Telbezo.Elga.Messages.ElgaMessagesReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.CQContainer), global::Telbezo.Elga.Messages.CQContainer.Parser, new[]{ "KbsCreate", "KbsEnd", "KbsCancel", "FindPatient", "FindDocuments", "GetDocument", "GetSessionInfo", "GetKbsInfo", "KbsOptOut", "KbsOptOutEnd", "WriteOptOut", "WriteOptOutEnd", "GetLogs" }, new[]{ "Entry" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.CQResultContainer), global::Telbezo.Elga.Messages.CQResultContainer.Parser, new[]{ "Id", "Success", "SuccessText", "ErrorText", "MessageHash", "Date", "Bytes", "Session", "Patient", "User", "Documents", "Kbs", "LogEntries" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.CQLogEntry), global::Telbezo.Elga.Messages.CQLogEntry.Parser, new[]{ "Date", "Event", "User" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Telbezo.Elga.Messages.GetLogsQuery), global::Telbezo.Elga.Messages.GetLogsQuery.Parser, new[]{ "Patient" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
