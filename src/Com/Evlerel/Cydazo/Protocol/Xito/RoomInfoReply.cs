/*
 * Carries a room snapshot: an optional nested room-info message, two repeated lists of player and
 * betting entries, and two timer limits, serialized with the same pattern as JoinRoomInfo. The
 * nested message is held by reference, and null means absent. The two lists are readonly and never
 * null, so callers change them through the getters rather than by assigning. WriteTo and
 * CalculateSize must visit the same fields under the same conditions. MergeFrom combines nested
 * state and appends list entries rather than replacing them, so merging the same reply twice
 * duplicates its players and bets.
 */
#pragma warning disable 1591, 0612, 0618
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Xito {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoomInfoReply : pb::IMessage<RoomInfoReply> {
    private static readonly pb::MessageParser<RoomInfoReply> _parser = new pb::MessageParser<RoomInfoReply>(() => new RoomInfoReply());

    public static pb::MessageParser<RoomInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #region Fields
    public const int RoomInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomInfo roomInfo_;

    public const int RoomPlayerInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 = 2&lt;&lt;3 | 2. Each player entry is written as its own length-delimited record,
    /// with the tag repeated per element, and the Parser reads each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo> _repeated_roomPlayerInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo> roomPlayerInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo>();

    public const int BettingInfosFieldNumber = 3;
    /// <summary>
    /// Tag 26 = 3&lt;&lt;3 | 2, handled per element in the same way as the player list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo> _repeated_bettingInfos_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo> bettingInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo>();

    public const int MaxOpencardTimerCountFieldNumber = 4;
    private int maxOpencardTimerCount_;

    public const int MaxBettingTimerCountFieldNumber = 5;
    private int maxBettingTimerCount_;

    #endregion

    #region Constructors

    public RoomInfoReply() {
    }

    public RoomInfoReply(RoomInfoReply other) : this() {
      // The nested message and both lists are cloned rather than shared, so later edits to the
      // copy do not reach other.
      roomInfo_ = other.roomInfo_ != null ? other.roomInfo_.Clone() : null;
      roomPlayerInfos_ = other.roomPlayerInfos_.Clone();
      bettingInfos_ = other.bettingInfos_.Clone();
      maxOpencardTimerCount_ = other.maxOpencardTimerCount_;
      maxBettingTimerCount_ = other.maxBettingTimerCount_;
    }

    public RoomInfoReply Clone() {
      return new RoomInfoReply(this);
    }

    #endregion

    #region Properties

    public global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomInfo RoomInfo {
      get { return roomInfo_; }
      set {
        roomInfo_ = value;
      }
    }

    /// <summary>
    /// There is no setter. The list instance is fixed for the object's lifetime, and callers add or
    /// clear entries on it directly.
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo> RoomPlayerInfos {
      get { return roomPlayerInfos_; }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo> BettingInfos {
      get { return bettingInfos_; }
    }

    public int MaxOpencardTimerCount {
      get { return maxOpencardTimerCount_; }
      set {
        maxOpencardTimerCount_ = value;
      }
    }

    public int MaxBettingTimerCount {
      get { return maxBettingTimerCount_; }
      set {
        maxBettingTimerCount_ = value;
      }
    }

    #endregion

    #region Public Methods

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
      // object.Equals treats two nulls as equal and one null as unequal, and only calls
      // XitoRoomInfo.Equals when both values are set.
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      // RepeatedField equality compares the counts and then the elements pairwise in order, so the
      // same entries in a different order are not equal.
      if(!roomPlayerInfos_.Equals(other.roomPlayerInfos_)) return false;
      if(!bettingInfos_.Equals(other.bettingInfos_)) return false;
      if (MaxOpencardTimerCount != other.MaxOpencardTimerCount) return false;
      if (MaxBettingTimerCount != other.MaxBettingTimerCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      // The lists are hashed even when empty. This stays consistent with Equals because any two
      // empty lists compare equal.
      hash ^= roomPlayerInfos_.GetHashCode();
      hash ^= bettingInfos_.GetHashCode();
      if (MaxOpencardTimerCount != 0) hash ^= MaxOpencardTimerCount.GetHashCode();
      if (MaxBettingTimerCount != 0) hash ^= MaxBettingTimerCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomInfo_ != null) {
        // Tag 10 = 1<<3 | 2. The nested message goes out as a length prefix followed by its bytes
        // whenever it is non-null, so an empty XitoRoomInfo is still sent as a zero-length record
        // and is not treated as absent.
        output.WriteRawTag(10);
        output.WriteMessage(RoomInfo);
      }
      // Each list writes one tagged record per element, and an empty list writes nothing.
      roomPlayerInfos_.WriteTo(output, _repeated_roomPlayerInfos_codec);
      bettingInfos_.WriteTo(output, _repeated_bettingInfos_codec);
      if (MaxOpencardTimerCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxOpencardTimerCount);
      }
      if (MaxBettingTimerCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MaxBettingTimerCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomInfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own size, and the
        // added 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      size += roomPlayerInfos_.CalculateSize(_repeated_roomPlayerInfos_codec);
      size += bettingInfos_.CalculateSize(_repeated_bettingInfos_codec);
      if (MaxOpencardTimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxOpencardTimerCount);
      }
      if (MaxBettingTimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxBettingTimerCount);
      }
      return size;
    }

    public void MergeFrom(RoomInfoReply other) {
      if (other == null) {
        return;
      }
      // The nested message is merged field by field rather than replaced. If this reply has none
      // yet, a fresh instance is created first so that other's values are copied into it.
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomInfo();
        }
        RoomInfo.MergeFrom(other.RoomInfo);
      }
      // Add appends other's entries after the existing ones, so merging a reply with 2 players
      // into one with 3 leaves 5.
      roomPlayerInfos_.Add(other.roomPlayerInfos_);
      bettingInfos_.Add(other.bettingInfos_);
      if (other.MaxOpencardTimerCount != 0) {
        MaxOpencardTimerCount = other.MaxOpencardTimerCount;
      }
      if (other.MaxBettingTimerCount != 0) {
        MaxBettingTimerCount = other.MaxBettingTimerCount;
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
            // Repeated occurrences of field 1 merge into the same instance instead of replacing
            // it, which follows the protobuf rule for embedded messages.
            if (roomInfo_ == null) {
              roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomInfo();
            }
            input.ReadMessage(roomInfo_);
            break;
          }
          case 18: {
            // Each occurrence of tag 18 reads one length-delimited entry and appends it to the
            // list.
            roomPlayerInfos_.AddEntriesFrom(input, _repeated_roomPlayerInfos_codec);
            break;
          }
          case 26: {
            bettingInfos_.AddEntriesFrom(input, _repeated_bettingInfos_codec);
            break;
          }
          case 32: {
            // If the field appears more than once, the last value read wins.
            MaxOpencardTimerCount = input.ReadInt32();
            break;
          }
          case 40: {
            MaxBettingTimerCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    #endregion
  }
}

#endregion Designer generated code
