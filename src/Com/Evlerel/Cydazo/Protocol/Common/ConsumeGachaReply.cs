/*
 * Carries a reply made of a 64-bit gold reward, one bool flag and five 32-bit integers as a
 * protobuf message, and reads and writes it in the protobuf wire format. WriteTo emits fields in
 * field-number order, each only when it differs from its default of 0 or false.
 * MergeFrom(CodedInputStream) accepts them in any order, and a later value for the same field
 * wins. CalculateSize mirrors WriteTo field by field and the read switch mirrors both. Adding or
 * renumbering a field means changing all three together with the copy constructor, Equals,
 * GetHashCode and MergeFrom(ConsumeGachaReply).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ConsumeGachaReply : pb::IMessage<ConsumeGachaReply> {
    /// <summary>
    /// The single shared parser creates instances with the parameterless constructor and fills them
    /// from the stream.
    /// </summary>
    private static readonly pb::MessageParser<ConsumeGachaReply> _parser = new pb::MessageParser<ConsumeGachaReply>(() => new ConsumeGachaReply());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConsumeGachaReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 48 in the common reflection file's message list, so
      // this index must follow that file's message order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConsumeGachaReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConsumeGachaReply(ConsumeGachaReply other) : this() {
      // All seven fields are value types, so the copy is fully independent of the original.
      goldReward_ = other.goldReward_;
      currentView_ = other.currentView_;
      viewRequire_ = other.viewRequire_;
      enableEvent_ = other.enableEvent_;
      waitTime_ = other.waitTime_;
      currentViewToday_ = other.currentViewToday_;
      maxViewToday_ = other.maxViewToday_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConsumeGachaReply Clone() {
      return new ConsumeGachaReply(this);
    }

    /// <summary>Field number for the "goldReward" field.</summary>
    public const int GoldRewardFieldNumber = 1;
    /// <summary>
    /// The only 64-bit field in this message; it is written with WriteInt64 and sized with
    /// ComputeInt64Size, unlike the 32-bit fields below.
    /// </summary>
    private long goldReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GoldReward {
      get { return goldReward_; }
      set {
        goldReward_ = value;
      }
    }

    /// <summary>Field number for the "currentView" field.</summary>
    public const int CurrentViewFieldNumber = 2;
    private int currentView_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentView {
      get { return currentView_; }
      set {
        currentView_ = value;
      }
    }

    /// <summary>Field number for the "viewRequire" field.</summary>
    public const int ViewRequireFieldNumber = 3;
    private int viewRequire_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ViewRequire {
      get { return viewRequire_; }
      set {
        viewRequire_ = value;
      }
    }

    /// <summary>Field number for the "enableEvent" field.</summary>
    public const int EnableEventFieldNumber = 4;
    private bool enableEvent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool EnableEvent {
      get { return enableEvent_; }
      set {
        enableEvent_ = value;
      }
    }

    /// <summary>Field number for the "waitTime" field.</summary>
    public const int WaitTimeFieldNumber = 5;
    private int waitTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WaitTime {
      get { return waitTime_; }
      set {
        waitTime_ = value;
      }
    }

    /// <summary>Field number for the "currentViewToday" field.</summary>
    public const int CurrentViewTodayFieldNumber = 6;
    private int currentViewToday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentViewToday {
      get { return currentViewToday_; }
      set {
        currentViewToday_ = value;
      }
    }

    /// <summary>Field number for the "maxViewToday" field.</summary>
    public const int MaxViewTodayFieldNumber = 7;
    private int maxViewToday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxViewToday {
      get { return maxViewToday_; }
      set {
        maxViewToday_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConsumeGachaReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConsumeGachaReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each of the seven fields is compared in declaration order, and the first mismatch returns
      // false.
      if (GoldReward != other.GoldReward) return false;
      if (CurrentView != other.CurrentView) return false;
      if (ViewRequire != other.ViewRequire) return false;
      if (EnableEvent != other.EnableEvent) return false;
      if (WaitTime != other.WaitTime) return false;
      if (CurrentViewToday != other.CurrentViewToday) return false;
      if (MaxViewToday != other.MaxViewToday) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are skipped, so an all-default reply hashes to 1; XOR makes the
      // result independent of the order in which fields are mixed in.
      if (GoldReward != 0L) hash ^= GoldReward.GetHashCode();
      if (CurrentView != 0) hash ^= CurrentView.GetHashCode();
      if (ViewRequire != 0) hash ^= ViewRequire.GetHashCode();
      if (EnableEvent != false) hash ^= EnableEvent.GetHashCode();
      if (WaitTime != 0) hash ^= WaitTime.GetHashCode();
      if (CurrentViewToday != 0) hash ^= CurrentViewToday.GetHashCode();
      if (MaxViewToday != 0) hash ^= MaxViewToday.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GoldReward != 0L) {
        // Tag 8 is field 1 as a varint: (1 << 3) | 0; the other tags follow the same rule, adding
        // 8 per field number.
        output.WriteRawTag(8);
        output.WriteInt64(GoldReward);
      }
      if (CurrentView != 0) {
        output.WriteRawTag(16);
        // A negative int32 is sign-extended and takes 10 bytes on the wire, which ComputeInt32Size
        // in CalculateSize accounts for.
        output.WriteInt32(CurrentView);
      }
      if (ViewRequire != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ViewRequire);
      }
      if (EnableEvent != false) {
        // Tag 32 is (4 << 3) | 0; since only true reaches this point, the value byte is always 1.
        output.WriteRawTag(32);
        output.WriteBool(EnableEvent);
      }
      if (WaitTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(WaitTime);
      }
      if (CurrentViewToday != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurrentViewToday);
      }
      if (MaxViewToday != 0) {
        // Tag 56 is field 7 as a varint: (7 << 3) | 0, the last field written.
        output.WriteRawTag(56);
        output.WriteInt32(MaxViewToday);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GoldReward != 0L) {
        // One tag byte plus the varint length; for example, GoldReward 150 encodes in 2 bytes, so
        // this adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GoldReward);
      }
      if (CurrentView != 0) {
        // Values from 1 to 127 take a single varint byte, so a CurrentView of 5 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentView);
      }
      if (ViewRequire != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ViewRequire);
      }
      if (EnableEvent != false) {
        // One tag byte plus one value byte for true.
        size += 1 + 1;
      }
      if (WaitTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WaitTime);
      }
      if (CurrentViewToday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentViewToday);
      }
      if (MaxViewToday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxViewToday);
      }
      // For a reply with GoldReward 150 and EnableEvent true and every other field 0, this returns
      // 3 + 2 = 5.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConsumeGachaReply other) {
      if (other == null) {
        return;
      }
      // Merging copies only non-default values, so a zero or false in the source never clears a
      // value already set here.
      if (other.GoldReward != 0L) {
        GoldReward = other.GoldReward;
      }
      if (other.CurrentView != 0) {
        CurrentView = other.CurrentView;
      }
      if (other.ViewRequire != 0) {
        ViewRequire = other.ViewRequire;
      }
      if (other.EnableEvent != false) {
        EnableEvent = other.EnableEvent;
      }
      if (other.WaitTime != 0) {
        WaitTime = other.WaitTime;
      }
      if (other.CurrentViewToday != 0) {
        CurrentViewToday = other.CurrentViewToday;
      }
      if (other.MaxViewToday != 0) {
        MaxViewToday = other.MaxViewToday;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input; fields may arrive in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and discarded, so they are lost if the message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            GoldReward = input.ReadInt64();
            break;
          }
          case 16: {
            CurrentView = input.ReadInt32();
            break;
          }
          case 24: {
            ViewRequire = input.ReadInt32();
            break;
          }
          case 32: {
            EnableEvent = input.ReadBool();
            break;
          }
          case 40: {
            WaitTime = input.ReadInt32();
            break;
          }
          case 48: {
            CurrentViewToday = input.ReadInt32();
            break;
          }
          case 56: {
            MaxViewToday = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
