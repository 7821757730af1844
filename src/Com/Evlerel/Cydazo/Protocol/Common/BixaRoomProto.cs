#pragma warning disable 1591, 0612, 3021
#region 이 파일은 툴에 의해 자동 생성 됩니다.
// ********************************************************************************** //
// Generated code -- DO NOT EDIT!
//
#endregion

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>Holder for reflection information generated from BixaRoomProto.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class BixaRoomProtoReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static BixaRoomProtoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNCaXhhUm9vbVByb3RvLnByb3RvEiFjb20ubmhuZW50Lm9uZ2FtZS5wcm90",
            "b2NvbC5jb21tb24aFU9uZ2FtZUdhbWVQcm90by5wcm90bxoXT25nYW1lQ29t",
            "bW9uUHJvdG8ucHJvdG8iVgoVTUJSb29tU3RhdGVVcGRhdGVOb3RpEj0KCHJv",
            "b21JbmZvGAEgASgLMisuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29t",
            "bW9uLlJvb21JbmZvIvsCCgpNQlJvb21JbmZvEhQKDGNoYW5uZWxfdHlwZRgB",
            "IAEoBRISCgpjaGFubmVsX25vGAIgASgFEg8KB3Jvb21faWQYAyABKAkSDwoH",
            "cm9vbV9ubxgEIAEoBRIQCghwYXNzd29yZBgFIAEoCRIRCglyb29tX3R5cGUY",
            "BiABKAUSEgoKc2VlZF9tb25leRgHIAEoAxIUCgxwbGF5ZXJfY291bnQYCCAB",
            "KAUSEgoKcm9vbV9zdGF0ZRgJIAEoBRIdChVyb29tX293bmVyX3NlYXRfaW5k",
            "ZXgYCiABKAUSFwoPYm9zc19zZWF0X2luZGV4GAsgASgFEhMKC3JlbWFpbl90",
            "aW1lGAwgASgFEhEKCXRvdGFsVGltZRgNIAEoBRIRCgltYXhQbGF5ZXIYDiAB",
            "KAUSDwoHamFja3BvdBgPIAEoAxIVCg1pc1Nob3dKYWNrcG90GBAgASgIEhEK",
            "CW51bVZpZXdlchgRIAEoBRIQCghtYXRjaF9ubxgSIAEoAyLUBAoQTUJSb29t",
            "UGxheWVySW5mbxISCgpzZWF0X2luZGV4GAEgASgFEg8KB3VzZXJfaWQYAiAB",
            "KAkSEQoJb25nYW1lX2lkGAMgASgJEhAKCG5pY2tuYW1lGAQgASgJEhIKCnBo",
            "b3RvX3BhdGgYBSABKAkSDQoFbGV2ZWwYBiABKAISEwoLcGxheWVyX3R5cGUY",
            "ByABKAUSEgoKZ2FtZV9tb25leRgIIAEoAxIOCgZpc19kaWUYCSABKAgSFwoP",
            "aXNfZXhpdF9yZXNlcnZlGAogASgIEgsKA3NleBgLIAEoBRJNCgtkZXZpY2Vf",
            "dHlwZRgMIAEoDjI4LmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1v",
            "bi5EZXZpY2VJbmZvLkRldmljZVR5cGUSSAoKaGFuZF9jYXJkcxgNIAEoCzI0",
            "LmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5NQkNhcmRBcnJh",
            "bmdlbWVudBIVCg1pc19kaXNjb25uZWN0GA4gASgIEg8KB2lzX3Bhc3MYDyAB",
            "KAgSEQoJaXNfc3VibWl0GBAgASgIEhAKCHZpcF90eXBlGBEgASgFEgwKBGlz",
            "TWIYEiABKAgSSwoObmF0dXJhbFJhbmtpbmcYEyABKA4yMy5jb20ubmhuZW50",
            "Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uTUJOYXR1cmFsUmFua2luZxILCgNp",
            "c0MYFCABKAgSCwoDZ2VtGBUgASgDEgsKA3dpbhgWIAEoBRIMCgRsb3NlGBcg",
            "ASgFIiQKEE1CUm9vbVZpZXdlckluZm8SEAoIbmlja25hbWUYASABKAki3wEK",
            "EU1CQ2FyZEFycmFuZ2VtZW50EhAKCG9uZ2FtZUlkGAEgASgJEj0KCmJvdHRv",
            "bUhhbmQYAiABKAsyKS5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21t",
            "b24uTUJIYW5kEj0KCm1pZGRsZUhhbmQYAyABKAsyKS5jb20ubmhuZW50Lm9u",
            "Z2FtZS5wcm90b2NvbC5jb21tb24uTUJIYW5kEjoKB3RvcEhhbmQYBCABKAsy",
            "KS5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uTUJIYW5kIoUB",
            "CgZNQkhhbmQSNgoFY2FyZHMYASADKAsyJy5jb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC5jb21tb24uQ2FyZBJDCgtoYW5kUmFua2luZxgCIAEoDjIuLmNv",
            "bS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5IYW5kUmFua2luZyKr",
            "AQoNTUJOYXR1cmFsTm90aRJNCg9jYXJkQXJyYW5nZW1lbnQYASABKAsyNC5j",
            "b20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uTUJDYXJkQXJyYW5n",
            "ZW1lbnQSSwoObmF0dXJhbFJhbmtpbmcYAiABKA4yMy5jb20ubmhuZW50Lm9u",
            "Z2FtZS5wcm90b2NvbC5jb21tb24uTUJOYXR1cmFsUmFua2luZyJqChlNQkNh",
            "cmRBcmFuZ2VtZW50VXBkYXRlUmVxEk0KD2NhcmRBcnJhbmdlbWVudBgBIAEo",
            "CzI0LmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5NQkNhcmRB",
            "cnJhbmdlbWVudCKfAQoZTUJDYXJkQXJhbmdlbWVudFVwZGF0ZVJlcxJTCgZy",
            "ZXN1bHQYASABKA4yQy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21t",
            "b24uTUJDYXJkQXJhbmdlbWVudFVwZGF0ZVJlcy5SZXN1bHQSDAoEaXNNYhgC",
            "IAEoCCIfCgZSZXN1bHQSCwoHU1VDQ0VTUxAAEggKBEZBSUwQASJtCg9NQlN1",
            "Ym1pdENhcmRSZXESTQoPY2FyZEFycmFuZ2VtZW50GAEgASgLMjQuY29tLm5o",
            "bmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLk1CQ2FyZEFycmFuZ2VtZW50",
            "EgsKA2JhbxgCIAEoCCLqAQoPTUJTdWJtaXRDYXJkUmVzEkkKBnJlc3VsdBgB",
            "IAEoDjI5LmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5NQlN1",
            "Ym1pdENhcmRSZXMuUmVzdWx0EgwKBGlzTWIYAiABKAgSSwoObmF0dXJhbFJh",
            "bmtpbmcYAyABKA4yMy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21t",
            "b24uTUJOYXR1cmFsUmFua2luZxIQCghvbmdhbWVJZBgEIAEoCSIfCgZSZXN1",
            "bHQSCwoHU1VDQ0VTUxAAEggKBEZBSUwQASKFAQoWTUJTdWJtaXRDYXJkVXBk",
            "YXRlTm90aRIQCghvbmdhbWVJZBgBIAEoCRIMCgRpc01iGAIgASgIEksKDm5h",
            "dHVyYWxSYW5raW5nGAMgASgOMjMuY29tLm5obmVudC5vbmdhbWUucHJvdG9j",
            "b2wuY29tbW9uLk1CTmF0dXJhbFJhbmtpbmcigAEKDU1CRW5kR2FtZU5vdGkS",
            "RwoMcGxheWVyUmVzdWx0GAEgAygLMjEuY29tLm5obmVudC5vbmdhbWUucHJv",
            "dG9jb2wuY29tbW9uLk1CUGxheWVyUmVzdWx0EhUKDWlzU2hvd0phY2twb3QY",
            "AiABKAgSDwoHamFja3BvdBgDIAEoAyKsAwoOTUJQbGF5ZXJSZXN1bHQSTQoP",
            "Y2FyZEFycmFuZ2VtZW50GAEgASgLMjQuY29tLm5obmVudC5vbmdhbWUucHJv",
            "dG9jb2wuY29tbW9uLk1CQ2FyZEFycmFuZ2VtZW50Eg8KB3RvcEhhbmQYAiAB",
            "KAMSEgoKbWlkZGxlSGFuZBgDIAEoAxISCgpib3R0b21IYW5kGAQgASgDEg8K",
            "B2FjZUhhbmQYBSABKAMSEAoIb25nYW1lSWQYBiABKAkSEwoLcmVtYWluU3Rh",
            "Y2sYByABKAMSFAoMY2hhbmdlQW1vdW50GAggASgDEkEKCmRvbWluYXRpb24Y",
            "CSABKA4yLS5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uRG9t",
            "aW5hdGlvbhJLCg5uYXR1cmFsUmFua2luZxgKIAEoDjIzLmNvbS5uaG5lbnQu",
            "b25nYW1lLnByb3RvY29sLmNvbW1vbi5NQk5hdHVyYWxSYW5raW5nEg0KBWxl",
            "dmVsGAsgASgCEhEKCWlzU2FwTGFuZxgMIAEoCBISCgp3aW5KYWNrcG90GA0g",
            "ASgDIpwBChBNQlJlSm9pblJvb21Ob3RpEkkKC3BsYXllckNhcmRzGAEgASgL",
            "MjQuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLk1CQ2FyZEFy",
            "cmFuZ2VtZW50Ej0KCHJvb21JbmZvGAIgASgLMisuY29tLm5obmVudC5vbmdh",
            "bWUucHJvdG9jb2wuY29tbW9uLlJvb21JbmZvImEKEE1CUmVtYWluVGltZU5v",
            "dGkSEgoKcmVtYWluVGltZRgBIAEoBRIRCgljYW5TdWJtaXQYAiABKAgSDwoH",
            "amFja3BvdBgDIAEoAxIVCg1pc1Nob3dKYWNrcG90GAQgASgIIg4KDFN0YXJ0",
            "R2FtZVRvUyKsAQoMU3RhcnRHYW1lVG9DEkkKC3BsYXllckNhcmRzGAEgASgL",
            "MjQuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLk1CQ2FyZEFy",
            "cmFuZ2VtZW50EhEKCXRvdGFsVGltZRgCIAEoBRIWCg5wbGF5aW5nUGxheWVy",
            "cxgDIAMoCRIPCgdqYWNrcG90GAQgASgDEhUKDWlzU2hvd0phY2twb3QYBSAB",
            "KAgiEQoPUm9vbUluZm9SZXF1ZXN0IrQBCg1Sb29tSW5mb1JlcGx5EkAKCXJv",
            "b21faW5mbxgBIAEoCzItLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNv",
            "bW1vbi5NQlJvb21JbmZvEk4KEXJvb21fcGxheWVyX2luZm9zGAIgAygLMjMu",
            "Y29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLk1CUm9vbVBsYXll",
            "ckluZm8SEQoJdG90YWxUaW1lGAMgASgFImUKFEFkZFJvb21QbGF5ZXJJbmZv",
            "VG9DEk0KEHJvb21fcGxheWVyX2luZm8YASABKAsyMy5jb20ubmhuZW50Lm9u",
            "Z2FtZS5wcm90b2NvbC5jb21tb24uTUJSb29tUGxheWVySW5mbyJlChRBZGRS",
            "b29tVmlld2VySW5mb1RvQxJNChByb29tX3ZpZXdlcl9pbmZvGAEgASgLMjMu",
            "Y29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLk1CUm9vbVZpZXdl",
            "ckluZm8iOgoSQml4YVRpbWVPdXRFeGl0VG9TEhUKDWlzVGltZU91dEV4aXQY",
            "ASABKAgSDQoFaXNBRksYAiABKAgqcwoQTUJOYXR1cmFsUmFua2luZxITCg9N",
            "Ql9OT05FX1JBTktJTkcQABITCg9USFJFRV9TVFJBSUdIVFMQARIRCg1USFJF",
            "RV9GTFVTSEVTEAISDQoJU0lYX1BBSVJTEAMSEwoPRFJBR09OX1NUUkFJR0hU",
            "EAQqUwoNTUJQbGF5ZXJTdGF0ZRIYChRNQl9QTEFZRVJfU1RBVEVfTk9ORRAA",
            "EgsKB1dBSVRJTkcQARINCglBUlJBTkdJTkcQAhIMCghBUlJBTkdFRBADKisK",
            "CkRvbWluYXRpb24SCgoGTk9STUFMEAASBwoDV0lOEAESCAoETE9TRRACYgZw",
            "cm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor, global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking), typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerState), typeof(global::Com.Evlerel.Cydazo.Protocol.Common.Domination), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomStateUpdateNoti), global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomStateUpdateNoti.Parser, new[]{ "RoomInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomInfo), global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomInfo.Parser, new[]{ "ChannelType", "ChannelNo", "RoomId", "RoomNo", "Password", "RoomType", "SeedMoney", "PlayerCount", "RoomState", "RoomOwnerSeatIndex", "BossSeatIndex", "RemainTime", "TotalTime", "MaxPlayer", "Jackpot", "IsShowJackpot", "NumViewer", "MatchNo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo), global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo.Parser, new[]{ "SeatIndex", "UserId", "CydazoId", "Nickname", "PhotoPath", "Level", "PlayerType", "GameMoney", "IsDie", "IsExitReserve", "Sex", "DeviceType", "HandCards", "IsDisconnect", "IsPass", "IsSubmit", "VipType", "IsMb", "NaturalRanking", "IsC", "Gem", "Win", "Lose" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomViewerInfo), global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomViewerInfo.Parser, new[]{ "Nickname" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement), global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement.Parser, new[]{ "CydazoId", "BottomHand", "MiddleHand", "TopHand" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBHand), global::Com.Evlerel.Cydazo.Protocol.Common.MBHand.Parser, new[]{ "Cards", "HandRanking" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalNoti), global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalNoti.Parser, new[]{ "CardArrangement", "NaturalRanking" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateReq), global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateReq.Parser, new[]{ "CardArrangement" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes), global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Parser, new[]{ "Result", "IsMb" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardReq), global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardReq.Parser, new[]{ "CardArrangement", "Bao" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes), global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Parser, new[]{ "Result", "IsMb", "NaturalRanking", "CydazoId" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardUpdateNoti), global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardUpdateNoti.Parser, new[]{ "CydazoId", "IsMb", "NaturalRanking" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBEndGameNoti), global::Com.Evlerel.Cydazo.Protocol.Common.MBEndGameNoti.Parser, new[]{ "PlayerResult", "IsShowJackpot", "Jackpot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult), global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult.Parser, new[]{ "CardArrangement", "TopHand", "MiddleHand", "BottomHand", "AceHand", "CydazoId", "RemainStack", "ChangeAmount", "Domination", "NaturalRanking", "Level", "IsSapLang", "WinJackpot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBReJoinRoomNoti), global::Com.Evlerel.Cydazo.Protocol.Common.MBReJoinRoomNoti.Parser, new[]{ "PlayerCards", "RoomInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBRemainTimeNoti), global::Com.Evlerel.Cydazo.Protocol.Common.MBRemainTimeNoti.Parser, new[]{ "RemainTime", "CanSubmit", "Jackpot", "IsShowJackpot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.StartGameToS), global::Com.Evlerel.Cydazo.Protocol.Common.StartGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.StartGameToC), global::Com.Evlerel.Cydazo.Protocol.Common.StartGameToC.Parser, new[]{ "PlayerCards", "TotalTime", "PlayingPlayers", "Jackpot", "IsShowJackpot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfoRequest), global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfoReply.Parser, new[]{ "RoomInfo", "RoomPlayerInfos", "TotalTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.AddRoomPlayerInfoToC), global::Com.Evlerel.Cydazo.Protocol.Common.AddRoomPlayerInfoToC.Parser, new[]{ "RoomPlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.AddRoomViewerInfoToC), global::Com.Evlerel.Cydazo.Protocol.Common.AddRoomViewerInfoToC.Parser, new[]{ "RoomViewerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.BixaTimeOutExitToS), global::Com.Evlerel.Cydazo.Protocol.Common.BixaTimeOutExitToS.Parser, new[]{ "IsTimeOutExit", "IsAFK" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MBRoomStateUpdateNoti : pb::IMessage<MBRoomStateUpdateNoti> {
    private static readonly pb::MessageParser<MBRoomStateUpdateNoti> _parser = new pb::MessageParser<MBRoomStateUpdateNoti>(() => new MBRoomStateUpdateNoti());
    public static pb::MessageParser<MBRoomStateUpdateNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBRoomStateUpdateNoti() {
    }

    public MBRoomStateUpdateNoti(MBRoomStateUpdateNoti other) : this() {
      RoomInfo = other.roomInfo_ != null ? other.RoomInfo.Clone() : null;
    }

    public MBRoomStateUpdateNoti Clone() {
      return new MBRoomStateUpdateNoti(this);
    }

    /// <summary>Field number for the "roomInfo" field.</summary>
    public const int RoomInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo roomInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo RoomInfo {
      get { return roomInfo_; }
      set {
        roomInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MBRoomStateUpdateNoti);
    }

    public bool Equals(MBRoomStateUpdateNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoomInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      return size;
    }

    public void MergeFrom(MBRoomStateUpdateNoti other) {
      if (other == null) {
        return;
      }
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          RoomInfo = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo();
        }
        RoomInfo.MergeFrom(other.RoomInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (roomInfo_ == null) {
              RoomInfo = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo();
            }
            input.ReadMessage(roomInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
