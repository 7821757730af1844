/*
 * Defines protocol messages for a card-game room on Google.Protobuf. A static reflection holder
 * decodes an embedded base64 file descriptor once, links it to the common protocol descriptor it
 * depends on, and registers each CLR message type with its parser and property names. Each message
 * class reports its schema by indexing into that descriptor's MessageTypes, so those indices must
 * stay in step with the registration order. Sending a message uses CalculateSize and WriteTo, and
 * receiving one uses Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Proto3 rules hold throughout: zero-valued fields are not written,
 * and unrecognised tags are skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Xito {

  /// <summary>Holder for reflection information generated from XitoRoomProto.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class XitoRoomProtoReflection {

    #region Descriptor
    /// <summary>File descriptor for XitoRoomProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built in the static constructor, which runs before the first
      // access; if that constructor threw, every later access fails with a
      // TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The order matters here: the bytes must be decoded before FromGeneratedCode can use them, and
    /// reading the common reflection class's Descriptor first makes that class build its own
    /// descriptor before this one links to it.
    /// </summary>
    static XitoRoomProtoReflection() {
      // The descriptor is held as base64 text split into short chunks and joined at run time; a
      // damaged chunk makes FromBase64String throw a FormatException and leaves every message type
      // in this file unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNYaXRvUm9vbVByb3RvLnByb3RvEh9jb20ubmhuZW50Lm9uZ2FtZS5wcm90",
            "b2NvbC54aXRvGhdPbmdhbWVDb21tb25Qcm90by5wcm90byISChBDaGFuZ2VC",
            "b3RSdWxlVG9TIiAKEENoYW5nZUJvdFJ1bGVUb0MSDAoEcnVsZRgBIAEoBSIR",
            "Cg9Sb29tSW5mb1JlcXVlc3QiqQIKDVJvb21JbmZvUmVwbHkSQAoJcm9vbV9p",
            "bmZvGAEgASgLMi0uY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wueGl0by5Y",
            "aXRvUm9vbUluZm8STAoRcm9vbV9wbGF5ZXJfaW5mb3MYAiADKAsyMS5jb20u",
            "bmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uUm9vbVBsYXllckluZm8S",
            "RQoNYmV0dGluZ19pbmZvcxgDIAMoCzIuLmNvbS5uaG5lbnQub25nYW1lLnBy",
            "b3RvY29sLmNvbW1vbi5CZXR0aW5nSW5mbxIgChhtYXhfb3BlbmNhcmRfdGlt",
            "ZXJfY291bnQYBCABKAUSHwoXbWF4X2JldHRpbmdfdGltZXJfY291bnQYBSAB",
            "KAUirwEKDEpvaW5Sb29tSW5mbxISCgpzZWVkX21vbmV5GAEgASgDEhEKCXJv",
            "b21fdHlwZRgCIAEoBRIUCgxiZXR0aW5nX3J1bGUYAyABKAUSEAoIbWF4X3Vz",
            "ZXIYBCABKAUSEAoIcGFzc3dvcmQYBSABKAkSEAoIaXNWaWV3ZXIYBiABKAgS",
            "FgoOZW5hYmxlVmlld1Jvb20YByABKAgSFAoMbWluTW9uZXlQbGF5GAggASgD",
            "IsYDCgxYaXRvUm9vbUluZm8SFAoMY2hhbm5lbF90eXBlGAEgASgFEhIKCmNo",
            "YW5uZWxfbm8YAiABKAUSDwoHcm9vbV9pZBgDIAEoCRIPCgdyb29tX25vGAQg",
            "ASgFEhAKCHBhc3N3b3JkGAUgASgJEhEKCXJvb21fdHlwZRgGIAEoBRIUCgxi",
            "ZXR0aW5nX3J1bGUYByABKAUSGAoQbWF4X3BsYXllcl9jb3VudBgIIAEoBRIU",
            "CgxwbGF5ZXJfY291bnQYCSABKAUSEgoKcm9vbV9zdGF0ZRgKIAEoBRISCgpz",
            "ZWVkX21vbmV5GAsgASgDEhEKCXBvdF9tb25leRgMIAEoAxISCgpjYWxsX21v",
            "bmV5GA0gASgDEh0KFXJvb21fb3duZXJfc2VhdF9pbmRleBgOIAEoBRIXCg9i",
            "b3NzX3NlYXRfaW5kZXgYDyABKAUSHQoVY3VycmVudF9iZXR0aW5nX2luZGV4",
            "GBAgASgFEg8KB2phY2twb3QYESABKAMSFQoNaXNTaG93SmFja3BvdBgSIAEo",
            "CBIRCgludW1WaWV3ZXIYEyABKAUSEAoIbWF0Y2hfbm8YFCABKAMSDAoEcnVs",
            "ZRgVIAEoBSIOCgxSZWFkeUdhbWVUb1MiYwoUQWRkUm9vbVBsYXllckluZm9U",
            "b0MSSwoQcm9vbV9wbGF5ZXJfaW5mbxgBIAEoCzIxLmNvbS5uaG5lbnQub25n",
            "YW1lLnByb3RvY29sLmNvbW1vbi5Sb29tUGxheWVySW5mbyJ6ChRBZGRSb29t",
            "Vmlld2VySW5mb1RvQxJLChByb29tX3ZpZXdlcl9pbmZvGAEgASgLMjEuY29t",
            "Lm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLlJvb21WaWV3ZXJJbmZv",
            "EhUKDWN1cnJlbnRWaWV3ZXIYAiABKAUiDgoMU3RhcnRHYW1lVG9TIr8BCgxT",
            "dGFydEdhbWVUb0MSHQoVcm9vbV9vd25lcl9zZWF0X2luZGV4GAEgASgFEhcK",
            "D2Jvc3Nfc2VhdF9pbmRleBgCIAEoBRISCgpzZWVkX21vbmV5GAMgASgDEhEK",
            "CXBvdF9tb25leRgEIAEoAxJBCgtzdGFydF9pbmZvcxgFIAMoCzIsLmNvbS5u",
            "aG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5TdGFydEluZm8SDQoFY2Fy",
            "ZHMYBiADKAUiMQoLT3BlbkNhcmRUb0MSDQoFY2FyZHMYASADKAUSEwoLdGlt",
            "ZXJfY291bnQYAiABKAUiPgoNU2VsZWN0Q2FyZFRvUxIVCg1zZWxlY3RfbnVt",
            "YmVyGAEgASgFEhYKDmRpc2NhcmRfbnVtYmVyGAIgASgFImAKDVNlbGVjdENh",
            "cmRUb0MSOwoIcmV0X2NvZGUYASABKA4yKS5jb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC54aXRvLmVSZXRDb2RlEhIKCnNlYXRfaW5kZXgYAiABKAUi8wEK",
            "EU9wZW5DYXJkUmVzdWx0VG9DEhcKD2Jvc3Nfc2VhdF9pbmRleBgBIAEoBRJO",
            "Cg9vcGVuX2NhcmRfaW5mb3MYAiADKAsyNS5jb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC5jb21tb24uUGFpck9mSW5kZXhBbmRDYXJkEk4KEWhhbmRzdHJl",
            "bmd0aF9pbmZvGAMgASgLMjMuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wu",
            "Y29tbW9uLkhhbmRTdHJlbmd0aEluZm8SDQoFY2FyZHMYBCADKAUSFgoOZGlz",
            "Y2FyZGVkX2NhcmQYBiABKAUi4QEKFERpc2NhcmRDYXJkUmVzdWx0VG9DEhcK",
            "D2Jvc3Nfc2VhdF9pbmRleBgBIAEoBRJRChJkaXNjYXJkX2NhcmRfaW5mb3MY",
            "AiADKAsyNS5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uUGFp",
            "ck9mSW5kZXhBbmRDYXJkEk4KEWhhbmRzdHJlbmd0aF9pbmZvGAMgASgLMjMu",
            "Y29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLkhhbmRTdHJlbmd0",
            "aEluZm8SDQoFY2FyZHMYBCADKAUi2gEKEVByZXBhcmVCZXR0aW5nVG9DEhcK",
            "D2lzX2F1dG9fYmV0dGluZxgBIAEoCBISCgpzZWF0X2luZGV4GAIgASgFEhcK",
            "D2Jvc3Nfc2VhdF9pbmRleBgDIAEoBRISCgpjYWxsX21vbmV5GAQgASgDEkUK",
            "DWJldHRpbmdfaW5mb3MYBSADKAsyLi5jb20ubmhuZW50Lm9uZ2FtZS5wcm90",
            "b2NvbC5jb21tb24uQmV0dGluZ0luZm8SEwoLdGltZXJfY291bnQYBiABKAUS",
            "DwoHbWF0Y2hObxgHIAEoAyI9CgpCZXR0aW5nVG9TEhcKD3NlbGVjdGVkX2J1",
            "dHRvbhgBIAEoBRIWCg5pc190aW1lb3V0X2RpZRgCIAEoCCLrAQoQQmV0dGlu",
            "Z1Jlc3VsdFRvQxIQCghyZXRfY29kZRgBIAEoBRISCgpzZWF0X2luZGV4GAIg",
            "ASgFEhQKDGJldHRpbmdfdHlwZRgDIAEoBRIVCg1iZXR0aW5nX21vbmV5GAQg",
            "ASgDEhsKE3RvdGFsX2JldHRpbmdfbW9uZXkYBSABKAMSEQoJcG90X21vbmV5",
            "GAYgASgDEhIKCmdhbWVfbW9uZXkYByABKAMSEgoKY2FsbF9tb25leRgIIAEo",
            "AxIXCg9uZXh0X2NhbGxfbW9uZXkYCSABKAMSEwoLYWZrX21vbml0b3IYCiAB",
            "KAgiiAEKDkF1dG9CZXR0aW5nVG9DEhcKD2Jvc3Nfc2VhdF9pbmRleBgBIAEo",
            "BRJMChBhdXRvYmV0dGluZ19pbmZvGAIgAygLMjIuY29tLm5obmVudC5vbmdh",
            "bWUucHJvdG9jb2wuY29tbW9uLkF1dG9CZXR0aW5nSW5mbxIPCgdtYXRjaE5v",
            "GAMgASgDIhQKEkF1dG9CZXR0aW5nRG9uZVRvUyLBAQoLRGVhbENhcmRUb0MS",
            "EgoKcm9vbV9zdGF0ZRgBIAEoBRJOCg9kZWFsX2NhcmRfaW5mb3MYAiADKAsy",
            "NS5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uUGFpck9mSW5k",
            "ZXhBbmRDYXJkEk4KEWhhbmRzdHJlbmd0aF9pbmZvGAMgASgLMjMuY29tLm5o",
            "bmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLkhhbmRTdHJlbmd0aEluZm8i",
            "vwEKEURlYWxIaWRkZW5DYXJkVG9DEhIKCnJvb21fc3RhdGUYASABKAUSFwoP",
            "c2VhdF9pbmRleF9saXN0GAIgAygFEhMKC2NhcmRfbnVtYmVyGAMgASgFEk4K",
            "EWhhbmRzdHJlbmd0aF9pbmZvGAQgASgLMjMuY29tLm5obmVudC5vbmdhbWUu",
            "cHJvdG9jb2wuY29tbW9uLkhhbmRTdHJlbmd0aEluZm8SGAoQY2FyZF9udW1i",
            "ZXJfbGlzdBgFIAMoBSLWAQoNR2FtZVJlc3VsdFRvQxIUCgx3aW5uZXJfaW5k",
            "ZXgYASABKAUSEQoJcG90X21vbmV5GAIgASgDEhIKCmNvbW1pc3Npb24YAyAB",
            "KAMSEgoKaXNfZ2l2ZV91cBgEIAEoCBJMChFnYW1lX3Jlc3VsdF9pbmZvcxgF",
            "IAMoCzIxLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5HYW1l",
            "UmVzdWx0SW5mbxIPCgdqYWNrcG90GBEgASgDEhUKDWlzU2hvd0phY2twb3QY",
            "EiABKAgiPQoWUmVnaXN0ZXJEaXNjYXJkQ2FyZFRvUxITCgtjYXJkX251bWJl",
            "chgBIAEoBRIOCgZjYW5jZWwYAiABKAgiiwEKFlJlZ2lzdGVyRGlzY2FyZENh",
            "cmRUb0MSOwoIcmV0X2NvZGUYASABKA4yKS5jb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC54aXRvLmVSZXRDb2RlEiQKHGN1cnJlbnRfcmVnaXN0ZXJfY2Fy",
            "ZF9udW1iZXIYAiABKAUSDgoGY2FuY2VsGAMgASgIIjoKElhpdG9UaW1lT3V0",
            "RXhpdFRvUxIVCg1pc1RpbWVPdXRFeGl0GAEgASgIEg0KBWlzQUZLGAIgASgI",
            "KiQKCGVSZXRDb2RlEgoKBlJFVF9PSxAAEgwKCFJFVF9GQUlMEAFiBnByb3Rv",
            "Mw=="));
      // Links the decoded bytes to the dependency descriptors and the CLR types. The first array
      // lists enum types and the second lists message types in descriptor order. Each entry gives
      // the type, its parser and its property names in field order, with null where a message has
      // no fields; the last three nulls mean no oneofs, nested enums or nested types. Reordering
      // the entries would break the MessageTypes indices that the classes below use.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.eRetCode), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.ChangeBotRuleToS), global::Com.Evlerel.Cydazo.Protocol.Xito.ChangeBotRuleToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.ChangeBotRuleToC), global::Com.Evlerel.Cydazo.Protocol.Xito.ChangeBotRuleToC.Parser, new[]{ "Rule" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoRequest), global::Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoReply), global::Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoReply.Parser, new[]{ "RoomInfo", "RoomPlayerInfos", "BettingInfos", "MaxOpencardTimerCount", "MaxBettingTimerCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo), global::Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo.Parser, new[]{ "SeedMoney", "RoomType", "BettingRule", "MaxUser", "Password", "IsViewer", "EnableViewRoom", "MinMoneyPlay" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomInfo), global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomInfo.Parser, new[]{ "ChannelType", "ChannelNo", "RoomId", "RoomNo", "Password", "RoomType", "BettingRule", "MaxPlayerCount", "PlayerCount", "RoomState", "SeedMoney", "PotMoney", "CallMoney", "RoomOwnerSeatIndex", "BossSeatIndex", "CurrentBettingIndex", "Jackpot", "IsShowJackpot", "NumViewer", "MatchNo", "Rule" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.ReadyGameToS), global::Com.Evlerel.Cydazo.Protocol.Xito.ReadyGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC), global::Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC.Parser, new[]{ "RoomPlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC), global::Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC.Parser, new[]{ "RoomViewerInfo", "CurrentViewer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.StartGameToS), global::Com.Evlerel.Cydazo.Protocol.Xito.StartGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC), global::Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC.Parser, new[]{ "RoomOwnerSeatIndex", "BossSeatIndex", "SeedMoney", "PotMoney", "StartInfos", "Cards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.OpenCardToC), global::Com.Evlerel.Cydazo.Protocol.Xito.OpenCardToC.Parser, new[]{ "Cards", "TimerCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToS), global::Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToS.Parser, new[]{ "SelectNumber", "DiscardNumber" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC), global::Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC.Parser, new[]{ "RetCode", "SeatIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.OpenCardResultToC), global::Com.Evlerel.Cydazo.Protocol.Xito.OpenCardResultToC.Parser, new[]{ "BossSeatIndex", "OpenCardInfos", "HandstrengthInfo", "Cards", "DiscardedCard" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.DiscardCardResultToC), global::Com.Evlerel.Cydazo.Protocol.Xito.DiscardCardResultToC.Parser, new[]{ "BossSeatIndex", "DiscardCardInfos", "HandstrengthInfo", "Cards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.PrepareBettingToC), global::Com.Evlerel.Cydazo.Protocol.Xito.PrepareBettingToC.Parser, new[]{ "IsAutoBetting", "SeatIndex", "BossSeatIndex", "CallMoney", "BettingInfos", "TimerCount", "MatchNo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.BettingToS), global::Com.Evlerel.Cydazo.Protocol.Xito.BettingToS.Parser, new[]{ "SelectedButton", "IsTimeoutDie" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.BettingResultToC), global::Com.Evlerel.Cydazo.Protocol.Xito.BettingResultToC.Parser, new[]{ "RetCode", "SeatIndex", "BettingType", "BettingMoney", "TotalBettingMoney", "PotMoney", "GameMoney", "CallMoney", "NextCallMoney", "AfkMonitor" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingToC), global::Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingToC.Parser, new[]{ "BossSeatIndex", "AutobettingInfo", "MatchNo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingDoneToS), global::Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingDoneToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.DealCardToC), global::Com.Evlerel.Cydazo.Protocol.Xito.DealCardToC.Parser, new[]{ "RoomState", "DealCardInfos", "HandstrengthInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.DealHiddenCardToC), global::Com.Evlerel.Cydazo.Protocol.Xito.DealHiddenCardToC.Parser, new[]{ "RoomState", "SeatIndexList", "CardNumber", "HandstrengthInfo", "CardNumberList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC), global::Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC.Parser, new[]{ "WinnerIndex", "PotMoney", "Commission", "IsGiveUp", "GameResultInfos", "Jackpot", "IsShowJackpot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToS), global::Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToS.Parser, new[]{ "CardNumber", "Cancel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToC), global::Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToC.Parser, new[]{ "RetCode", "CurrentRegisterCardNumber", "Cancel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Xito.XitoTimeOutExitToS), global::Com.Evlerel.Cydazo.Protocol.Xito.XitoTimeOutExitToS.Parser, new[]{ "IsTimeOutExit", "IsAFK" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ChangeBotRuleToS : pb::IMessage<ChangeBotRuleToS> {
    /// <summary>
    /// One shared parser per type; its factory lambda supplies a fresh empty instance for each
    /// parse, so the parser keeps no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<ChangeBotRuleToS> _parser = new pb::MessageParser<ChangeBotRuleToS>(() => new ChangeBotRuleToS());
    public static pb::MessageParser<ChangeBotRuleToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the file's message list; it must match this class's place in the
      // registration array above.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code that holds the message as IMessage gets the same
    /// descriptor as the static property.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChangeBotRuleToS() {
    }

    /// <summary>
    /// The message has no fields, so a copy carries nothing over and Clone simply returns a new
    /// empty instance.
    /// </summary>
    public ChangeBotRuleToS(ChangeBotRuleToS other) : this() {
    }

    public ChangeBotRuleToS Clone() {
      return new ChangeBotRuleToS(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ChangeBotRuleToS);
    }
    /// <summary>
    /// With no fields to compare, any two non-null instances count as equal; only null gives false.
    /// </summary>
    public bool Equals(ChangeBotRuleToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }
    /// <summary>
    /// A constant hash, which agrees with Equals treating all instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    /// <summary>
    /// Builds a JSON diagnostic string through the library formatter; an empty message renders as
    /// an empty object.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Nothing is written, so the encoded form is zero bytes and the message carries meaning only
    /// through its type.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }
    /// <summary>
    /// Always 0, matching WriteTo, which writes no bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      return size;
    }
    /// <summary>
    /// No fields to merge, so this does nothing, even when other is null.
    /// </summary>
    public void MergeFrom(ChangeBotRuleToS other) {
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Every field read here is
      // skipped and discarded, so data from a sender using a newer schema is dropped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        input.SkipLastField();
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ChangeBotRuleToC : pb::IMessage<ChangeBotRuleToC> {
    private static readonly pb::MessageParser<ChangeBotRuleToC> _parser = new pb::MessageParser<ChangeBotRuleToC>(() => new ChangeBotRuleToC());
    public static pb::MessageParser<ChangeBotRuleToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the file's message list, directly after the fieldless message above.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChangeBotRuleToC() {
    }

    public ChangeBotRuleToC(ChangeBotRuleToC other) : this() {
      // Rule is a plain int, so copying the value gives a fully independent copy.
      rule_ = other.rule_;
    }

    public ChangeBotRuleToC Clone() {
      return new ChangeBotRuleToC(this);
    }

    /// <summary>Field number for the "rule" field.</summary>
    public const int RuleFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the proto3 default, which also stands for "not set" on the wire.
    /// </summary>
    private int rule_;
    public int Rule {
      get { return rule_; }
      set {
        rule_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChangeBotRuleToC);
    }
    public bool Equals(ChangeBotRuleToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The single field decides equality, so two instances are equal exactly when their Rule
      // values match.
      if (Rule != other.Rule) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the value only when it is non-zero; an int hashes to itself, so
      // Rule 5 gives 1 ^ 5 = 4, while Rule 0 leaves 1, the same as a default instance.
      if (Rule != 0) hash ^= Rule.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 omits default values, so Rule 0 is not written, and a receiver cannot tell an
      // explicit 0 from an absent field.
      if (Rule != 0) {
        // Tag 8 is (field number 1 << 3) | wire type 0 (varint), written as one byte.
        output.WriteRawTag(8);
        // Writes a varint; a negative value is sign-extended and takes ten bytes.
        output.WriteInt32(Rule);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (Rule != 0) {
        // One tag byte plus the varint length: for example, Rule 300 needs two varint bytes, so
        // the size is 3, and a negative Rule gives 1 + 10 = 11. This must match what WriteTo
        // emits, or length-prefixed framing would be wrong.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rule);
      }
      return size;
    }
    public void MergeFrom(ChangeBotRuleToC other) {
      // Merging from null leaves this instance unchanged and does not throw.
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so merging an instance whose Rule is 0 keeps the current
      // value instead of resetting it.
      if (other.Rule != 0) {
        Rule = other.Rule;
      }
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // The default branch comes first in the source, but a switch picks the matching case
        // whatever the order, so tag 8 still reaches its case.
        switch(tag) {
          default:
            // Any unrecognised tag, of any wire type, is skipped whole so that reading can
            // continue at the next field.
            input.SkipLastField();
            break;
          // If field 1 appears more than once in the input, each read overwrites the previous one,
          // so the last value wins.
          case 8: {
            Rule = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RoomInfoRequest : pb::IMessage<RoomInfoRequest> {
    private static readonly pb::MessageParser<RoomInfoRequest> _parser = new pb::MessageParser<RoomInfoRequest>(() => new RoomInfoRequest());
    public static pb::MessageParser<RoomInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the file's message list; like the message at index 0, it has no fields and
      // is identified only by its type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomInfoRequest() {
    }

    /// <summary>
    /// There are no fields to copy, so this only runs the default constructor.
    /// </summary>
    public RoomInfoRequest(RoomInfoRequest other) : this() {
    }

    public RoomInfoRequest Clone() {
      return new RoomInfoRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RoomInfoRequest);
    }
    /// <summary>
    /// Any two non-null instances are equal, because there is no field data to differ.
    /// </summary>
    public bool Equals(RoomInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }
    /// <summary>
    /// A constant hash, consistent with every instance being equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Writes no bytes, so the serialized request is empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }
    /// <summary>
    /// Always 0, in step with WriteTo.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      return size;
    }
    /// <summary>
    /// No fields, so this does nothing, including when other is null.
    /// </summary>
    public void MergeFrom(RoomInfoRequest other) {
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input, skipping and discarding every field
      // it meets.
      while ((tag = input.ReadTag()) != 0) {
        input.SkipLastField();
      }
    }
  }

  #endregion

}

#endregion Designer generated code
