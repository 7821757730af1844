#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Holla {

  /// <summary>
  /// With this attribute the debugger treats the class as non-user code. When Just My Code is on,
  /// stepping passes over the static constructor and the getter instead of stopping inside them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class HollaRoomProtoReflection {

    #region Descriptor
    /// <summary>File descriptor for HollaRoomProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first triggers the static constructor, so the getter never returns
      // the field before FromGeneratedCode has set it. If that constructor throws, the runtime
      // raises a TypeInitializationException. Every later access to the class then throws the same
      // way, so a broken descriptor fails on each use rather than only once.
      get { return descriptor; }
    }
    /// <summary>
    /// No other code in this class assigns this field; only the static constructor does. After
    /// initialization it holds one descriptor that every reader of Descriptor shares for the life
    /// of the application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once, before the first access to any static member. Other
    /// threads that touch the class wait until it returns. The steps must stay in this order: the
    /// bytes are decoded first because FromGeneratedCode parses them. The dependency descriptors
    /// are read while building the argument list, so they exist before this file's descriptor tries
    /// to resolve references into those files.
    /// </summary>
    static HollaRoomProtoReflection() {
      // Convert.FromBase64String turns the joined chunks into the serialized FileDescriptorProto
      // bytes that FromGeneratedCode parses. string.Concat only joins the pieces, so the breaks
      // between chunks carry no meaning. A single altered character changes or corrupts the bytes.
      // Invalid Base64 throws FormatException here, while bytes that decode but disagree with the
      // type table below fail inside FromGeneratedCode. Both reach callers as a
      // TypeInitializationException. The text and the table therefore have to be replaced
      // together, as a whole.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRIb2xsYVJvb21Qcm90by5wcm90bxIgY29tLm5obmVudC5vbmdhbWUucHJv",
            "dG9jb2wuaG9sbGEaFU9uZ2FtZUdhbWVQcm90by5wcm90bxoXT25nYW1lQ29t",
            "bW9uUHJvdG8ucHJvdG8iWAoJUnVtbXlDYXJkEjUKBGNhcmQYASABKAsyJy5j",
            "b20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uQ2FyZBIUCgxpc1N0",
            "b2xlbkNhcmQYAiABKAgihwEKCVJ1bW15TWVsZBI5CgR0eXBlGAEgASgOMisu",
            "Y29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlUeXBlEj8K",
            "CnJ1bW15Q2FyZHMYAiADKAsyKy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2Nv",
            "bC5ob2xsYS5SdW1teUNhcmQi1gUKD1J1bW15UGxheWVySW5mbxIQCghwbGF5",
            "ZXJJRBgBIAEoCRJHCgtwbGF5ZXJTdGF0ZRgCIAEoDjIyLmNvbS5uaG5lbnQu",
            "b25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15UGxheWVyU3RhdGUSQwoOZGlz",
            "Y2FyZGVkQ2FyZHMYAyADKAsyKy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2Nv",
            "bC5ob2xsYS5SdW1teUNhcmQSQAoLc3RvbGVuQ2FyZHMYBCADKAsyKy5jb20u",
            "bmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5ob2xsYS5SdW1teUNhcmQSDQoFbW9u",
            "ZXkYBSABKAMSFQoNaGFuZENhcmRDb3VudBgGIAEoBRJBCgxsYWlkRG93bk1l",
            "bGQYByADKAsyKy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5ob2xsYS5S",
            "dW1teU1lbGQSFAoMc2VhdFBvc2l0aW9uGAggASgFEhAKCG5pY2tuYW1lGAkg",
            "ASgJEhEKCWF2YXRhclVybBgKIAEoCRIOCgZ1c2VySUQYCyABKAkSDQoFbGV2",
            "ZWwYDCABKAISCwoDc2V4GA0gASgFEhQKDGlzRGlzY29ubmVjdBgOIAEoCBJM",
            "CgpkZXZpY2VUeXBlGA8gASgOMjguY29tLm5obmVudC5vbmdhbWUucHJvdG9j",
            "b2wuY29tbW9uLkRldmljZUluZm8uRGV2aWNlVHlwZRIXCg9pc0VuYWJsZVNl",
            "YXRPdXQYECABKAgSEAoIdmlwX3R5cGUYESABKAUSDAoEY2FzaBgSIAEoAxIL",
            "CgNpc0MYEyABKAgSPwoKcmVtYWluQ2FyZBgUIAMoCzIrLmNvbS5uaG5lbnQu",
            "b25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15Q2FyZBILCgNnZW0YFSABKAMS",
            "CwoDd2luGBYgASgFEgwKBGxvc2UYFyABKAUiIwoPUnVtbXlWaWV3ZXJJbmZv",
            "EhAKCG5pY2tuYW1lGAEgASgJIvsDChJSdW1teVJvb21TdGF0ZUluZm8SGAoQ",
            "ZHJhd0NhcmREdXJhdGlvbhgBIAEoBRIbChNkaXNjYXJkQ2FyZER1cmF0aW9u",
            "GAIgASgFEg0KBXN0YWtlGAMgASgDEkMKCWdhbWVTdGF0ZRgEIAEoDjIwLmNv",
            "bS5uaG5lbnQub25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15R2FtZVN0YXRl",
            "EkoKD3J1bW15UGxheWVySW5mbxgFIAMoCzIxLmNvbS5uaG5lbnQub25nYW1l",
            "LnByb3RvY29sLmhvbGxhLlJ1bW15UGxheWVySW5mbxIUCgxtaXNzaW9uTXVs",
            "dGkYBiABKAUSEwoLbWlzc2lvblNlYXQYByABKAUSEAoIcm9vbVR5cGUYCCAB",
            "KAUSEwoLY2hhbm5lbFR5cGUYCSABKAUSEQoJY2hhbm5lbE5vGAogASgFEg4K",
            "BnJvb21JZBgLIAEoCRIOCgZyb29tTm8YDCABKAUSEAoIcGFzc3dvcmQYDSAB",
            "KAkSFgoOcmVtYWluRGVja0NhcmQYDiABKAUSEgoKb3duZXJJbmRleBgPIAEo",
            "BRIPCgdqYWNrcG90GBAgASgDEhUKDWlzU2hvd0phY2twb3QYESABKAgSEQoJ",
            "bnVtVmlld2VyGBIgASgFEhAKCG1hdGNoX25vGBMgASgDIlwKElJ1bW15Um9v",
            "bVN0YXRlTm90aRJGCghyb29tSW5mbxgBIAEoCzI0LmNvbS5uaG5lbnQub25n",
            "YW1lLnByb3RvY29sLmhvbGxhLlJ1bW15Um9vbVN0YXRlSW5mbyIWChRSdW1t",
            "eUdldFJvb21TdGF0ZVJlcSKZAgoUUnVtbXlHZXRSb29tU3RhdGVSZXMSRwoJ",
            "cm9vbVN0YXRlGAEgASgLMjQuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wu",
            "aG9sbGEuUnVtbXlSb29tU3RhdGVJbmZvEkcKCGhhbmRJbmZvGAIgASgLMjUu",
            "Y29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlQbGF5ZXJI",
            "YW5kSW5mbxJNCgZyZXN1bHQYAyABKA4yPS5jb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC5ob2xsYS5SdW1teUdldFJvb21TdGF0ZVJlcy5SZXN1bHQiIAoG",
            "UmVzdWx0EgsKB1NVQ0NFU1MQABIJCgVFUlJPUhABImEKE1J1bW15UGxheWVy",
            "Sm9pbk5vdGkSSgoPcnVtbXlQbGF5ZXJJbmZvGAEgASgLMjEuY29tLm5obmVu",
            "dC5vbmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlQbGF5ZXJJbmZvImEKE1J1",
            "bW15Vmlld2VySm9pbk5vdGkSSgoPcnVtbXlWaWV3ZXJJbmZvGAEgASgLMjEu",
            "Y29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlWaWV3ZXJJ",
            "bmZvIiwKFFJ1bW15UGxheWVyTGVhdmVOb3RpEhQKDHNlYXRQb3NpdGlvbhgB",
            "IAEoBSITChFSdW1teVN0YXJ0R2FtZVJlcSKBAQoRUnVtbXlTdGFydEdhbWVS",
            "ZXMSSgoGcmVzdWx0GAEgASgOMjouY29tLm5obmVudC5vbmdhbWUucHJvdG9j",
            "b2wuaG9sbGEuUnVtbXlTdGFydEdhbWVSZXMuUmVzdWx0IiAKBlJlc3VsdBIL",
            "CgdTVUNDRVNTEAASCQoFRVJST1IQASJ9ChRSdW1teUdhbWVTdGFydGVkTm90",
            "aRI8CgdteUNhcmRzGAEgAygLMisuY29tLm5obmVudC5vbmdhbWUucHJvdG9j",
            "b2wuaG9sbGEuUnVtbXlDYXJkEhEKCXN0YXJ0ZXJJRBgCIAEoCRIUCgxtaXNz",
            "aW9uTXVsdGkYAyABKAUipgEKE1J1bW15UGxheWVySGFuZEluZm8SEAoIcGxh",
            "eWVySUQYASABKAkSOgoFY2FyZHMYAiADKAsyKy5jb20ubmhuZW50Lm9uZ2Ft",
            "ZS5wcm90b2NvbC5ob2xsYS5SdW1teUNhcmQSQQoMYmxvY2tlZE1lbGRzGAMg",
            "AygLMisuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlN",
            "ZWxkIqEBCgtSdW1teVJlam9pbhJJCgpteUhhbmRJbmZvGAEgASgLMjUuY29t",
            "Lm5obmVudC5vbmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlQbGF5ZXJIYW5k",
            "SW5mbxJHCglyb29tU3RhdGUYAiABKAsyNC5jb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC5ob2xsYS5SdW1teVJvb21TdGF0ZUluZm8iqQEKFFJ1bW15TW9u",
            "ZXlDaGFuZ2VJbmZvEhAKCHBsYXllcklEGAEgASgJEhQKDGNoYW5nZUFtb3Vu",
            "dBgCIAEoBRITCgtyZW1haW5Nb25leRgDIAEoAxJUChRydW1teU1vbmV5Q2hh",
            "bmdlVHlwZRgEIAEoDjI2LmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmhv",
            "bGxhLlJ1bW15TW9uZXlDaGFuZ2VUeXBlImoKFFJ1bW15TW9uZXlDaGFuZ2VO",
            "b3RpElIKEm1vbmV5Q2hhbmdlUGxheWVycxgBIAMoCzI2LmNvbS5uaG5lbnQu",
            "b25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15TW9uZXlDaGFuZ2VJbmZvIqMB",
            "ChdSdW1teVBsYXllck5leHRUdXJuTm90aRIQCghwbGF5ZXJJRBgBIAEoCRIa",
            "ChJyZW1haW5UdXJuRHVyYXRpb24YAiABKAUSEQoJc3RhcnRlcklEGAMgASgJ",
            "EkcKC3BsYXllclN0YXRlGAQgASgOMjIuY29tLm5obmVudC5vbmdhbWUucHJv",
            "dG9jb2wuaG9sbGEuUnVtbXlQbGF5ZXJTdGF0ZSIWChRSdW1teVVzZXJEcmF3",
            "Q2FyZFJlcSKHAQoUUnVtbXlVc2VyRHJhd0NhcmRSZXMSTQoGcmVzdWx0GAEg",
            "ASgOMj0uY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlV",
            "c2VyRHJhd0NhcmRSZXMuUmVzdWx0IiAKBlJlc3VsdBILCgdTVUNDRVNTEAAS",
            "CQoFRVJST1IQASJtChdSdW1teVBsYXllckRyYXdDYXJkTm90aRIQCghwbGF5",
            "ZXJJRBgBIAEoCRJACgtuZXdDYXJkRHJhdxgCIAEoCzIrLmNvbS5uaG5lbnQu",
            "b25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15Q2FyZCJQChNSdW1teVVzZXJE",
            "aXNjYXJkUmVxEjkKBGNhcmQYASABKAsyKy5jb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC5ob2xsYS5SdW1teUNhcmQihQEKE1J1bW15VXNlckRpc2NhcmRS",
            "ZXMSTAoGcmVzdWx0GAEgASgOMjwuY29tLm5obmVudC5vbmdhbWUucHJvdG9j",
            "b2wuaG9sbGEuUnVtbXlVc2VyRGlzY2FyZFJlcy5SZXN1bHQiIAoGUmVzdWx0",
            "EgsKB1NVQ0NFU1MQABIJCgVFUlJPUhABInUKFlJ1bW15UGxheWVyRGlzY2Fy",
            "ZE5vdGkSFwoPcGxheWVyRGlzY2FyZElEGAEgASgJEkIKDWRpc2NhcmRlZENh",
            "cmQYAiABKAsyKy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5ob2xsYS5S",
            "dW1teUNhcmQiXgoVUnVtbXlVc2VyU3RlYWxDYXJkUmVxEkUKEGxpc3RDYXJk",
            "VG9iZU1lbGQYASADKAsyKy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5o",
            "b2xsYS5SdW1teUNhcmQinAEKFVJ1bW15VXNlclN0ZWFsQ2FyZFJlcxJOCgZy",
            "ZXN1bHQYASABKA4yPi5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5ob2xs",
            "YS5SdW1teVVzZXJTdGVhbENhcmRSZXMuUmVzdWx0IjMKBlJlc3VsdBILCgdT",
            "VUNDRVNTEAASCQoFRVJST1IQARIRCg1SVU1NWV9JTlZBTElEEAIi3QEKGFJ1",
            "bW15UGxheWVyU3RlYWxDYXJkTm90aRIZChFzdG9sZW5DYXJkT3duZXJJRBgB",
            "IAEoCRI/CgpzdG9sZW5DYXJkGAIgASgLMisuY29tLm5obmVudC5vbmdhbWUu",
            "cHJvdG9jb2wuaG9sbGEuUnVtbXlDYXJkEg8KB3RoaWVmSUQYAyABKAkSQQoM",
            "Y2FyZFRvQmVNb3ZlGAQgASgLMisuY29tLm5obmVudC5vbmdhbWUucHJvdG9j",
            "b2wuaG9sbGEuUnVtbXlDYXJkEhEKCXN0YXJ0ZXJJZBgFIAEoCSJRChNSdW1t",
            "eVVzZXJMYXlEb3duUmVxEjoKBW1lbGRzGAEgAygLMisuY29tLm5obmVudC5v",
            "bmdhbWUucHJvdG9jb2wuaG9sbGEuUnVtbXlNZWxkIoUBChNSdW1teVVzZXJM",
            "YXlEb3duUmVzEkwKBnJlc3VsdBgBIAEoDjI8LmNvbS5uaG5lbnQub25nYW1l",
            "LnByb3RvY29sLmhvbGxhLlJ1bW15VXNlckxheURvd25SZXMuUmVzdWx0IiAK",
            "BlJlc3VsdBILCgdTVUNDRVNTEAASCQoFRVJST1IQASJyChZSdW1teVBsYXll",
            "ckxheURvd25Ob3RpEj8KCnJ1bW15TWVsZHMYASADKAsyKy5jb20ubmhuZW50",
            "Lm9uZ2FtZS5wcm90b2NvbC5ob2xsYS5SdW1teU1lbGQSFwoPcGxheWVyTGF5",
            "RG93bklEGAIgASgJIlAKElJ1bW15VXNlckxheU9mZlJlcRI6CgVjYXJkcxgB",
            "IAMoCzIrLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15",
            "Q2FyZCKXAQoSUnVtbXlVc2VyTGF5T2ZmUmVzEksKBnJlc3VsdBgBIAEoDjI7",
            "LmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15VXNlckxh",
            "eU9mZlJlcy5SZXN1bHQiNAoGUmVzdWx0EgsKB1NVQ0NFU1MQABIJCgVFUlJP",
            "UhABEhIKDkxBWU9GRl9JTlZBTElEEAIiUwoVUnVtbXlQbGF5ZXJMYXlPZmZO",
            "b3RpEjoKBWNhcmRzGAEgAygLMisuY29tLm5obmVudC5vbmdhbWUucHJvdG9j",
            "b2wuaG9sbGEuUnVtbXlDYXJkIrcCChFSdW1teVBsYXllclJlc3VsdBIQCghw",
            "bGF5ZXJJRBgBIAEoCRIUCgxjaGFuZ2VBbW91bnQYAiABKAMSEwoLcmVtYWlu",
            "TW9uZXkYAyABKAMSOgoFbWVsZHMYBCADKAsyKy5jb20ubmhuZW50Lm9uZ2Ft",
            "ZS5wcm90b2NvbC5ob2xsYS5SdW1teU1lbGQSPwoKcmVtYWluQ2FyZBgFIAMo",
            "CzIrLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15Q2Fy",
            "ZBJLCgpyZXN1bHRUeXBlGAYgASgOMjcuY29tLm5obmVudC5vbmdhbWUucHJv",
            "dG9jb2wuaG9sbGEuUnVtbXlQbGF5ZXJSZXN1bHRUeXBlEg0KBWxldmVsGAcg",
            "ASgCEgwKBHJhbmsYCCABKAUiXgoQUnVtbXlHYW1lRW5kTm90aRJKCg1wbGF5",
            "ZXJSZXN1bHRzGAEgAygLMjMuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wu",
            "aG9sbGEuUnVtbXlQbGF5ZXJSZXN1bHQilgEKEVJ1bW15VXNlclJ1bW15UmVx",
            "Ej8KCnJ1bW15Q2hlY2sYASADKAsyKy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90",
            "b2NvbC5ob2xsYS5SdW1teU1lbGQSQAoLY2FyZHNMYXlPZmYYAiADKAsyKy5j",
            "b20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5ob2xsYS5SdW1teUNhcmQigQEK",
            "EVJ1bW15VXNlclJ1bW15UmVzEkoKBnJlc3VsdBgBIAEoDjI6LmNvbS5uaG5l",
            "bnQub25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15VXNlclJ1bW15UmVzLlJl",
            "c3VsdCIgCgZSZXN1bHQSCwoHU1VDQ0VTUxAAEgkKBUVSUk9SEAEiTgoQUnVt",
            "bXlFZGl0TWVsZFJlcRI6CgVjYXJkcxgBIAMoCzIrLmNvbS5uaG5lbnQub25n",
            "YW1lLnByb3RvY29sLmhvbGxhLlJ1bW15Q2FyZCL8AQoQUnVtbXlFZGl0TWVs",
            "ZFJlcxJJCgZyZXN1bHQYASABKA4yOS5jb20ubmhuZW50Lm9uZ2FtZS5wcm90",
            "b2NvbC5ob2xsYS5SdW1teUVkaXRNZWxkUmVzLlJlc3VsdBI/CgpjYXJkQ2hh",
            "bmdlGAIgASgLMisuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuaG9sbGEu",
            "UnVtbXlDYXJkEjoKBWNhcmRzGAMgAygLMisuY29tLm5obmVudC5vbmdhbWUu",
            "cHJvdG9jb2wuaG9sbGEuUnVtbXlDYXJkIiAKBlJlc3VsdBILCgdTVUNDRVNT",
            "EAASCQoFRVJST1IQASKrAQoUUnVtbXlQbGF5ZXJSdW1teU5vdGkSEAoIcGxh",
            "eWVySUQYASABKAkSPwoKcnVtbXlNZWxkcxgCIAMoCzIrLmNvbS5uaG5lbnQu",
            "b25nYW1lLnByb3RvY29sLmhvbGxhLlJ1bW15TWVsZBJACgtjYXJkc0xheU9m",
            "ZhgDIAMoCzIrLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmhvbGxhLlJ1",
            "bW15Q2FyZCI7ChNIb2xsYVRpbWVPdXRFeGl0VG9TEhUKDWlzVGltZU91dEV4",
            "aXQYASABKAgSDQoFaXNBRksYAiABKAgqUwoQUnVtbXlQbGF5ZXJTdGF0ZRII",
            "CgRXQUlUEAASDQoJUExBWV9HQU1FEAESDQoJRFJBV19DQVJEEAISCwoHRElT",
            "Q0FSRBADEgoKBlJFU1VMVBAEKksKCVJ1bW15VHlwZRIICgROT05FEAASBwoD",
            "U0VUEAESBwoDUlVOEAISCgoGU0VUX0NBEAMSCgoGUlVOX0NBEAQSCgoGQ09D",
            "X0NBEAUqKgoOUnVtbXlHYW1lU3RhdGUSCwoHUExBWUlORxAAEgsKB1dBSVRJ",
            "TkcQASo0ChRSdW1teU1vbmV5Q2hhbmdlVHlwZRIOCgpTVEVBTF9DQVJEEAAS",
            "DAoIRU5EX0dBTUUQASpcChVSdW1teVBsYXllclJlc3VsdFR5cGUSCQoFUlVN",
            "TVkQABIJCgVQT0lOVBABEgoKBkJVUk5FRBACEg4KCkxFQVZFX0dBTUUQAxIR",
            "Cg1QRVJGRUNUX1JVTU1ZEARiBnByb3RvMw=="));
      // Builds the descriptor and binds it to CLR types by position, not by name. The dependency
      // array must list the same files, in the same order, as the imports recorded in the bytes,
      // or building fails. The first array gives the five top-level enums, and the second gives
      // the 42 messages in the descriptor's declaration order. Within an entry, property names map
      // to fields by index: in the first entry "Card" pairs with the first field and
      // "IsStolenCard" with the second. The three Req entries with a null list map no properties.
      // Every entry passes null for oneofs and nested messages, and the Res entries add their
      // nested Result enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor, global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState), typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType), typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState), typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType), typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResultType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser, new[]{ "Card", "IsStolenCard" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld.Parser, new[]{ "Type", "RummyCards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo.Parser, new[]{ "PlayerID", "PlayerState", "DiscardedCards", "StolenCards", "Money", "HandCardCount", "LaidDownMeld", "SeatPosition", "Nickname", "AvatarUrl", "UserID", "Level", "Sex", "IsDisconnect", "DeviceType", "IsEnableSeatOut", "VipType", "Cash", "IsC", "RemainCard", "Gem", "Win", "Lose" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyViewerInfo), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyViewerInfo.Parser, new[]{ "Nickname" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo.Parser, new[]{ "DrawCardDuration", "DiscardCardDuration", "Stake", "GameState", "RummyPlayerInfo", "MissionMulti", "MissionSeat", "RoomType", "ChannelType", "ChannelNo", "RoomId", "RoomNo", "Password", "RemainDeckCard", "OwnerIndex", "Jackpot", "IsShowJackpot", "NumViewer", "MatchNo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateNoti.Parser, new[]{ "RoomInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateReq.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Parser, new[]{ "RoomState", "HandInfo", "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerJoinNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerJoinNoti.Parser, new[]{ "RummyPlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyViewerJoinNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyViewerJoinNoti.Parser, new[]{ "RummyViewerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLeaveNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLeaveNoti.Parser, new[]{ "SeatPosition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyStartGameReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyStartGameReq.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyStartGameRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyStartGameRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyStartGameRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameStartedNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameStartedNoti.Parser, new[]{ "MyCards", "StarterID", "MissionMulti" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerHandInfo), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerHandInfo.Parser, new[]{ "PlayerID", "Cards", "BlockedMelds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRejoin), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRejoin.Parser, new[]{ "MyHandInfo", "RoomState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeInfo), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeInfo.Parser, new[]{ "PlayerID", "ChangeAmount", "RemainMoney", "RummyMoneyChangeType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeNoti.Parser, new[]{ "MoneyChangePlayers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerNextTurnNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerNextTurnNoti.Parser, new[]{ "PlayerID", "RemainTurnDuration", "StarterID", "PlayerState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardReq.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerDrawCardNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerDrawCardNoti.Parser, new[]{ "PlayerID", "NewCardDraw" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardReq.Parser, new[]{ "Card" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerDiscardNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerDiscardNoti.Parser, new[]{ "PlayerDiscardID", "DiscardedCard" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardReq.Parser, new[]{ "ListCardTobeMeld" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerStealCardNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerStealCardNoti.Parser, new[]{ "StolenCardOwnerID", "StolenCard", "ThiefID", "CardToBeMove", "StarterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownReq.Parser, new[]{ "Melds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLayDownNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLayDownNoti.Parser, new[]{ "RummyMelds", "PlayerLayDownID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffReq.Parser, new[]{ "Cards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLayOffNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLayOffNoti.Parser, new[]{ "Cards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult.Parser, new[]{ "PlayerID", "ChangeAmount", "RemainMoney", "Melds", "RemainCard", "ResultType", "Level", "Rank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameEndNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameEndNoti.Parser, new[]{ "PlayerResults" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyReq.Parser, new[]{ "RummyCheck", "CardsLayOff" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldReq), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldReq.Parser, new[]{ "Cards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldRes), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldRes.Parser, new[]{ "Result", "CardChange", "Cards" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerRummyNoti), global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerRummyNoti.Parser, new[]{ "PlayerID", "RummyMelds", "CardsLayOff" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Holla.HollaTimeOutExitToS), global::Com.Evlerel.Cydazo.Protocol.Holla.HollaTimeOutExitToS.Parser, new[]{ "IsTimeOutExit", "IsAFK" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
