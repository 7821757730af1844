/*
 * Defines two small int32 messages for a Tienlen room. One pairs a seat index with a rank. The
 * other records a chosen card index, the card value and the seat that chose it. Each type writes
 * only the fields that are non-zero and parses by reading tags until the input ends. Both find
 * their schema descriptor by position in TienLenRoomCommonProtoReflection, so that file's message
 * order must match the indices used here. The copy constructor, Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads each walk the same field set, so a new field must be
 * added to all of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {
  #region Messages
  /// <summary>
  /// 방 순위 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RankInfo : pb::IMessage<RankInfo> {
    /// <summary>
    /// A shared parser whose factory builds an empty RankInfo that each parse then fills.
    /// </summary>
    private static readonly pb::MessageParser<RankInfo> _parser = new pb::MessageParser<RankInfo>(() => new RankInfo());
    public static pb::MessageParser<RankInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 9 is this message's position in the common proto file's message list; reordering
      // that list would make this return another message's descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RankInfo() {
    }

    public RankInfo(RankInfo other) : this() {
      seatIndex_ = other.seatIndex_;
      rank_ = other.rank_;
    }

    public RankInfo Clone() {
      return new RankInfo(this);
    }

    /// <summary>Field number for the "seat_index" field.</summary>
    public const int SeatIndexFieldNumber = 1;
    private int seatIndex_;
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 2;
    private int rank_;
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RankInfo);
    }

    public bool Equals(RankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values only, so two separate RankInfo instances with the same seat and rank are
      // equal.
      if (SeatIndex != other.SeatIndex) return false;
      if (Rank != other.Rank) return false;
      return true;
    }

    public override int GetHashCode() {
      // Zero fields add nothing, matching how they are left off the wire. Because XOR ignores
      // which field holds which value, seat 2 rank 5 and seat 5 rank 2 both give 1 ^ 2 ^ 5 = 6.
      int hash = 1;
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). A zero seat index writes nothing,
      // and a reader then sees the default 0.
      if (SeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      if (Rank != 0) {
        // Tag 16 is field 2 as a varint ((2 << 3) | 0).
        output.WriteRawTag(16);
        output.WriteInt32(Rank);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatIndex != 0) {
        // One tag byte plus the varint length. Seat 3 costs 2 bytes and rank 200 costs 3, while
        // any negative value takes a full 10-byte varint plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      return size;
    }

    public void MergeFrom(RankInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field back to 0.
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field number appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped rather than failing the parse, including a known field
            // number sent with a different wire type.
            input.SkipLastField();
            break;
          case 8: {
            SeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 선택한 카드 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SunSelectCardInfo : pb::IMessage<SunSelectCardInfo> {
    private static readonly pb::MessageParser<SunSelectCardInfo> _parser = new pb::MessageParser<SunSelectCardInfo>(() => new SunSelectCardInfo());
    public static pb::MessageParser<SunSelectCardInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the same message list where RankInfo sits at 9.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SunSelectCardInfo() {
    }

    public SunSelectCardInfo(SunSelectCardInfo other) : this() {
      cardIndex_ = other.cardIndex_;
      card_ = other.card_;
      selectSeatIndex_ = other.selectSeatIndex_;
    }

    public SunSelectCardInfo Clone() {
      return new SunSelectCardInfo(this);
    }

    /// <summary>Field number for the "cardIndex" field.</summary>
    public const int CardIndexFieldNumber = 1;
    private int cardIndex_;
    public int CardIndex {
      get { return cardIndex_; }
      set {
        cardIndex_ = value;
      }
    }

    /// <summary>Field number for the "card" field.</summary>
    public const int CardFieldNumber = 2;
    private int card_;
    public int Card {
      get { return card_; }
      set {
        card_ = value;
      }
    }

    /// <summary>Field number for the "selectSeatIndex" field.</summary>
    public const int SelectSeatIndexFieldNumber = 3;
    private int selectSeatIndex_;
    public int SelectSeatIndex {
      get { return selectSeatIndex_; }
      set {
        selectSeatIndex_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SunSelectCardInfo);
    }

    public bool Equals(SunSelectCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // As with RankInfo, equality is by value across all three fields.
      if (CardIndex != other.CardIndex) return false;
      if (Card != other.Card) return false;
      if (SelectSeatIndex != other.SelectSeatIndex) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Uses the same XOR scheme as RankInfo, so zero fields leave the hash unchanged.
      if (CardIndex != 0) hash ^= CardIndex.GetHashCode();
      if (Card != 0) hash ^= Card.GetHashCode();
      if (SelectSeatIndex != 0) hash ^= SelectSeatIndex.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CardIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CardIndex);
      }
      if (Card != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Card);
      }
      if (SelectSeatIndex != 0) {
        // Tag 24 is field 3 as a varint ((3 << 3) | 0).
        output.WriteRawTag(24);
        output.WriteInt32(SelectSeatIndex);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CardIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardIndex);
      }
      if (Card != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Card);
      }
      if (SelectSeatIndex != 0) {
        // Each present field costs one tag byte plus its varint. For example, card index 4, card
        // 51 and seat 2 total 2 + 2 + 2 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelectSeatIndex);
      }
      return size;
    }

    public void MergeFrom(SunSelectCardInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves the current value untouched, the same rule as RankInfo.
      if (other.CardIndex != 0) {
        CardIndex = other.CardIndex;
      }
      if (other.Card != 0) {
        Card = other.Card;
      }
      if (other.SelectSeatIndex != 0) {
        SelectSeatIndex = other.SelectSeatIndex;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0; tags outside 8, 16 and 24 fall to the default branch and are
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CardIndex = input.ReadInt32();
            break;
          }
          case 16: {
            Card = input.ReadInt32();
            break;
          }
          case 24: {
            SelectSeatIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
