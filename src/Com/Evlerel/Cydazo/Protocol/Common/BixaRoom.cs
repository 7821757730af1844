/*
 * Two protobuf wire messages are defined here: one carries a single optional room viewer info
 * sub-message, and one carries two flags about a timed-out exit. Each class pairs a static parser
 * with a descriptor looked up by index in the shared reflection descriptor. Serialization runs
 * through CalculateSize and WriteTo, and parsing goes from the parser into
 * MergeFrom(CodedInputStream). Fields left at their default (null or false) are neither written
 * nor counted in the size, so an all-default message encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

#region Messages
  /// <summary>
  /// 빅사에서 사용/추가 될 메시지 정의
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddRoomViewerInfoToC : pb::IMessage<AddRoomViewerInfoToC>
  {
    /// <summary>
    /// The parser creates a fresh empty instance and fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AddRoomViewerInfoToC> _parser = new pb::MessageParser<AddRoomViewerInfoToC>(() => new AddRoomViewerInfoToC());

    public static pb::MessageParser<AddRoomViewerInfoToC> Parser { get { return _parser; } }
    /// <summary>
    /// Index 21 must match this message's position in the file descriptor's message list, or
    /// reflection reports the wrong type.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor { get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[21]; } }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AddRoomViewerInfoToC() {
    }

    public AddRoomViewerInfoToC(AddRoomViewerInfoToC other) : this() {
      // The sub-message is deep-copied through its own Clone, so the copy and the original never
      // share it, and a null stays null.
      roomViewerInfo_ = other.roomViewerInfo_ != null ? other.RoomViewerInfo.Clone() : null;
    }
    public AddRoomViewerInfoToC Clone() {
      return new AddRoomViewerInfoToC(this);
    }

    public const int RoomViewerInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomViewerInfo roomViewerInfo_;
    /// <summary>
    /// 입장한 방 정보
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomViewerInfo RoomViewerInfo {
      get { return roomViewerInfo_; }
      set {
        roomViewerInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AddRoomViewerInfoToC);
    }

    public bool Equals(AddRoomViewerInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
    if (!object.Equals(RoomViewerInfo, other.RoomViewerInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and is XORed with the sub-message hash only when one is set, so an
      // empty message hashes to 1.
      if (roomViewerInfo_ != null) hash ^= RoomViewerInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomViewerInfo_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited type used for an embedded
        // message.
        output.WriteRawTag(10);
        output.WriteMessage(RoomViewerInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomViewerInfo_ != null) {
        // ComputeMessageSize includes the length prefix, so a 5-byte sub-message adds 1 + 1 + 5 =
        // 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomViewerInfo);
      }
      return size;
    }

    public void MergeFrom(AddRoomViewerInfoToC other) {
      if (other == null) {
        return;
      }
      if (other.roomViewerInfo_ != null) {
        // An empty instance is created first so that the other message's contents are merged into
        // an object owned here rather than shared by reference.
        if (roomViewerInfo_ == null) {
          roomViewerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomViewerInfo();
        }
        RoomViewerInfo.MergeFrom(other.RoomViewerInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is dropped, so input that contains extra
            // fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            if (roomViewerInfo_ == null) {
              roomViewerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomViewerInfo();
            }
            // ReadMessage merges into the existing instance, so if field 1 appears twice, the
            // later data is merged on top of the earlier data instead of replacing it.
            input.ReadMessage(roomViewerInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 타임아웃 퇴장을 당했는지.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BixaTimeOutExitToS : pb::IMessage<BixaTimeOutExitToS>
  {
    private static readonly pb::MessageParser<BixaTimeOutExitToS> _parser = new pb::MessageParser<BixaTimeOutExitToS>(() => new BixaTimeOutExitToS());

    public static pb::MessageParser<BixaTimeOutExitToS> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor { get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[22]; } }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BixaTimeOutExitToS() {
    }

    public BixaTimeOutExitToS(BixaTimeOutExitToS other) : this() {
      // Both fields are plain bools, so copying them by value is a full copy.
      isTimeOutExit_ = other.isTimeOutExit_;
      isAFK_ = other.isAFK_;
    }
    public BixaTimeOutExitToS Clone() {
      return new BixaTimeOutExitToS(this);
    }

    public const int IsTimeOutExitFieldNumber = 1;
    private bool isTimeOutExit_;
    /// <summary>
    /// 타임아웃으로 인한 퇴장인지?
    /// </summary>
    public bool IsTimeOutExit {
      get { return isTimeOutExit_; }
      set {
        isTimeOutExit_ = value;
      }
    }

    public const int IsAFKFieldNumber = 2;
    private bool isAFK_;
    /// <summary>
    /// ** 빅사만 사용 ** 
    /// 해당 플레이어가 AFK를 했는지?
    /// </summary>
    public bool IsAFK {
      get { return isAFK_; }
      set {
        isAFK_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BixaTimeOutExitToS);
    }

    public bool Equals(BixaTimeOutExitToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsTimeOutExit != other.IsTimeOutExit) return false;
      if (IsAFK != other.IsAFK) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // False fields are left out of the hash, so a message with both flags false hashes to 1.
      if (IsTimeOutExit != false) hash ^= IsTimeOutExit.GetHashCode();
      if (IsAFK != false) hash ^= IsAFK.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (IsTimeOutExit != false) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint), and WriteBool emits a single byte.
        output.WriteRawTag(8);
        output.WriteBool(IsTimeOutExit);
      }
      if (IsAFK != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsAFK);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (IsTimeOutExit != false) {
        // Each true flag costs one tag byte plus one value byte, so a message with both flags set
        // is 4 bytes.
        size += 1 + 1;
      }
      if (IsAFK != false) {
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(BixaTimeOutExitToS other) {
      if (other == null) {
        return;
      }
      // Only true values are copied, so merging a message whose flag is false never clears a flag
      // that is already true here.
      if (other.IsTimeOutExit != false) {
        IsTimeOutExit = other.IsTimeOutExit;
      }
      if (other.IsAFK != false) {
        IsAFK = other.IsAFK;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A repeated field 1 overwrites the earlier value, so the last occurrence wins.
          case 8: {
            IsTimeOutExit = input.ReadBool();
            break;
          }
          // Tag 16 is (field 2 << 3) | wire type 0.
          case 16: {
            IsAFK = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
