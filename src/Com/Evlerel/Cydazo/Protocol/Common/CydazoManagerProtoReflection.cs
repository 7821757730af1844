/*
 * Builds the protobuf file descriptor for the manager protocol messages once per process and
 * exposes it through Descriptor. The static constructor decodes the embedded serialized descriptor
 * and hands it to FromGeneratedCode together with the common-proto descriptor it imports.
 * FromGeneratedCode binds each listed message class, with its parser and property names, to the
 * matching message definition. Nothing has to be called first: the first read of Descriptor, from
 * any caller, runs the whole setup. Because each message is matched to its class by position, the
 * descriptor bytes and the class list only work as a pair and must change together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>Holder for reflection information generated from CydazoManagerProto.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CydazoManagerProtoReflection {

    #region Descriptor
    /// <summary>
    /// Callers such as generated message classes and JSON or reflection code read this property to
    /// get the descriptor. The C# runtime runs the static constructor before the first static
    /// member access, so a reader sees either the finished descriptor or, if construction failed, a
    /// TypeInitializationException. The TypeInitializationException comes back on every later
    /// access to this class, not just the first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::FileDescriptor Descriptor {
      // Returns the same instance on every call, so descriptor lookups and reference comparisons
      // of descriptors from this file stay consistent across the process.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never reassigned in the shown code, so after
    /// type initialization it holds one fixed FileDescriptor for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this static constructor at most once, and other threads touching the class
    /// block until it finishes, so no caller can see a half-built descriptor. The steps must run in
    /// this order: the bytes are decoded first, then parsed and cross-linked with the imported
    /// descriptor. An exception in either step is wrapped in a TypeInitializationException, and
    /// that leaves every member of this class unusable for the rest of the process.
    /// </summary>
    static CydazoManagerProtoReflection() {
      // The base64 text is split into many short literals for source layout only; string.Concat
      // rejoins them in order before decoding. The chunks must stay in exactly this sequence and
      // unchanged. A reordered chunk or an edited character gives either a FormatException from
      // FromBase64String or bytes that no longer parse as a valid descriptor, and both fail type
      // initialization. To change this data, regenerate the whole string together with the class
      // list below rather than editing the literals by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhPbmdhbWVNYW5hZ2VyUHJvdG8ucHJvdG8SIWNvbS5uaG5lbnQub25nYW1l",
            "LnByb3RvY29sLmNvbW1vbhoXT25nYW1lQ29tbW9uUHJvdG8ucHJvdG8iFAoS",
            "Q2hhbm5lbEluZm9SZXF1ZXN0IqgDChNDaGFubmVsSW5mb1Jlc3BvbnNlEhIK",
            "CmNoYW5uZWxfaWQYASABKAkSFAoMY2hhbm5lbF90eXBlGAIgASgFEhUKDWNo",
            "YW5uZWxfaW5kZXgYAyABKAUSFAoMY2hhbm5lbF9uYW1lGAQgASgJEhEKCXNl",
            "ZWRNb25leRgFIAMoAxIfChdyb29tX2NyZWF0ZV9saW1pdF9tb25leRgGIAMo",
            "AxIhChljaGFubmVsX2VudGVyX2xpbWl0X21vbmV5GAcgASgDEhMKC2RlYWxl",
            "cl9yYXRlGAggASgFEhQKDHVzZXJfbWF4X2NudBgJIAEoBRIYChB1c2VyX2N1",
            "cnJlbnRfY250GAogASgFEhYKDnVzZXJfbG9iYnlfY250GAsgASgFEh8KF2No",
            "YW5uZWxfZW50ZXJfbWluX21vbmV5GAwgASgDEh0KFXJvb21fY3JlYXRlX21h",
            "eF9tb25leRgNIAMoAxIPCgdpc0xvYmJ5GA4gASgIEg4KBmxldmVscxgPIAMo",
            "BRITCgtpc0NyZWF0Um9vbRgQIAEoCBIQCghjYXBhY2l0eRgRIAEoBSJ/ChxE",
            "aXN0cmlidXRlVXNlclRvT3RoZXJDaGFubmVsEksKD2NoYW5uZWxVc2VySW5m",
            "bxgBIAMoCzIyLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5D",
            "aGFubmVsVXNlckluZm8SEgoKY2hhbm5lbF9pZBgCIAEoCSJfChhDaGFubmVs",
            "SW5mb1VwZGF0ZVRvTG9iYnkSQwoLY2hhbm5lbEluZm8YASABKAsyLi5jb20u",
            "bmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uQ2hhbm5lbEluZm8iEQoP",
            "R2FtZUluZm9SZXF1ZXN0IlMKEEdhbWVJbmZvUmVzcG9uc2USPwoKZ2FtZV9p",
            "bmZvcxgBIAMoCzIrLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1v",
            "bi5HYW1lSW5mbyJnCghHYW1lSW5mbxIOCgZnYW1lSWQYASABKAUSEAoIZ2Ft",
            "ZU5hbWUYAiABKAkSDgoGc3RhdHVzGAMgASgFEhEKCWdhbWVJbmRleBgEIAEo",
            "BRIWCg51c2VyQ3VycmVudENudBgFIAEoBSIrChhNYW5hZ2VyUm9vbVJlbW92",
            "ZVJlcXVlc3QSDwoHcm9vbV9pZBgBIAEoCSIdChtNYW5hZ2VyUm9vbUVtcHR5",
            "TGlzdFJlcXVlc3QiGAoWTWFuYWdlclJvb21MaXN0UmVxdWVzdCJpChdNYW5h",
            "Z2VyUm9vbUxpc3RSZXNwb25zZRJOChJjaGFubmVsX3Jvb21faW5mb3MYASAD",
            "KAsyMi5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uQ2hhbm5l",
            "bFJvb21JbmZvIioKFk1hbmFnZXJVc2VyTGlzdFJlcXVlc3QSEAoIb25nYW1l",
            "SWQYASADKAkiYAoXTWFuYWdlclVzZXJMaXN0UmVzcG9uc2USRQoKdXNlcl9p",
            "bmZvcxgBIAMoCzIxLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLmNvbW1v",
            "bi5Vc2VySW5mb05vR2FtZSJ7ChNMb2NrQ2hhdFVzZXJSZXF1ZXN0Eg8KB3Vz",
            "ZXJfaWQYASABKAkSEQoJb25nYW1lX2lkGAIgASgJEg4KBnJlYXNvbhgDIAEo",
            "CRIQCghhZG1pbl9pZBgEIAEoCRIOCgZpc19iYW4YBSABKAgSDgoGZ2FtZWlk",
            "GAYgASgJIhYKFENsZWFyQ2hhdFVzZXJSZXF1ZXN0IhAKDktpY2tBbGxSZXF1",
            "ZXN0IigKE0FkZEJsYWNrVXNlclJlcXVlc3QSEQoJb25nYW1lX2lkGAEgASgJ",
            "IisKFlJlbW92ZUJsYWNrVXNlclJlcXVlc3QSEQoJb25nYW1lX2lkGAEgASgJ",
            "IigKE0FkZEx1Y2t5VXNlclJlcXVlc3QSEQoJb25nYW1lX2lkGAEgASgJIisK",
            "FlJlbW92ZUx1Y2t5VXNlclJlcXVlc3QSEQoJb25nYW1lX2lkGAEgASgJIhMK",
            "EUFkZExvY0ZyZWVSZXF1ZXN0IhYKFFJlbW92ZUxvY0ZyZWVSZXF1ZXN0IiIK",
            "DU1CVXNlclJlcXVlc3QSEQoJb25nYW1lX2lkGAEgASgJIi4KC1hpdG9SZXF1",
            "ZXN0EhEKCW9uZ2FtZV9pZBgBIAEoCRIMCgR0eXBlGAIgASgFInYKDkJhblVz",
            "ZXJSZXF1ZXN0Eg8KB3VzZXJfaWQYASABKAkSEQoJb25nYW1lX2lkGAIgASgJ",
            "Eg4KBnJlYXNvbhgDIAEoCRIQCghhZG1pbl9pZBgEIAEoCRIOCgZpc19iYW4Y",
            "BSABKAgSDgoGZ2FtZWlkGAYgASgJIlYKDkNoYXRCb3RSZXF1ZXN0EhEKCW9u",
            "Z2FtZV9pZBgBIAEoCRIQCghuaWNrbmFtZRgCIAEoCRIOCgZpc1Jvb20YAyAB",
            "KAgSDwoHbWVzc2FnZRgEIAEoCSJ9ChVCYW5Vc2VyVG9Mb2JieVJlcXVlc3QS",
            "DwoHdXNlcl9pZBgBIAEoCRIRCglvbmdhbWVfaWQYAiABKAkSDgoGcmVhc29u",
            "GAMgASgJEhAKCGFkbWluX2lkGAQgASgJEg4KBmlzX2JhbhgFIAEoCBIOCgZn",
            "YW1laWQYBiABKAkiIQofTm90aWZ5VXBkYXRlRXZlbnRMb2dpbkJvbnVzRGF0",
            "YSIbChlVcGRhdGVWaXBEYXRhVGFibGVSZXF1ZXN0IicKJVVwZGF0ZVZpcEJl",
            "bmVmaXRMZXZlbERhdGFUYWJsZVJlcXVlc3QiIwohVXBkYXRlVmlwRXhjaGFu",
            "Z2VEYXRhVGFibGVSZXF1ZXN0IlwKDkV2ZW50Qm9udXNJbmZvEhIKCmV2ZW50",
            "X3R5cGUYASABKAkSEgoKZXZlbnRfbmFtZRgCIAEoCRIRCglmcm9tX2RhdGUY",
            "AyABKAMSDwoHdG9fZGF0ZRgEIAEoAyI7ChFDaGFuZ2VUYW5DYXJkc1JlcRIW",
            "Cg5qc29uX3Rhbl9jYXJkcxgBIAEoCRIOCgZnYW1lSWQYAiABKAkirQEKEUNo",
            "YW5nZVRhbkNhcmRzUmVzEksKBnJlc3VsdBgBIAEoDjI7LmNvbS5uaG5lbnQu",
            "b25nYW1lLnByb3RvY29sLmNvbW1vbi5DaGFuZ2VUYW5DYXJkc1Jlcy5SZXN1",
            "bHQiSwoGUmVzdWx0EgsKB1NVQ0NFU1MQABIVChFXUk9OR19KU09OX0ZPUk1B",
            "VBABEhMKD05PVF9FTk9VR0hfQ0FSRBACEggKBEZBSUwQAyIdChtVcGRhdGVH",
            "YWNoYURhdGFUYWJsZVJlcXVlc3QiQAoYRnJpZW5kTGlzdE9uTG9iYnlSZXF1",
            "ZXN0EhAKCHVzZXJfaWRzGAEgAygJEhIKCmNoYW5uZWxfaWQYAiABKAkiLQoZ",
            "RnJpZW5kTGlzdE9uTG9iYnlSZXNwb25zZRIQCgh1c2VyX2lkcxgBIAMoCSI8",
            "ChhVcGRhdGVNaXNzaW9uSW5mb1JlcXVlc3QSDgoGcmVhc29uGAEgASgJEhAK",
            "CGFkbWluX2lkGAIgASgJIlMKHFVwZGF0ZVVzZXJNaXNzaW9uRGF0YVJlcXVl",
            "c3QSDgoGcmVhc29uGAEgASgJEhAKCGFkbWluX2lkGAIgASgJEhEKCW9uZ2Ft",
            "ZV9pZBgDIAEoCSIsChVOb3RpZnlNaXNzaW9uQ29tcGxldGUSEwoLbWlzc2lv",
            "bl9pZHMYASADKAUiMAobU2FmZU1vbmV5TWFpbnRhaW5GZWVSZXF1ZXN0EhEK",
            "CW9uZ2FtZV9pZBgBIAEoCSIgCh5TYWZlTW9uZXlSZWZyZXNoU2V0dGluZ1Jl",
            "cXVlc3QibwokVXBkYXRlSW5mb0FmdGVyQ2hhcmdlTW9uZXlGcm9tV2ViUmVx",
            "EhEKCW9uZ2FtZV9pZBgBIAEoCRISCgpwcm9kdWN0X2lkGAIgASgJEg8KB2xv",
            "Z19zZXEYAyABKAMSDwoHZ2FtZV9pZBgEIAEoCWIGcHJvdG8z"));
      // The second argument lists the imported files. Reading
      // CydazoCommonProtoReflection.Descriptor here runs that class's static constructor first, so
      // its types exist before this file's messages are linked to them. The outer null means this
      // file declares no top-level enums. Each inner entry binds one message class, in the same
      // order as the messages inside descriptorData. Adding, dropping or reordering an entry
      // without regenerating the bytes pairs a class with the wrong descriptor. Within an entry
      // the arguments are the CLR type, its parser, property names, oneof names, nested enums and
      // nested messages. A null name array marks a message with no fields, such as
      // ChannelInfoRequest or KickAllRequest. Property names follow field order and are matched by
      // name against the class, so renaming a property such as Gameid or IsCreatRoom breaks
      // reflection and JSON formatting even though the wire format stays the same.
      // ChangeTanCardsRes is the only entry with a nested enum, its Result type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfoRequest), global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfoResponse), global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfoResponse.Parser, new[]{ "ChannelId", "ChannelType", "ChannelIndex", "ChannelName", "SeedMoney", "RoomCreateLimitMoney", "ChannelEnterLimitMoney", "DealerRate", "UserMaxCnt", "UserCurrentCnt", "UserLobbyCnt", "ChannelEnterMinMoney", "RoomCreateMaxMoney", "IsLobby", "Levels", "IsCreatRoom", "Capacity" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.DistributeUserToOtherChannel), global::Com.Evlerel.Cydazo.Protocol.Common.DistributeUserToOtherChannel.Parser, new[]{ "ChannelUserInfo", "ChannelId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfoUpdateToLobby), global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfoUpdateToLobby.Parser, new[]{ "ChannelInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.GameInfoRequest), global::Com.Evlerel.Cydazo.Protocol.Common.GameInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.GameInfoResponse), global::Com.Evlerel.Cydazo.Protocol.Common.GameInfoResponse.Parser, new[]{ "GameInfos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.GameInfo), global::Com.Evlerel.Cydazo.Protocol.Common.GameInfo.Parser, new[]{ "GameId", "GameName", "Status", "GameIndex", "UserCurrentCnt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomRemoveRequest), global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomRemoveRequest.Parser, new[]{ "RoomId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomEmptyListRequest), global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomEmptyListRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomListRequest), global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomListRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomListResponse), global::Com.Evlerel.Cydazo.Protocol.Common.ManagerRoomListResponse.Parser, new[]{ "ChannelRoomInfos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ManagerUserListRequest), global::Com.Evlerel.Cydazo.Protocol.Common.ManagerUserListRequest.Parser, new[]{ "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ManagerUserListResponse), global::Com.Evlerel.Cydazo.Protocol.Common.ManagerUserListResponse.Parser, new[]{ "UserInfos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.LockChatUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.LockChatUserRequest.Parser, new[]{ "UserId", "CydazoId", "Reason", "AdminId", "IsBan", "Gameid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ClearChatUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.ClearChatUserRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.KickAllRequest), global::Com.Evlerel.Cydazo.Protocol.Common.KickAllRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.AddBlackUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.AddBlackUserRequest.Parser, new[]{ "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.RemoveBlackUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.RemoveBlackUserRequest.Parser, new[]{ "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.AddLuckyUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.AddLuckyUserRequest.Parser, new[]{ "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.RemoveLuckyUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.RemoveLuckyUserRequest.Parser, new[]{ "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.AddLocFreeRequest), global::Com.Evlerel.Cydazo.Protocol.Common.AddLocFreeRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.RemoveLocFreeRequest), global::Com.Evlerel.Cydazo.Protocol.Common.RemoveLocFreeRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MBUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.MBUserRequest.Parser, new[]{ "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.XitoRequest), global::Com.Evlerel.Cydazo.Protocol.Common.XitoRequest.Parser, new[]{ "CydazoId", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.BanUserRequest), global::Com.Evlerel.Cydazo.Protocol.Common.BanUserRequest.Parser, new[]{ "UserId", "CydazoId", "Reason", "AdminId", "IsBan", "Gameid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ChatBotRequest), global::Com.Evlerel.Cydazo.Protocol.Common.ChatBotRequest.Parser, new[]{ "CydazoId", "Nickname", "IsRoom", "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.BanUserToLobbyRequest), global::Com.Evlerel.Cydazo.Protocol.Common.BanUserToLobbyRequest.Parser, new[]{ "UserId", "CydazoId", "Reason", "AdminId", "IsBan", "Gameid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.NotifyUpdateEventLoginBonusData), global::Com.Evlerel.Cydazo.Protocol.Common.NotifyUpdateEventLoginBonusData.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UpdateVipDataTableRequest), global::Com.Evlerel.Cydazo.Protocol.Common.UpdateVipDataTableRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UpdateVipBenefitLevelDataTableRequest), global::Com.Evlerel.Cydazo.Protocol.Common.UpdateVipBenefitLevelDataTableRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UpdateVipExchangeDataTableRequest), global::Com.Evlerel.Cydazo.Protocol.Common.UpdateVipExchangeDataTableRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.EventBonusInfo), global::Com.Evlerel.Cydazo.Protocol.Common.EventBonusInfo.Parser, new[]{ "EventType", "EventName", "FromDate", "ToDate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ChangeTanCardsReq), global::Com.Evlerel.Cydazo.Protocol.Common.ChangeTanCardsReq.Parser, new[]{ "JsonTanCards", "GameId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ChangeTanCardsRes), global::Com.Evlerel.Cydazo.Protocol.Common.ChangeTanCardsRes.Parser, new[]{ "Result" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ChangeTanCardsRes.Types.Result) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UpdateGachaDataTableRequest), global::Com.Evlerel.Cydazo.Protocol.Common.UpdateGachaDataTableRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.FriendListOnLobbyRequest), global::Com.Evlerel.Cydazo.Protocol.Common.FriendListOnLobbyRequest.Parser, new[]{ "UserIds", "ChannelId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.FriendListOnLobbyResponse), global::Com.Evlerel.Cydazo.Protocol.Common.FriendListOnLobbyResponse.Parser, new[]{ "UserIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UpdateMissionInfoRequest), global::Com.Evlerel.Cydazo.Protocol.Common.UpdateMissionInfoRequest.Parser, new[]{ "Reason", "AdminId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserMissionDataRequest), global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserMissionDataRequest.Parser, new[]{ "Reason", "AdminId", "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.NotifyMissionComplete), global::Com.Evlerel.Cydazo.Protocol.Common.NotifyMissionComplete.Parser, new[]{ "MissionIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyMaintainFeeRequest), global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyMaintainFeeRequest.Parser, new[]{ "CydazoId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyRefreshSettingRequest), global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyRefreshSettingRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UpdateInfoAfterChargeMoneyFromWebReq), global::Com.Evlerel.Cydazo.Protocol.Common.UpdateInfoAfterChargeMoneyFromWebReq.Parser, new[]{ "CydazoId", "ProductId", "LogSeq", "GameId" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
