#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WinController.Common.RPC.GRPC {

  /// <summary>Holder for reflection information generated from RPC/gRpc/CPDev.proto</summary>
  public static class CPDevReflection {

    #region Descriptor
    /// <summary>File descriptor for RPC/gRpc/CPDev.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Descriptor returns the same instance on every call; the message classes and service stubs
      // rely on it for reflection and to look up their own message descriptors.
      get { return descriptor; }
    }
    /// <summary>
    /// This field is assigned only in the static constructor, so it is never null once the getter
    /// can be reached.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before the first access to any member of this class, so
    /// Descriptor is built lazily and exactly once per application domain; an exception thrown here
    /// surfaces as a TypeInitializationException on every later access.
    /// </summary>
    static CPDevReflection() {
      // The Base64 text is the serialized FileDescriptorProto for the schema; it is split into
      // chunks only to keep source lines short, and string.Concat joins them back into one exact
      // string, so a chunk must never be edited, trimmed or reordered by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRSUEMvZ1JwYy9DUERldi5wcm90bxIdV2luQ29udHJvbGxlci5Db21tb24u",
            "UlBDLkdSUEMaG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90byIdCgxSZXR1",
            "cm5TdHJpbmcSDQoFdmFsdWUYASABKAkiGwoKUmV0dXJuQm9vbBINCgV2YWx1",
            "ZRgBIAEoCCIbCgpSZXR1cm5CeXRlEg0KBXZhbHVlGAEgASgFIhoKCVJldHVy",
            "bkludBINCgV2YWx1ZRgBIAEoBSIbCgpSZXR1cm5VaW50Eg0KBXZhbHVlGAEg",
            "ASgNIiIKEVJldHVyblN0cmluZ0FycmF5Eg0KBXZhbHVlGAEgAygJIiAKD1Jl",
            "dHVybkJ5dGVBcnJheRINCgV2YWx1ZRgBIAEoDCIfCg5Bcmd1bWVudFN0cmlu",
            "ZxINCgV2YWx1ZRgBIAEoCSIdCgxBcmd1bWVudEJ5dGUSDQoFdmFsdWUYASAB",
            "KAUiIgoRQXJndW1lbnRCeXRlQXJyYXkSDQoFdmFsdWUYASABKAwiHQoMQXJn",
            "dW1lbnRCb29sEg0KBXZhbHVlGAEgASgIIrwBChRBZGRDb250cm9sbGVyUmVx",
            "dWVzdBIMCgRuYW1lGAEgASgJElsKDmNvbnRyb2xsZXJUeXBlGAIgASgOMkMu",
            "V2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuQWRkQ29udHJvbGxlclJl",
            "cXVlc3QuQ29udHJvbGxlclR5cGVzIjkKD0NvbnRyb2xsZXJUeXBlcxISCg5W",
            "TVJ1bnRpbWUxNlBJThAAEhIKDlZNUnVudGltZTMyUElOEAEibwocQWRkRXh0",
            "ZXJuYWxDb250cm9sbGVyUmVxdWVzdBINCgVzTmFtZRgBIAEoCRITCgtzU2Vy",
            "dmljZVVybBgCIAEoCRIWCg5iVGNwQ29ubmVjdGlvbhgDIAEoCBITCgtpUmV0",
            "cnlEZWxheRgEIAEoBSKeAgoVR2V0Q29uZmlndXJhdGlvblJlcGx5EhYKDkNv",
            "bnRyb2xsZXJOYW1lGAEgASgJElwKDkNvbnRyb2xsZXJUeXBlGAIgASgOMkQu",
            "V2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuR2V0Q29uZmlndXJhdGlv",
            "blJlcGx5LkNvbnRyb2xsZXJUeXBlcxITCgtEQ1BGaWxlUGF0aBgDIAEoCRIV",
            "Cg1Nb2RidXNTbGF2ZUlkGAQgASgFEg8KB1N0b3BwZWQYBSABKAgSFwoPTmF0",
            "aXZlTGlicmFyaWVzGAYgAygJIjkKD0NvbnRyb2xsZXJUeXBlcxISCg5WTVJ1",
            "bnRpbWUxNlBJThAAEhIKDlZNUnVudGltZTMyUElOEAEiRAoQR2V0TWVtb3J5",
            "UmVxdWVzdBIQCgh0YXNrTmFtZRgBIAEoCRIPCgdhZGRyZXNzGAIgASgNEg0K",
            "BWNvdW50GAMgASgFIkEKDlNldE1lbW9yeVJlcGx5EhAKCHRhc2tOYW1lGAEg",
            "ASgJEg8KB2FkZHJlc3MYAiABKA0SDAoEZGF0YRgDIAEoDCJsCg9nUnBjVk1U",
            "YXNrU3RhdGUSDgoGQ3ljbGVzGAEgASgNEhMKC1N5c3RlbUNsb2NrGAIgASgN",
            "EhAKCER1cmF0aW9uGAMgASgNEg8KB1N0YXR1czEYBCABKA0SEQoJQ3ljbGVU",
            "aW1lGAUgASgNIm8KDGdScGNUYXNrRGF0YRITCgtDeWNsZUxlbmd0aBgBIAEo",
            "DRIQCghMb29wVHlwZRgCIAEoDRIUCgxTdGFydEFkZHJlc3MYAyABKA0SEAoI",
            "RGF0YVNpemUYBCABKA0SEAoIQ29kZVNpemUYBSABKA0iNgoTU2V0VGFza0N5",
            "Y2xlUmVxdWVzdBIQCgh0YXNrTmFtZRgBIAEoCRINCgVjeWNsZRgCIAEoBSIw",
            "ChBHZXRJT05hbWVSZXF1ZXN0EgwKBHR5cGUYASABKAUSDgoGbnVtYmVyGAIg",
            "ASgFMqoMCgxDUERldlNlcnZpY2USWQoLR2V0QWRhcHRlcnMSFi5nb29nbGUu",
            "cHJvdG9idWYuRW1wdHkaMC5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQ",
            "Qy5SZXR1cm5TdHJpbmdBcnJheSIAEmgKCkFkZEFkYXB0ZXISLS5XaW5Db250",
            "cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5Bcmd1bWVudFN0cmluZxopLldpbkNv",
            "bnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLlJldHVybkJvb2wiABJrCg1SZW1v",
            "dmVBZGFwdGVyEi0uV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuQXJn",
            "dW1lbnRTdHJpbmcaKS5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5S",
            "ZXR1cm5Cb29sIgASXQoPR2V0RGF0YUFkYXB0ZXJzEhYuZ29vZ2xlLnByb3Rv",
            "YnVmLkVtcHR5GjAuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0",
            "dXJuU3RyaW5nQXJyYXkiABJ2ChhBZGREYXRhQWRhcHRlckZyb21TdHJpbmcS",
            "LS5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5Bcmd1bWVudFN0cmlu",
            "ZxopLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLlJldHVybkJvb2wi",
            "ABJ8ChtBZGREYXRhQWRhcHRlckZyb21CeXRlQXJyYXkSMC5XaW5Db250cm9s",
            "bGVyLkNvbW1vbi5SUEMuR1JQQy5Bcmd1bWVudEJ5dGVBcnJheRopLldpbkNv",
            "bnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLlJldHVybkJvb2wiABJvChFSZW1v",
            "dmVEYXRhQWRhcHRlchItLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBD",
            "LkFyZ3VtZW50U3RyaW5nGikuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdS",
            "UEMuUmV0dXJuQm9vbCIAElwKDkdldENvbnRyb2xsZXJzEhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5GjAuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMu",
            "UmV0dXJuU3RyaW5nQXJyYXkiABJxCg1BZGRDb250cm9sbGVyEjMuV2luQ29u",
            "dHJvbGxlci5Db21tb24uUlBDLkdSUEMuQWRkQ29udHJvbGxlclJlcXVlc3Qa",
            "KS5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5SZXR1cm5Cb29sIgAS",
            "bgoQUmVtb3ZlQ29udHJvbGxlchItLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQ",
            "Qy5HUlBDLkFyZ3VtZW50U3RyaW5nGikuV2luQ29udHJvbGxlci5Db21tb24u",
            "UlBDLkdSUEMuUmV0dXJuQm9vbCIAEmoKDEdldEFwcENvbmZpZxIrLldpbkNv",
            "bnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLkFyZ3VtZW50Qm9vbBorLldpbkNv",
            "bnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLlJldHVyblN0cmluZyIAEnkKFkdl",
            "dEV4dGVybmFsQ29udHJvbGxlcnMSKy5XaW5Db250cm9sbGVyLkNvbW1vbi5S",
            "UEMuR1JQQy5Bcmd1bWVudEJvb2waMC5XaW5Db250cm9sbGVyLkNvbW1vbi5S",
            "UEMuR1JQQy5SZXR1cm5TdHJpbmdBcnJheSIAEoEBChVBZGRFeHRlcm5hbENv",
            "bnRyb2xsZXISOy5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5BZGRF",
            "eHRlcm5hbENvbnRyb2xsZXJSZXF1ZXN0GikuV2luQ29udHJvbGxlci5Db21t",
            "b24uUlBDLkdSUEMuUmV0dXJuQm9vbCIAEnYKGFJlbW92ZUV4dGVybmFsQ29u",
            "dHJvbGxlchItLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLkFyZ3Vt",
            "ZW50U3RyaW5nGikuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0",
            "dXJuQm9vbCIAMo4QCg9DUERldkNvbnRyb2xsZXISUAoHR2V0TmFtZRIWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRorLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQ",
            "Qy5HUlBDLlJldHVyblN0cmluZyIAEk0KB0dldFR5cGUSFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkaKC5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5S",
            "ZXR1cm5JbnQiABJiChBHZXRDb25maWd1cmF0aW9uEhYuZ29vZ2xlLnByb3Rv",
            "YnVmLkVtcHR5GjQuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuR2V0",
            "Q29uZmlndXJhdGlvblJlcGx5IgASdQoQU2V0Q29uZmlndXJhdGlvbhI0Lldp",
            "bkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLkdldENvbmZpZ3VyYXRpb25S",
            "ZXBseRopLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLlJldHVybkJv",
            "b2wiABJTCgxTdGFydE1hY2hpbmUSFi5nb29nbGUucHJvdG9idWYuRW1wdHka",
            "KS5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5SZXR1cm5Cb29sIgAS",
            "UgoLU3RvcE1hY2hpbmUSFi5nb29nbGUucHJvdG9idWYuRW1wdHkaKS5XaW5D",
            "b250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5SZXR1cm5Cb29sIgASWgoMR2V0",
            "VGFza05hbWVzEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GjAuV2luQ29udHJv",
            "bGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJuU3RyaW5nQXJyYXkiABJSCgxH",
            "ZXRUYXNrQ291bnQSFi5nb29nbGUucHJvdG9idWYuRW1wdHkaKC5XaW5Db250",
            "cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5SZXR1cm5JbnQiABJuChFMb2FkQ29u",
            "ZmlndXJhdGlvbhItLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLkFy",
            "Z3VtZW50U3RyaW5nGiguV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMu",
            "UmV0dXJuSW50IgAScwoTRGVwbG95Q29uZmlndXJhdGlvbhIwLldpbkNvbnRy",
            "b2xsZXIuQ29tbW9uLlJQQy5HUlBDLkFyZ3VtZW50Qnl0ZUFycmF5GiguV2lu",
            "Q29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJuSW50IgASYQoVRG93",
            "bmxvYWRDb25maWd1cmF0aW9uEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Gi4u",
            "V2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJuQnl0ZUFycmF5",
            "IgASXQoUR2V0Q29uZmlndXJhdGlvbk5hbWUSFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHkaKy5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5SZXR1cm5T",
            "dHJpbmciABJuCglHZXRNZW1vcnkSLy5XaW5Db250cm9sbGVyLkNvbW1vbi5S",
            "UEMuR1JQQy5HZXRNZW1vcnlSZXF1ZXN0Gi4uV2luQ29udHJvbGxlci5Db21t",
            "b24uUlBDLkdSUEMuUmV0dXJuQnl0ZUFycmF5IgASVAoJU2V0TWVtb3J5Ei0u",
            "V2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuU2V0TWVtb3J5UmVwbHka",
            "Fi5nb29nbGUucHJvdG9idWYuRW1wdHkiABJvCgxHZXRUYXNrU3RhdGUSLS5X",
            "aW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5Bcmd1bWVudFN0cmluZxou",
            "LldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLmdScGNWTVRhc2tTdGF0",
            "ZSIAEmsKC0dldFRhc2tEYXRhEi0uV2luQ29udHJvbGxlci5Db21tb24uUlBD",
            "LkdSUEMuQXJndW1lbnRTdHJpbmcaKy5XaW5Db250cm9sbGVyLkNvbW1vbi5S",
            "UEMuR1JQQy5nUnBjVGFza0RhdGEiABJcCgxTZXRUYXNrQ3ljbGUSMi5XaW5D",
            "b250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5TZXRUYXNrQ3ljbGVSZXF1ZXN0",
            "GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5IgASagoNR2V0UHJvZ3JhbUNSQxIt",
            "LldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLkFyZ3VtZW50U3RyaW5n",
            "GiguV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJuSW50IgAS",
            "UAoJSXNSdW5uaW5nEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GikuV2luQ29u",
            "dHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJuQm9vbCIAEmcKCVN1YnNj",
            "cmliZRItLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLkFyZ3VtZW50",
            "U3RyaW5nGikuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJu",
            "Qm9vbCIAElYKC1Vuc3Vic2NyaWJlEi0uV2luQ29udHJvbGxlci5Db21tb24u",
            "UlBDLkdSUEMuQXJndW1lbnRTdHJpbmcaFi5nb29nbGUucHJvdG9idWYuRW1w",
            "dHkiADKFBgoMQ1BEZXZBZGFwdGVyElAKB0dldE5hbWUSFi5nb29nbGUucHJv",
            "dG9idWYuRW1wdHkaKy5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5S",
            "ZXR1cm5TdHJpbmciABJTCgpHZXRQYXRoRGxsEhYuZ29vZ2xlLnByb3RvYnVm",
            "LkVtcHR5GisuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJu",
            "U3RyaW5nIgASZQoKR2V0SU9Db3VudBIrLldpbkNvbnRyb2xsZXIuQ29tbW9u",
            "LlJQQy5HUlBDLkFyZ3VtZW50Qnl0ZRooLldpbkNvbnRyb2xsZXIuQ29tbW9u",
            "LlJQQy5HUlBDLlJldHVybkludCIAEmsKCUdldElPTmFtZRIvLldpbkNvbnRy",
            "b2xsZXIuQ29tbW9uLlJQQy5HUlBDLkdldElPTmFtZVJlcXVlc3QaKy5XaW5D",
            "b250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5SZXR1cm5TdHJpbmciABJUCg1B",
            "Y3F1aXJlSW5wdXRzEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GikuV2luQ29u",
            "dHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJuQm9vbCIAElkKElN5bmNo",
            "cm9uaXplT3V0cHV0cxIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRopLldpbkNv",
            "bnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLlJldHVybkJvb2wiABJZChBHZXRD",
            "b25maWd1cmF0aW9uEhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5GisuV2luQ29u",
            "dHJvbGxlci5Db21tb24uUlBDLkdSUEMuUmV0dXJuU3RyaW5nIgASbgoQU2V0",
            "Q29uZmlndXJhdGlvbhItLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBD",
            "LkFyZ3VtZW50U3RyaW5nGikuV2luQ29udHJvbGxlci5Db21tb24uUlBDLkdS",
            "UEMuUmV0dXJuQm9vbCIAMoQDChBDUERldkRhdGFBZGFwdGVyElAKB0dldE5h",
            "bWUSFi5nb29nbGUucHJvdG9idWYuRW1wdHkaKy5XaW5Db250cm9sbGVyLkNv",
            "bW1vbi5SUEMuR1JQQy5SZXR1cm5TdHJpbmciABJTCgpHZXRQYXRoRGxsEhYu",
            "Z29vZ2xlLnByb3RvYnVmLkVtcHR5GisuV2luQ29udHJvbGxlci5Db21tb24u",
            "UlBDLkdSUEMuUmV0dXJuU3RyaW5nIgASWQoQR2V0Q29uZmlndXJhdGlvbhIW",
            "Lmdvb2dsZS5wcm90b2J1Zi5FbXB0eRorLldpbkNvbnRyb2xsZXIuQ29tbW9u",
            "LlJQQy5HUlBDLlJldHVyblN0cmluZyIAEm4KEFNldENvbmZpZ3VyYXRpb24S",
            "LS5XaW5Db250cm9sbGVyLkNvbW1vbi5SUEMuR1JQQy5Bcmd1bWVudFN0cmlu",
            "ZxopLldpbkNvbnRyb2xsZXIuQ29tbW9uLlJQQy5HUlBDLlJldHVybkJvb2wi",
            "AGIGcHJvdG8z"));
      // The order of the GeneratedClrTypeInfo entries must match the order of message types in the
      // serialized descriptor; each entry binds the next message in that data to its CLR type,
      // parser and property names, so inserting, removing or reordering an entry without
      // regenerating the byte data binds fields to the wrong types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ReturnString), global::WinController.Common.RPC.GRPC.ReturnString.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ReturnBool), global::WinController.Common.RPC.GRPC.ReturnBool.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ReturnByte), global::WinController.Common.RPC.GRPC.ReturnByte.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ReturnInt), global::WinController.Common.RPC.GRPC.ReturnInt.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ReturnUint), global::WinController.Common.RPC.GRPC.ReturnUint.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ReturnStringArray), global::WinController.Common.RPC.GRPC.ReturnStringArray.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ReturnByteArray), global::WinController.Common.RPC.GRPC.ReturnByteArray.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ArgumentString), global::WinController.Common.RPC.GRPC.ArgumentString.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ArgumentByte), global::WinController.Common.RPC.GRPC.ArgumentByte.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ArgumentByteArray), global::WinController.Common.RPC.GRPC.ArgumentByteArray.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.ArgumentBool), global::WinController.Common.RPC.GRPC.ArgumentBool.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.AddControllerRequest), global::WinController.Common.RPC.GRPC.AddControllerRequest.Parser, new[]{ "Name", "ControllerType" }, null, new[]{ typeof(global::WinController.Common.RPC.GRPC.AddControllerRequest.Types.ControllerTypes) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.AddExternalControllerRequest), global::WinController.Common.RPC.GRPC.AddExternalControllerRequest.Parser, new[]{ "SName", "SServiceUrl", "BTcpConnection", "IRetryDelay" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.GetConfigurationReply), global::WinController.Common.RPC.GRPC.GetConfigurationReply.Parser, new[]{ "ControllerName", "ControllerType", "DCPFilePath", "ModbusSlaveId", "Stopped", "NativeLibraries" }, null, new[]{ typeof(global::WinController.Common.RPC.GRPC.GetConfigurationReply.Types.ControllerTypes) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.GetMemoryRequest), global::WinController.Common.RPC.GRPC.GetMemoryRequest.Parser, new[]{ "TaskName", "Address", "Count" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.SetMemoryReply), global::WinController.Common.RPC.GRPC.SetMemoryReply.Parser, new[]{ "TaskName", "Address", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.gRpcVMTaskState), global::WinController.Common.RPC.GRPC.gRpcVMTaskState.Parser, new[]{ "Cycles", "SystemClock", "Duration", "Status1", "CycleTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.gRpcTaskData), global::WinController.Common.RPC.GRPC.gRpcTaskData.Parser, new[]{ "CycleLength", "LoopType", "StartAddress", "DataSize", "CodeSize" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.SetTaskCycleRequest), global::WinController.Common.RPC.GRPC.SetTaskCycleRequest.Parser, new[]{ "TaskName", "Cycle" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::WinController.Common.RPC.GRPC.GetIONameRequest), global::WinController.Common.RPC.GRPC.GetIONameRequest.Parser, new[]{ "Type", "Number" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
