/*
 * Builds the protobuf file descriptor for this group of room messages once and exposes it through
 * Descriptor. The static constructor decodes an embedded Base64 serialized descriptor. It then
 * passes it to FileDescriptor.FromGeneratedCode with no dependency files and nine CLR type
 * entries. Each entry pairs a message class with its Parser and the property names that back its
 * fields. The first read of Descriptor triggers the static constructor, so the value is ready
 * before the getter returns it.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Evlerel.Cydazo.Protocol.Aiocommon {

  /// <summary>Holder for reflection information generated from RoomCommonProto.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class RoomCommonProtoReflection {
    #region Descriptor
    /// <summary>File descriptor for RoomCommonProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime finishes before the Descriptor
    /// getter can run, so callers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static RoomCommonProtoReflection() {
      // The Base64 pieces are concatenated before decoding, so they form one payload and must stay
      // whole and in their present order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVSb29tQ29tbW9uUHJvdG8ucHJvdG8SJGNvbS5uaG5lbnQub25nYW1lLnBy",
            "b3RvY29sLmFpb2NvbW1vbiIRCg9BSU9TdGFydEdhbWVUb1MiGQoXQUlPR2V0",
            "VGltZVJlbWFpblJlcXVlc3QiKwoVQUlPR2V0VGltZVJlbWFpblJlcGx5EhIK",
            "CnJlbWFpblRpbWUYASABKAMiJgoSQUlPUm9vbUluZm9SZXF1ZXN0EhAKCGlz",
            "Vmlld2VyGAEgASgIIhEKD0FJT1JlYWR5R2FtZVRvUyIpCg1BSU9LaWNrT3V0",
            "VG9TEhgKEG9uZ2FtZV9pZF90YXJnZXQYASABKAkiDwoNQUlPS2lja091dFRv",
            "QyKhAQoRQUlPUmVzdW1lZEdhbWVUb0MSUgoIcmV0X2NvZGUYASABKA4yQC5j",
            "b20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5haW9jb21tb24uQUlPUmVzdW1l",
            "ZEdhbWVUb0MuZVJldENvZGUSEgoKc2VhdF9pbmRleBgCIAEoBSIkCghlUmV0",
            "Q29kZRIKCgZSRVRfT0sQABIMCghSRVRfRkFJTBABIhkKF0FJT0Jvc3NDYW5T",
            "dGFydEdhbWVOb3RpYgZwcm90bzM="));
      // The library pairs these entries with the descriptor's message types by position, so their
      // order must match. Each names array lists the backing properties in field order;
      // AIOResumedGameToC, for example, maps RetCode and SeatIndex and also registers its nested
      // eRetCode enum. A null names array means the message has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOStartGameToS), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOStartGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainRequest), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainReply), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainReply.Parser, new[]{ "RemainTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIORoomInfoRequest), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIORoomInfoRequest.Parser, new[]{ "IsViewer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOReadyGameToS), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOReadyGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOKickOutToS), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOKickOutToS.Parser, new[]{ "CydazoIdTarget" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOKickOutToC), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOKickOutToC.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOResumedGameToC), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOResumedGameToC.Parser, new[]{ "RetCode", "SeatIndex" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOResumedGameToC.Types.eRetCode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti), global::Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti.Parser, null, null, null, null)
          }));
    }
    #endregion
  }

}
