/*
 * Carries a reply made of a repeated list of AdsRewardItemInfo entries, a limit-reason enum, one
 * bool flag and five 32-bit integers, and reads and writes it in the protobuf wire format. The
 * list is written, sized and parsed through a single shared FieldCodec with tag 10. That codec
 * frames each entry as a length-delimited nested message using AdsRewardItemInfo's own WriteTo,
 * CalculateSize and Parser. Scalar and enum fields are written, sized and merged only when they
 * differ from their default of 0, false or None. When merging, list entries are appended, while
 * non-default scalars overwrite the current values.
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
  public sealed class GetAdsRewardListReply : pb::IMessage<GetAdsRewardListReply> {
    /// <summary>
    /// The shared parser creates instances with the parameterless constructor and fills them
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GetAdsRewardListReply> _parser = new pb::MessageParser<GetAdsRewardListReply>(() => new GetAdsRewardListReply());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetAdsRewardListReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 46 in the common reflection file's message list, so
      // the index must follow that file's message order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAdsRewardListReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAdsRewardListReply(GetAdsRewardListReply other) : this() {
      // The list is cloned rather than shared, and RepeatedField.Clone also clones each message
      // entry, so editing the copy leaves the original untouched.
      adsRewardItemInfo_ = other.adsRewardItemInfo_.Clone();
      currentView_ = other.currentView_;
      viewRequire_ = other.viewRequire_;
      enableEvent_ = other.enableEvent_;
      waitTime_ = other.waitTime_;
      reasonLimitType_ = other.reasonLimitType_;
      currentViewToday_ = other.currentViewToday_;
      maxViewToday_ = other.maxViewToday_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAdsRewardListReply Clone() {
      return new GetAdsRewardListReply(this);
    }

    /// <summary>Field number for the "ads_reward_item_info" field.</summary>
    public const int AdsRewardItemInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2; pairing it with
    /// AdsRewardItemInfo.Parser makes each entry read as its own nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.AdsRewardItemInfo> _repeated_adsRewardItemInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.AdsRewardItemInfo.Parser);
    /// <summary>
    /// Created once and readonly, the list is never replaced; callers change its contents through
    /// the getter, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.AdsRewardItemInfo> adsRewardItemInfo_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.AdsRewardItemInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.AdsRewardItemInfo> AdsRewardItemInfo {
      get { return adsRewardItemInfo_; }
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

    /// <summary>Field number for the "reasonLimitType" field.</summary>
    public const int ReasonLimitTypeFieldNumber = 6;
    /// <summary>
    /// Starts at None, the enum's 0 value, which is treated as the default and never written.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.GetAdsRewardListReply.Types.eReasonLimitType reasonLimitType_ = global::Com.Evlerel.Cydazo.Protocol.Common.GetAdsRewardListReply.Types.eReasonLimitType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.GetAdsRewardListReply.Types.eReasonLimitType ReasonLimitType {
      get { return reasonLimitType_; }
      set {
        reasonLimitType_ = value;
      }
    }

    /// <summary>Field number for the "currentViewToday" field.</summary>
    public const int CurrentViewTodayFieldNumber = 7;
    private int currentViewToday_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentViewToday {
      get { return currentViewToday_; }
      set {
        currentViewToday_ = value;
      }
    }

    /// <summary>Field number for the "maxViewToday" field.</summary>
    public const int MaxViewTodayFieldNumber = 8;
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
      return Equals(other as GetAdsRewardListReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetAdsRewardListReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares entries pairwise in order, so the same entries in a
      // different order make two replies unequal.
      if(!adsRewardItemInfo_.Equals(other.adsRewardItemInfo_)) return false;
      if (CurrentView != other.CurrentView) return false;
      if (ViewRequire != other.ViewRequire) return false;
      if (EnableEvent != other.EnableEvent) return false;
      if (WaitTime != other.WaitTime) return false;
      if (ReasonLimitType != other.ReasonLimitType) return false;
      if (CurrentViewToday != other.CurrentViewToday) return false;
      if (MaxViewToday != other.MaxViewToday) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when empty, while the scalar fields are skipped
      // at their defaults.
      hash ^= adsRewardItemInfo_.GetHashCode();
      if (CurrentView != 0) hash ^= CurrentView.GetHashCode();
      if (ViewRequire != 0) hash ^= ViewRequire.GetHashCode();
      if (EnableEvent != false) hash ^= EnableEvent.GetHashCode();
      if (WaitTime != 0) hash ^= WaitTime.GetHashCode();
      if (ReasonLimitType != 0) hash ^= ReasonLimitType.GetHashCode();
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
      // Writes tag 10, the entry's size and the entry's bytes for each entry in list order; an
      // empty list writes nothing.
      adsRewardItemInfo_.WriteTo(output, _repeated_adsRewardItemInfo_codec);
      if (CurrentView != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrentView);
      }
      if (ViewRequire != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ViewRequire);
      }
      if (EnableEvent != false) {
        output.WriteRawTag(32);
        output.WriteBool(EnableEvent);
      }
      if (WaitTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(WaitTime);
      }
      // None is 0, so any other value is written, including an integer that has no named member.
      if (ReasonLimitType != 0) {
        output.WriteRawTag(48);
        // The enum goes out as its integer value in a varint.
        output.WriteEnum((int) ReasonLimitType);
      }
      if (CurrentViewToday != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurrentViewToday);
      }
      if (MaxViewToday != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MaxViewToday);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry adds one tag byte, the varint length of its size, and the size itself; for
      // example, one entry with Gold 300 and IsDisplay true is 3 + 2 = 5 bytes, so this adds 1 + 1
      // + 5 = 7.
      size += adsRewardItemInfo_.CalculateSize(_repeated_adsRewardItemInfo_codec);
      if (CurrentView != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentView);
      }
      if (ViewRequire != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ViewRequire);
      }
      if (EnableEvent != false) {
        size += 1 + 1;
      }
      if (WaitTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WaitTime);
      }
      if (ReasonLimitType != 0) {
        // Enums are sized like int32 varints; for example, MaxViewIpPerDay (6) adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReasonLimitType);
      }
      if (CurrentViewToday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentViewToday);
      }
      if (MaxViewToday != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxViewToday);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetAdsRewardListReply other) {
      if (other == null) {
        return;
      }
      // Entries from the other reply are appended after the existing ones, so merging grows the
      // list instead of replacing it.
      adsRewardItemInfo_.Add(other.adsRewardItemInfo_);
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
      // A None reason in the source leaves the current reason unchanged, just as zero does for the
      // integer fields.
      if (other.ReasonLimitType != 0) {
        ReasonLimitType = other.ReasonLimitType;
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
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 holds one length-delimited entry, which is parsed and
            // appended, so the list keeps wire order even when entries are mixed with other
            // fields.
            adsRewardItemInfo_.AddEntriesFrom(input, _repeated_adsRewardItemInfo_codec);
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
            // The raw integer is cast to the enum without a check, so a number outside the named
            // members is kept as that number.
            reasonLimitType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.GetAdsRewardListReply.Types.eReasonLimitType) input.ReadEnum();
            break;
          }
          case 56: {
            CurrentViewToday = input.ReadInt32();
            break;
          }
          // Tag 64 is field 8 as a varint: (8 << 3) | 0.
          case 64: {
            MaxViewToday = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the GetAdsRewardListReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Members travel as their integer numbers, so those numbers must stay fixed for data to keep
      /// its meaning; the OriginalName attributes give the names used in text output such as
      /// ToString.
      /// </summary>
      public enum eReasonLimitType {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("MAX_VIEW_ACCOUNT_PER_DAY")] MaxViewAccountPerDay = 1,
        [pbr::OriginalName("MAX_VIEW_DEVICE_PER_DAY")] MaxViewDevicePerDay = 2,
        [pbr::OriginalName("MAX_VIEW_ACCOUNT_DEVICE_PER_DAY")] MaxViewAccountDevicePerDay = 3,
        [pbr::OriginalName("END_EVENT")] EndEvent = 4,
        [pbr::OriginalName("MAX_VIEW_ACCOUNT_DEVICE_IP_PER_DAY")] MaxViewAccountDeviceIpPerDay = 5,
        [pbr::OriginalName("MAX_VIEW_IP_PER_DAY")] MaxViewIpPerDay = 6,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
