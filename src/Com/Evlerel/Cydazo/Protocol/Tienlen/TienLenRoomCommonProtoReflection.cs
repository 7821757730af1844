/*
 * Builds and holds the reflection descriptor for the proto file behind the message types in this
 * namespace. The static constructor decodes embedded Base64 text into serialized descriptor bytes.
 * FromGeneratedCode then links those bytes with the common protocol descriptor they depend on, and
 * with a table that pairs each message with its C# type, parser and property names. Each message
 * class's static Descriptor property reads MessageTypes from here by index. The first such read
 * triggers this class's initialization, and every later read depends on the table order staying
 * fixed. The descriptor is assigned once and only read afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using pbc = global::Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {
/// <summary>Holder for reflection information generated from TienLenRoomCommonProto.proto</summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static class TienLenRoomCommonProtoReflection {
  #region Descriptor
  /// <summary>File descriptor for TienLenRoomCommonProto.proto</summary>
  private static pbr::FileDescriptor descriptor;
  /// <summary>
  /// Callers outside the class never see null here, because C# runs the static constructor before
  /// any static member is first read. The backing field is assigned only in that constructor.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  #endregion

  /// <summary>
  /// This runs once, on first use of the class. It reads CydazoCommonProtoReflection.Descriptor, so
  /// that descriptor is built before this one. If the text or the type table is malformed, the
  /// error surfaces here, and every later access to the class fails with
  /// TypeInitializationException.
  /// </summary>
  static TienLenRoomCommonProtoReflection() {
    // The chunks are joined into one Base64 string, so only the combined text matters and a chunk
    // break can fall anywhere. FromBase64String throws FormatException on a bad character or
    // length, which surfaces as the type initialization failure described above. The decoded bytes
    // are a serialized file descriptor and go to FromGeneratedCode unchanged.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChxUaWVuTGVuUm9vbUNvbW1vblByb3RvLnByb3RvEiJjb20ubmhuZW50Lm9u",
            "Z2FtZS5wcm90b2NvbC50aWVubGVuGhdPbmdhbWVDb21tb25Qcm90by5wcm90",
            "byJHChNUaWVuTGVuSGFuZFN0cmVuZ3RoEhQKDGhhbmRzdHJlbmd0aBgBIAEo",
            "BRIaChJoYW5kc3RyZW5ndGhfY2FyZHMYAiADKAUiNQoLTWlzc2lvbkluZm8S",
            "FAoMbWlzc2lvbl90eXBlGAEgASgFEhAKCG11bHRpcGxlGAIgASgFIrUECg9U",
            "aWVuTGVuUm9vbUluZm8SFAoMY2hhbm5lbF90eXBlGAEgASgFEhIKCmNoYW5u",
            "ZWxfbm8YAiABKAUSDwoHcm9vbV9pZBgDIAEoCRIPCgdyb29tX25vGAQgASgF",
            "EhAKCHBhc3N3b3JkGAUgASgJEhEKCXJvb21fdHlwZRgGIAEoBRJFCgxtaXNz",
            "aW9uX2luZm8YByABKAsyLy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC50",
            "aWVubGVuLk1pc3Npb25JbmZvEhoKEm1pc3Npb25fc2VhdF9pbmRleBgIIAEo",
            "BRIYChBtYXhfcGxheWVyX2NvdW50GAkgASgFEhQKDHBsYXllcl9jb3VudBgK",
            "IAEoBRISCgpyb29tX3N0YXRlGAsgASgFEhIKCnNlZWRfbW9uZXkYDCABKAMS",
            "HQoVcm9vbV9vd25lcl9zZWF0X2luZGV4GA0gASgFEhcKD2Jvc3Nfc2VhdF9p",
            "bmRleBgOIAEoBRIaChJjdXJyZW50X3R1cm5faW5kZXgYDyABKAUSFAoMYm90",
            "dG9tX2NhcmRzGBAgAygFEhIKCmJvbWJfY2FyZHMYESADKAUSEgoKYm9tYl9t",
            "dWx0aRgSIAEoBRIXCg9ib21iX3NlYXRfaW5kZXgYEyABKAUSDwoHamFja3Bv",
            "dBgUIAEoAxIVCg1pc1Nob3dKYWNrcG90GBUgASgIEhEKCW51bVZpZXdlchgW",
            "IAEoBRIQCghtYXRjaF9ubxgXIAEoAyL7AwoVVGllbkxlblJvb21QbGF5ZXJJ",
            "bmZvEhIKCnNlYXRfaW5kZXgYASABKAUSDwoHdXNlcl9pZBgCIAEoCRIRCglv",
            "bmdhbWVfaWQYAyABKAkSEAoIbmlja25hbWUYBCABKAkSEgoKcGhvdG9fcGF0",
            "aBgFIAEoCRINCgVsZXZlbBgGIAEoAhITCgtwbGF5ZXJfdHlwZRgHIAEoBRIS",
            "CgpnYW1lX21vbmV5GAggASgDEg8KB2lzX3Bhc3MYCSABKAgSFwoPaXNfZXhp",
            "dF9yZXNlcnZlGAogASgIEhQKDGNoYW5nZV9tb25leRgLIAEoAxIZChFyb29t",
            "X2NoYW5nZV9tb25leRgMIAEoAxILCgNzZXgYDSABKAUSTQoLZGV2aWNlX3R5",
            "cGUYDiABKA4yOC5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24u",
            "RGV2aWNlSW5mby5EZXZpY2VUeXBlEhIKCmhhbmRfY2FyZHMYDyADKAUSFQoN",
            "aXNfZGlzY29ubmVjdBgQIAEoCBIMCgRyYW5rGBEgASgFEhUKDW15X2JvbWJf",
            "Y2FyZHMYEiADKAUSEAoIdmlwX3R5cGUYEyABKAUSCwoDaXNDGBQgASgIEgsK",
            "A2dlbRgVIAEoAxILCgN3aW4YFiABKAUSDAoEbG9zZRgXIAEoBSIpChVUaWVu",
            "TGVuUm9vbVZpZXdlckluZm8SEAoIbmlja25hbWUYASABKAkiigMKDkdhbWVS",
            "ZXN1bHRJbmZvEhIKCnNlYXRfaW5kZXgYASABKAUSFAoMcmVzdWx0X21vbmV5",
            "GAIgASgDEhQKDGNoYW5nZV9tb25leRgDIAEoAxIZChFyb29tX2NoYW5nZV9t",
            "b25leRgEIAEoAxINCgVsZXZlbBgFIAEoAhISCgpoYW5kX2NhcmRzGAYgAygF",
            "EhoKEmlzX21pc3Npb25fc3VjY2VzcxgHIAEoCBJFCgxwZW5hbHR5X2xpc3QY",
            "CCADKAsyLy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC50aWVubGVuLlBl",
            "bmFsdHlJbmZvEhIKCmNhcmRfc2NvcmUYCSABKAUSDAoEcmFuaxgKIAEoBRJN",
            "CgxoYW5kc3RyZW5ndGgYCyABKAsyNy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90",
            "b2NvbC50aWVubGVuLlRpZW5MZW5IYW5kU3RyZW5ndGgSDwoHamFja3BvdBgM",
            "IAEoAxIVCg1pc1Nob3dKYWNrcG90GA0gASgIIkIKCVN0YXJ0SW5mbxISCgpz",
            "ZWF0X2luZGV4GAEgASgFEhIKCmdhbWVfbW9uZXkYAiABKAMSDQoFY2FyZHMY",
            "AyADKAUiSQoLUGVuYWx0eUluZm8SFAoMaGFuZHN0cmVuZ3RoGAEgASgFEg0K",
            "BWNhcmRzGAIgAygFEhUKDXBlbmFsdHlfc2NvcmUYAyABKAUicwoIQm9tYklu",
            "Zm8SEQoJYm9tYl9zYXRlGAEgASgFEhgKEHRocm93X3NlYXRfaW5kZXgYAyAB",
            "KAUSFwoPYm9tYl9zZWF0X2luZGV4GAQgASgFEg0KBW11bHRpGAUgASgFEhIK",
            "CmJvbWJfbW9uZXkYBiABKAMiLAoIUmFua0luZm8SEgoKc2VhdF9pbmRleBgB",
            "IAEoBRIMCgRyYW5rGAIgASgFIlAKEVN1blNlbGVjdENhcmRJbmZvEhIKCmNh",
            "cmRfaW5kZXgYASABKAUSDAoEY2FyZBgCIAEoBRIZChFzZWxlY3Rfc2VhdF9p",
            "bmRleBgDIAEoBSrDAQoRZVRpZW5MZW5Sb29tU3RhdGUSEwoPUk9PTV9TVEFU",
            "RV9OT05FEAASFgoSUk9PTV9TVEFURV9XQUlUSU5HEAoSGQoVUk9PTV9TVEFU",
            "RV9TVEFSVF9HQU1FEBQSGQoVUk9PTV9TVEFURV9TVU5fU0VMRUNUEDISGQoV",
            "Uk9PTV9TVEFURV9USFJPV19DQVJEEDwSGAoUUk9PTV9TVEFURV9ST1VORF9F",
            "TkQQRhIWChFST09NX1NUQVRFX1JFU1VMVBCsAmIGcHJvdG8z"));
    // The dependency array names the common protocol descriptor, which is therefore built first.
    // The first GeneratedClrTypeInfo argument lists the file's top-level enum type. The second
    // holds one entry per message in descriptor order, so index 0 is TienLenHandStrength and index
    // 1 is MissionInfo, matching their Descriptor properties. Each property-name array follows its
    // message's field order and is resolved against the C# class, so a renamed property breaks
    // initialization. The three nulls per entry are the oneof names, nested enums and nested
    // types, none of which these messages declare.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.eTienLenRoomState), }, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenHandStrength), global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenHandStrength.Parser, new[]{ "Handstrength", "HandstrengthCards" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo.Parser, new[]{ "MissionType", "Multiple" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomInfo.Parser, new[]{ "ChannelType", "ChannelNo", "RoomId", "RoomNo", "Password", "RoomType", "MissionInfo", "MissionSeatIndex", "MaxPlayerCount", "PlayerCount", "RoomState", "SeedMoney", "RoomOwnerSeatIndex", "BossSeatIndex", "CurrentTurnIndex", "BottomCards", "BombCards", "BombMulti", "BombSeatIndex", "Jackpot", "IsShowJackpot", "NumViewer", "MatchNo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo.Parser, new[]{ "SeatIndex", "UserId", "CydazoId", "Nickname", "PhotoPath", "Level", "PlayerType", "GameMoney", "IsPass", "IsExitReserve", "ChangeMoney", "RoomChangeMoney", "Sex", "DeviceType", "HandCards", "IsDisconnect", "Rank", "MyBombCards", "VipType", "IsC", "Gem", "Win", "Lose" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomViewerInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomViewerInfo.Parser, new[]{ "Nickname" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultInfo.Parser, new[]{ "SeatIndex", "ResultMoney", "ChangeMoney", "RoomChangeMoney", "Level", "HandCards", "IsMissionSuccess", "PenaltyList", "CardScore", "Rank", "Handstrength", "Jackpot", "IsShowJackpot" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartInfo.Parser, new[]{ "SeatIndex", "GameMoney", "Cards" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.PenaltyInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.PenaltyInfo.Parser, new[]{ "Handstrength", "Cards", "PenaltyScore" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.BombInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.BombInfo.Parser, new[]{ "BombSate", "ThrowSeatIndex", "BombSeatIndex", "Multi", "BombMoney" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.RankInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.RankInfo.Parser, new[]{ "SeatIndex", "Rank" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo), global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo.Parser, new[]{ "CardIndex", "Card", "SelectSeatIndex" }, null, null, null)
        }));
  }

}
}
#endregion Designer generated code
