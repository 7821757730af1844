/*
 * Registers the schema for the TienLenRoomProto messages and defines the two messages used to
 * fetch a room's state. The static constructor of TienLenRoomProtoReflection turns an embedded
 * serialized descriptor into a FileDescriptor that depends on the common room descriptor. It pairs
 * each message in that descriptor, in order, with a CLR type, a parser and property names.
 * RoomInfoRequest has no fields; RoomInfoReply holds an optional room info message, a list of
 * player infos and a timer count. Each message type finds its descriptor by index into that
 * FileDescriptor, so the type table order and the message order must agree.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {

  /// <summary>Holder for reflection information generated from TienLenRoomProto.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class TienLenRoomProtoReflection {

    #region Descriptor
    /// <summary>File descriptor for TienLenRoomProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Filled by the static constructor, which the runtime runs before this getter is first used.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TienLenRoomProtoReflection() {
      // The Base64 text becomes the serialized descriptor bytes for this proto file; it and the
      // type table below must be changed together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZUaWVuTGVuUm9vbVByb3RvLnByb3RvEiJjb20ubmhuZW50Lm9uZ2FtZS5w",
            "cm90b2NvbC50aWVubGVuGhxUaWVuTGVuUm9vbUNvbW1vblByb3RvLnByb3Rv",
            "IhEKD1Jvb21JbmZvUmVxdWVzdCLMAQoNUm9vbUluZm9SZXBseRJGCglyb29t",
            "X2luZm8YASABKAsyMy5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC50aWVu",
            "bGVuLlRpZW5MZW5Sb29tSW5mbxJUChFyb29tX3BsYXllcl9pbmZvcxgCIAMo",
            "CzI5LmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29sLnRpZW5sZW4uVGllbkxl",
            "blJvb21QbGF5ZXJJbmZvEh0KFW1heF90aHJvd190aW1lcl9jb3VudBgDIAEo",
            "BSIOCgxSZWFkeUdhbWVUb1MiawoUQWRkUm9vbVBsYXllckluZm9Ub0MSUwoQ",
            "cm9vbV9wbGF5ZXJfaW5mbxgBIAEoCzI5LmNvbS5uaG5lbnQub25nYW1lLnBy",
            "b3RvY29sLnRpZW5sZW4uVGllbkxlblJvb21QbGF5ZXJJbmZvImsKFEFkZFJv",
            "b21WaWV3ZXJJbmZvVG9DElMKEHJvb21fdmlld2VyX2luZm8YASABKAsyOS5j",
            "b20ubmhuZW50Lm9uZ2FtZS5wcm90b2NvbC50aWVubGVuLlRpZW5MZW5Sb29t",
            "Vmlld2VySW5mbyIOCgxTdGFydEdhbWVUb1MiqwEKEVNlbGVjdFR1cm5DYXJk",
            "VG9DEksKDHN1bkNhcmRJbmZvcxgBIAMoCzI1LmNvbS5uaG5lbnQub25nYW1l",
            "LnByb3RvY29sLnRpZW5sZW4uU3VuU2VsZWN0Q2FyZEluZm8SHgoWbWF4X3Nl",
            "bGVjdF90aW1lcl9jb3VudBgCIAEoBRIUCgxzZWF0X2luZGV4ZXMYAyADKAUS",
            "EwoLdGltZXJfY291bnQYBCABKAUiIwoNU2VsZWN0Q2FyZFRvUxISCgpjYXJk",
            "X2luZGV4GAEgASgFIs4BCg1TZWxlY3RDYXJkVG9DEkwKCHJldF9jb2RlGAEg",
            "ASgOMjouY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wudGllbmxlbi5TZWxl",
            "Y3RDYXJkVG9DLmVSZXRDb2RlEkkKCnNlbGVjdEluZm8YAiABKAsyNS5jb20u",
            "bmhuZW50Lm9uZ2FtZS5wcm90b2NvbC50aWVubGVuLlN1blNlbGVjdENhcmRJ",
            "bmZvIiQKCGVSZXRDb2RlEgoKBlJFVF9PSxAAEgwKCFJFVF9GQUlMEAEihQEK",
            "F1NlbGVjdFR1cm5DYXJkUmVzdWx0VG9DEhcKD2Jvc3Nfc2VhdF9pbmRleBgB",
            "IAEoBRJRChJzZWxlY3RTdW5DYXJkSW5mb3MYAiADKAsyNS5jb20ubmhuZW50",
            "Lm9uZ2FtZS5wcm90b2NvbC50aWVubGVuLlN1blNlbGVjdENhcmRJbmZvIuUB",
            "CgxTdGFydEdhbWVUb0MSHQoVcm9vbV9vd25lcl9zZWF0X2luZGV4GAEgASgF",
            "EhcKD2Jvc3Nfc2VhdF9pbmRleBgCIAEoBRISCgpzZWVkX21vbmV5GAMgASgD",
            "EkIKC3N0YXJ0X2luZm9zGAQgAygLMi0uY29tLm5obmVudC5vbmdhbWUucHJv",
            "dG9jb2wudGllbmxlbi5TdGFydEluZm8SRQoMbWlzc2lvbl9pbmZvGAUgASgL",
            "Mi8uY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wudGllbmxlbi5NaXNzaW9u",
            "SW5mbyI9Cg1Ob3RpY2VUdXJuVG9DEhcKD3R1cm5fc2VhdF9pbmRleBgBIAEo",
            "BRITCgt0aW1lcl9jb3VudBgCIAEoBSI2CgxUaHJvd0NhcmRUb1MSEwoLdGhy",
            "b3dfY2FyZHMYASADKAUSEQoJaXNUaW1lT3V0GAIgASgIIvsCCg1UdXJuUmVz",
            "dWx0VG9DEkwKCHJldF9jb2RlGAEgASgOMjouY29tLm5obmVudC5vbmdhbWUu",
            "cHJvdG9jb2wudGllbmxlbi5UdXJuUmVzdWx0VG9DLmVSZXRDb2RlEhcKD3R1",
            "cm5fc2VhdF9pbmRleBgCIAEoBRITCgt0aHJvd19jYXJkcxgDIAMoBRIZChFt",
            "aXNzaW9uX2NvbXBsZXRlchgEIAEoBRISCgppc1JvdW5kRW5kGAUgASgIEkAK",
            "CnJhbmtfaW5mb3MYBiADKAsyLC5jb20ubmhuZW50Lm9uZ2FtZS5wcm90b2Nv",
            "bC50aWVubGVuLlJhbmtJbmZvEhYKDmFkZF9ib21iX2NhcmRzGAcgAygFEj8K",
            "CWJvbWJfaW5mbxgIIAEoCzIsLmNvbS5uaG5lbnQub25nYW1lLnByb3RvY29s",
            "LnRpZW5sZW4uQm9tYkluZm8iJAoIZVJldENvZGUSCgoGUkVUX09LEAASDAoI",
            "UkVUX0ZBSUwQASKLAQoNR2FtZVJlc3VsdFRvQxISCgpjb21taXNzaW9uGAEg",
            "ASgDEk0KEWdhbWVfcmVzdWx0X2luZm9zGAIgAygLMjIuY29tLm5obmVudC5v",
            "bmdhbWUucHJvdG9jb2wudGllbmxlbi5HYW1lUmVzdWx0SW5mbxIXCg9ib3Nz",
            "X3NlYXRfaW5kZXgYAyABKAUiCgoIUmVhZHlUb1MiEAoOUmVzdW1lZEdhbWVU",
            "b1MimQEKDlJlc3VtZWRHYW1lVG9DEk0KCHJldF9jb2RlGAEgASgOMjsuY29t",
            "Lm5obmVudC5vbmdhbWUucHJvdG9jb2wudGllbmxlbi5SZXN1bWVkR2FtZVRv",
            "Qy5lUmV0Q29kZRISCgpzZWF0X2luZGV4GAIgASgFIiQKCGVSZXRDb2RlEgoK",
            "BlJFVF9PSxAAEgwKCFJFVF9GQUlMEAEiKgoUVGllbkxlblNlbGVjdENhcmRU",
            "b1MSEgoKY2FyZF9pbmRleBgBIAEoBSI9ChVUaWVuTGVuVGltZU91dEV4aXRU",
            "b1MSFQoNaXNUaW1lT3V0RXhpdBgBIAEoCBINCgVpc0FGSxgCIAEoCGIGcHJv",
            "dG8z"));
      // Listing the common file's descriptor as a dependency makes
      // TienLenRoomCommonProtoReflection initialize first, so field types declared there can
      // resolve. Entries in the table are positional: the n-th GeneratedClrTypeInfo binds to the
      // n-th message, and each string array names that message's C# properties in field order. The
      // outer null means no top-level enums. In each entry, the fourth null means no oneofs, and
      // the fifth argument lists nested enums, given only for the three messages that declare
      // eRetCode.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.RoomInfoRequest), global::Com.Evlerel.Cydazo.Protocol.Tienlen.RoomInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.RoomInfoReply), global::Com.Evlerel.Cydazo.Protocol.Tienlen.RoomInfoReply.Parser, new[]{ "RoomInfo", "RoomPlayerInfos", "MaxThrowTimerCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.ReadyGameToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.ReadyGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.AddRoomPlayerInfoToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.AddRoomPlayerInfoToC.Parser, new[]{ "RoomPlayerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.AddRoomViewerInfoToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.AddRoomViewerInfoToC.Parser, new[]{ "RoomViewerInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartGameToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectTurnCardToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectTurnCardToC.Parser, new[]{ "SunCardInfos", "MaxSelectTimerCount", "SeatIndexes", "TimerCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToS.Parser, new[]{ "CardIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Parser, new[]{ "RetCode", "SelectInfo" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectTurnCardResultToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectTurnCardResultToC.Parser, new[]{ "BossSeatIndex", "SelectSunCardInfos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartGameToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartGameToC.Parser, new[]{ "RoomOwnerSeatIndex", "BossSeatIndex", "SeedMoney", "StartInfos", "MissionInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.NoticeTurnToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.NoticeTurnToC.Parser, new[]{ "TurnSeatIndex", "TimerCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.ThrowCardToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.ThrowCardToS.Parser, new[]{ "ThrowCards", "IsTimeOut" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TurnResultToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.TurnResultToC.Parser, new[]{ "RetCode", "TurnSeatIndex", "ThrowCards", "MissionCompleter", "IsRoundEnd", "RankInfos", "AddBombCards", "BombInfo" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TurnResultToC.Types.eRetCode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultToC.Parser, new[]{ "Commission", "GameResultInfos", "BossSeatIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.ReadyToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.ReadyToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToS.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC), global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Parser, new[]{ "RetCode", "SeatIndex" }, null, new[]{ typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenSelectCardToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenSelectCardToS.Parser, new[]{ "CardIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenTimeOutExitToS), global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenTimeOutExitToS.Parser, new[]{ "IsTimeOutExit", "IsAFK" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A message with no fields. Every non-null instance equals every other, hashes to 1 and
  /// serializes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoomInfoRequest : pb::IMessage<RoomInfoRequest> {
    private static readonly pb::MessageParser<RoomInfoRequest> _parser = new pb::MessageParser<RoomInfoRequest>(() => new RoomInfoRequest());
    /// <summary>
    /// A shared parser that builds an empty request for each parse.
    /// </summary>
    public static pb::MessageParser<RoomInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0, the first message in this file's descriptor, matching the first entry in the type
      // table.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomInfoRequest() {
    }

    public RoomInfoRequest(RoomInfoRequest other) : this() {
    }

    public RoomInfoRequest Clone() {
      return new RoomInfoRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RoomInfoRequest);
    }

    public bool Equals(RoomInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null RoomInfoRequest equals this one.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty message encodes as zero bytes, so nothing is written.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      // Always 0, which matches WriteTo writing nothing.
      return size;
    }

    public void MergeFrom(RoomInfoRequest other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped, so a payload carrying fields this type does not know still parses
      // into an empty request.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// A reply carrying the room's info, its players as a list and a max throw timer count. Of these,
  /// only the list is guaranteed non-null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoomInfoReply : pb::IMessage<RoomInfoReply> {
    private static readonly pb::MessageParser<RoomInfoReply> _parser = new pb::MessageParser<RoomInfoReply>(() => new RoomInfoReply());
    public static pb::MessageParser<RoomInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in this file's message list, the second entry in the type table.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomInfoReply() {
    }

    public RoomInfoReply(RoomInfoReply other) : this() {
      // RoomInfo goes through its own Clone when present and stays null when absent; the timer
      // count is a plain value copy.
      RoomInfo = other.roomInfo_ != null ? other.RoomInfo.Clone() : null;
      roomPlayerInfos_ = other.roomPlayerInfos_.Clone();
      maxThrowTimerCount_ = other.maxThrowTimerCount_;
    }

    public RoomInfoReply Clone() {
      return new RoomInfoReply(this);
    }

    /// <summary>Field number for the "room_info" field.</summary>
    public const int RoomInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomInfo roomInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomInfo RoomInfo {
      get { return roomInfo_; }
      set {
        roomInfo_ = value;
      }
    }

    /// <summary>Field number for the "room_player_infos" field.</summary>
    public const int RoomPlayerInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with length-delimited wire type ((2 &lt;&lt; 3) | 2). The codec writes
    /// each player as its own tagged entry and reads each one back with the player parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo> _repeated_roomPlayerInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo.Parser);
    /// <summary>
    /// Readonly with no setter, so callers change players through the list itself. Because it is
    /// never null, Equals, GetHashCode, WriteTo and MergeFrom use it without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo> roomPlayerInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo> RoomPlayerInfos {
      get { return roomPlayerInfos_; }
    }

    /// <summary>Field number for the "max_throw_timer_count" field.</summary>
    public const int MaxThrowTimerCountFieldNumber = 3;
    private int maxThrowTimerCount_;
    public int MaxThrowTimerCount {
      get { return maxThrowTimerCount_; }
      set {
        maxThrowTimerCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoomInfoReply);
    }

    public bool Equals(RoomInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null RoomInfo values as equal and null against non-null as
      // different, before it calls TienLenRoomInfo.Equals.
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      // List equality checks count and then each element in order, so the same players in a
      // different order make two replies unequal.
      if(!roomPlayerInfos_.Equals(other.roomPlayerInfos_)) return false;
      if (MaxThrowTimerCount != other.MaxThrowTimerCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      // The list hash is always mixed in, even when the list is empty.
      hash ^= roomPlayerInfos_.GetHashCode();
      if (MaxThrowTimerCount != 0) hash ^= MaxThrowTimerCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 as length-delimited, and WriteMessage writes the nested size before its
      // bytes. A null RoomInfo is left out, while an empty non-null one still writes the tag and a
      // zero length, so a reader can tell absent from empty.
      if (roomInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoomInfo);
      }
      // Writes nothing for an empty list; otherwise it writes one tag-18 entry per player, in list
      // order.
      roomPlayerInfos_.WriteTo(output, _repeated_roomPlayerInfos_codec);
      if (MaxThrowTimerCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxThrowTimerCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomInfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the body, so a 5-byte room info adds 1
        // + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      // The list adds a tag byte, a length prefix and the body for every player.
      size += roomPlayerInfos_.CalculateSize(_repeated_roomPlayerInfos_codec);
      if (MaxThrowTimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxThrowTimerCount);
      }
      return size;
    }

    public void MergeFrom(RoomInfoReply other) {
      if (other == null) {
        return;
      }
      // The nested message is merged into the existing one rather than replaced. An empty target
      // is created first when this side has none.
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomInfo();
        }
        RoomInfo.MergeFrom(other.RoomInfo);
      }
      // Players are appended, never matched, so merging the same reply twice leaves each of its
      // players in the list twice.
      roomPlayerInfos_.Add(other.roomPlayerInfos_);
      // As with the scalar fields elsewhere, a zero count in other cannot clear a non-zero one
      // here.
      if (other.MaxThrowTimerCount != 0) {
        MaxThrowTimerCount = other.MaxThrowTimerCount;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of input; any tag other than 10, 18 or 24 is
    /// skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing room info, so a field 1 that appears twice in the input is merged
            // into one object instead of the later one replacing it.
            if (roomInfo_ == null) {
              roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomInfo();
            }
            input.ReadMessage(roomInfo_);
            break;
          }
          case 18: {
            // Each tag-18 entry appends one player, adding to any players already in the list.
            roomPlayerInfos_.AddEntriesFrom(input, _repeated_roomPlayerInfos_codec);
            break;
          }
          case 24: {
            // Tag 24 is field 3 as a varint; if it appears more than once, the last value wins.
            MaxThrowTimerCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
