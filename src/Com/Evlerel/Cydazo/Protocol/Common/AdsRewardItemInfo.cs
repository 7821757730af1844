/*
 * Holds one reward entry as a protobuf message with a 64-bit gold amount and a display flag, and
 * converts it to and from the protobuf wire format. A field equal to its default (0 or false) is
 * never written, sized or merged, so a default instance serializes to zero bytes and reading those
 * bytes back gives an equal instance. CalculateSize must agree byte for byte with WriteTo, because
 * the library uses that size as the length prefix when this message is nested, as in the repeated
 * list of GetAdsRewardListReply.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  /// [DOMAIN:ADS_EVENT]
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AdsRewardItemInfo : pb::IMessage<AdsRewardItemInfo> {
    /// <summary>
    /// The shared parser builds each instance through the parameterless constructor and then fills
    /// it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AdsRewardItemInfo> _parser = new pb::MessageParser<AdsRewardItemInfo>(() => new AdsRewardItemInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AdsRewardItemInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 45 in the common reflection file's message list,
      // so this index must match that file's message order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdsRewardItemInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdsRewardItemInfo(AdsRewardItemInfo other) : this() {
      // Both fields are value types, so the clone shares no state with the original.
      gold_ = other.gold_;
      isDisplay_ = other.isDisplay_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AdsRewardItemInfo Clone() {
      return new AdsRewardItemInfo(this);
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 1;
    private long gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    /// <summary>Field number for the "is_display" field.</summary>
    public const int IsDisplayFieldNumber = 2;
    private bool isDisplay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDisplay {
      get { return isDisplay_; }
      set {
        isDisplay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AdsRewardItemInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AdsRewardItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares field values only, so two separate instances with the same gold and flag
      // are equal.
      if (Gold != other.Gold) return false;
      if (IsDisplay != other.IsDisplay) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are left out of the hash, so a new instance hashes to 1; equal
      // instances still hash alike because Equals compares the same two fields.
      if (Gold != 0L) hash ^= Gold.GetHashCode();
      if (IsDisplay != false) hash ^= IsDisplay.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Gold != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt64(Gold);
      }
      if (IsDisplay != false) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteBool(IsDisplay);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Gold != 0L) {
        // One tag byte plus the varint length of Gold; for example, Gold 300 needs 2 varint bytes,
        // giving 3, while any negative long needs 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Gold);
      }
      if (IsDisplay != false) {
        // One tag byte plus one byte for the value, which is always true here.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AdsRewardItemInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a source with Gold 0 cannot reset a nonzero Gold in
      // this instance.
      if (other.Gold != 0L) {
        Gold = other.Gold;
      }
      if (other.IsDisplay != false) {
        IsDisplay = other.IsDisplay;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a field appears twice, the
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so writing the message again drops them.
            input.SkipLastField();
            break;
          case 8: {
            Gold = input.ReadInt64();
            break;
          }
          case 16: {
            IsDisplay = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
