/*
 * Defines a protobuf message holding two integer codes (fields 1 and 3) and a repeated integer
 * list (field 2), with hand-written binary encoding, size calculation, merging, equality and
 * cloning. The integer codes follow proto3 rules: a value of zero is never written, and a missing
 * field reads back as zero. Merging from another instance overwrites only the non-zero codes and
 * always appends the other list's entries. The nested enums are declared alongside, but the
 * properties store plain ints.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  ///족보 관련 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class HandStrengthInfo : pb::IMessage<HandStrengthInfo>
      , pb::IDeepCloneable<HandStrengthInfo>
  {
    /// <summary>
    /// The factory builds a fresh empty instance for each parse, which MergeFrom(CodedInputStream)
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<HandStrengthInfo> _parser = new pb::MessageParser<HandStrengthInfo>(() => new HandStrengthInfo());
    /// <summary>Field number for the "handstrength_code" field.</summary>
    public const int HandstrengthCodeFieldNumber = 1;
    private int handstrengthCode_;
    /// <summary>
    ///Cards._eHandStrengthType
    /// </summary>
    public int HandstrengthCode {
      get { return handstrengthCode_; }
      set {
        handstrengthCode_ = value;
      }
    }

    /// <summary>Field number for the "handstrength_cards" field.</summary>
    public const int HandstrengthCardsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 ((2 &lt;&lt; 3) | 2), so the list is written in packed
    /// form as one length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_handstrengthCards_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// There is no setter, so callers edit this list in place. Only the copy constructor replaces
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<int> handstrengthCards_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> HandstrengthCards {
      get { return handstrengthCards_; }
    }

    /// <summary>Field number for the "handstrength_code_temp" field.</summary>
    public const int HandstrengthCodeTempFieldNumber = 3;
    private int handstrengthCodeTemp_;
    /// <summary>
    ///Cards._eHandStrengthType
    /// </summary>
    public int HandstrengthCodeTemp {
      get { return handstrengthCodeTemp_; }
      set {
        handstrengthCodeTemp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum eHandStrengthType {
        [pbr::OriginalName("ROYAL_STRAIGHT_FLUSH")] RoyalStraightFlush = 0,
        [pbr::OriginalName("STRAIGHT_FLUSH")] StraightFlush = 1,
        [pbr::OriginalName("FOUR_CARD")] FourCard = 2,
        [pbr::OriginalName("HOUSE")] House = 3,
        [pbr::OriginalName("FLUSH")] Flush = 4,
        [pbr::OriginalName("MOUNT")] Mount = 5,
        [pbr::OriginalName("STRAIGHT")] Straight = 6,
        [pbr::OriginalName("TRIPLE")] Triple = 7,
        [pbr::OriginalName("TWO_PAIR")] TwoPair = 8,
        [pbr::OriginalName("ONE_PAIR")] OnePair = 9,
        [pbr::OriginalName("TOP")] Top = 10,
        [pbr::OriginalName("NONE")] None = 11,
      }

      public enum eHandStrengthTypeTemp {
        [pbr::OriginalName("ROYAL_STRAIGHT_FLUSH_TEMP")] RoyalStraightFlushTemp = 0,
        [pbr::OriginalName("STRAIGHT_FLUSH_TEMP")] StraightFlushTemp = 1,
        [pbr::OriginalName("FOUR_CARD_TEMP")] FourCardTemp = 2,
        [pbr::OriginalName("FLUSH_TEMP")] FlushTemp = 3,
        [pbr::OriginalName("MOUNT_TEMP")] MountTemp = 4,
        [pbr::OriginalName("STRAIGHT_TEMP")] StraightTemp = 5,
        [pbr::OriginalName("TRIPLE_TEMP")] TripleTemp = 6,
        [pbr::OriginalName("NON")] Non = 7,
      }

    }
    #region Constructors

    public HandStrengthInfo() {
    }

    /// <summary>
    /// The list is cloned rather than shared, so adding to a clone's cards leaves the source
    /// message unchanged.
    /// </summary>
    public HandStrengthInfo(HandStrengthInfo other) : this() {
      handstrengthCode_ = other.handstrengthCode_;
      handstrengthCards_ = other.handstrengthCards_.Clone();
      handstrengthCodeTemp_ = other.handstrengthCodeTemp_;
    }

    public HandStrengthInfo Clone() {
      return new HandStrengthInfo(this);
    }
    #endregion

    public static pb::MessageParser<HandStrengthInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position, 30, in the generated file's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public override bool Equals(object other) {
      return Equals(other as HandStrengthInfo);
    }

    public bool Equals(HandStrengthInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HandstrengthCode != other.HandstrengthCode) return false;
      // RepeatedField equality compares element by element in order, so the same cards in a
      // different order count as unequal.
      if(!handstrengthCards_.Equals(other.handstrengthCards_)) return false;
      if (HandstrengthCodeTemp != other.HandstrengthCodeTemp) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero codes are skipped, matching WriteTo, where zero is treated as absent.
      if (HandstrengthCode != 0) hash ^= HandstrengthCode.GetHashCode();
      hash ^= handstrengthCards_.GetHashCode();
      if (HandstrengthCodeTemp != 0) hash ^= HandstrengthCodeTemp.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (HandstrengthCode != 0) {
        // Tag 8 is field 1 as a varint ((1 << 3) | 0). Tag 24 below is field 3 the same way ((3 <<
        // 3) | 0).
        output.WriteRawTag(8);
        output.WriteInt32(HandstrengthCode);
      }
      // An empty list writes nothing at all, not even the tag.
      handstrengthCards_.WriteTo(output, _repeated_handstrengthCards_codec);
      if (HandstrengthCodeTemp != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HandstrengthCodeTemp);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HandstrengthCode != 0) {
        // The 1 is the single tag byte. For example, a code of 5 adds 1 + 1 = 2 bytes, while a
        // negative code takes a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HandstrengthCode);
      }
      size += handstrengthCards_.CalculateSize(_repeated_handstrengthCards_codec);
      if (HandstrengthCodeTemp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HandstrengthCodeTemp);
      }
      return size;
    }

    public void MergeFrom(HandStrengthInfo other) {
      if (other == null) {
        return;
      }
      if (other.HandstrengthCode != 0) {
        HandstrengthCode = other.HandstrengthCode;
      }
      // Entries are appended, not replaced. Merging [1,2] into [3] gives [3,1,2].
      handstrengthCards_.Add(other.handstrengthCards_);
      if (other.HandstrengthCodeTemp != 0) {
        HandstrengthCodeTemp = other.HandstrengthCodeTemp;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so they are lost if this message is written
            // out again.
            input.SkipLastField();
            break;
          case 8: {
            HandstrengthCode = input.ReadInt32();
            break;
          }
          // Both encodings are accepted: 18 is the packed form and 16 ((2 << 3) | 0) is one
          // unpacked varint per element. Either way the values are appended to the existing list.
          case 18:
          case 16: {
            handstrengthCards_.AddEntriesFrom(input, _repeated_handstrengthCards_codec);
            break;
          }
          case 24: {
            // A field repeated in the input ends up with its last value, because each read
            // overwrites the previous one.
            HandstrengthCodeTemp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
