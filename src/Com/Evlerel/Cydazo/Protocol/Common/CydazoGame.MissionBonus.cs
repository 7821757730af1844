#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  /// <summary>
  /// Response to a single bonus claim: a result code, two optional mission messages, an optional
  /// currency reply and a gold amount; scalars equal to zero and null messages are left off the
  /// wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClaimCydazoMissionBonusResponse : pb::IMessage<ClaimCydazoMissionBonusResponse> {
    /// <summary>
    /// Created once per type; the factory makes an empty instance that parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ClaimCydazoMissionBonusResponse> _parser = new pb::MessageParser<ClaimCydazoMissionBonusResponse>(() => new ClaimCydazoMissionBonusResponse());

    public static pb::MessageParser<ClaimCydazoMissionBonusResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 154 picks this message out of the file descriptor's message list, so it has to agree
      // with that list's order for reflection and JSON formatting to describe the right type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[154]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClaimCydazoMissionBonusResponse() {
    }

    /// <summary>
    /// Deep copy: nested messages are cloned so the copy and the original never share a mutable
    /// child, a null child stays null, and the enum and long are copied by value.
    /// </summary>
    public ClaimCydazoMissionBonusResponse(ClaimCydazoMissionBonusResponse other) : this() {
      result_ = other.result_;
      ClaimedMission = other.claimedMission_ != null ? other.ClaimedMission.Clone() : null;
      NextMission = other.nextMission_ != null ? other.NextMission.Clone() : null;
      CurrencyInfo = other.currencyInfo_ != null ? other.CurrencyInfo.Clone() : null;
      receivedGold_ = other.receivedGold_;
    }

    public ClaimCydazoMissionBonusResponse Clone() {
      return new ClaimCydazoMissionBonusResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the proto3 default; a 0 result is treated as unset and is not written by
    /// WriteTo.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode result_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "claimedMission" field.</summary>
    public const int ClaimedMissionFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo claimedMission_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo ClaimedMission {
      get { return claimedMission_; }
      set {
        claimedMission_ = value;
      }
    }

    /// <summary>Field number for the "nextMission" field.</summary>
    public const int NextMissionFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo nextMission_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo NextMission {
      get { return nextMission_; }
      set {
        nextMission_ = value;
      }
    }

    /// <summary>Field number for the "currencyInfo" field.</summary>
    public const int CurrencyInfoFieldNumber = 4;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply currencyInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply CurrencyInfo {
      get { return currencyInfo_; }
      set {
        currencyInfo_ = value;
      }
    }

    /// <summary>Field number for the "receivedGold" field.</summary>
    public const int ReceivedGoldFieldNumber = 5;
    private long receivedGold_;
    public long ReceivedGold {
      get { return receivedGold_; }
      set {
        receivedGold_ = value;
      }
    }

    /// <summary>
    /// The 'as' cast turns null or any other type into null, which the typed overload rejects.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ClaimCydazoMissionBonusResponse);
    }

    public bool Equals(ClaimCydazoMissionBonusResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // object.Equals treats two nulls as equal and one null as unequal before it calls the nested
      // message's own Equals.
      if (!object.Equals(ClaimedMission, other.ClaimedMission)) return false;
      if (!object.Equals(NextMission, other.NextMission)) return false;
      if (!object.Equals(CurrencyInfo, other.CurrencyInfo)) return false;
      if (ReceivedGold != other.ReceivedGold) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only fields that differ from their defaults, so equal messages hash
    /// alike and unset fields add nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (claimedMission_ != null) hash ^= ClaimedMission.GetHashCode();
      if (nextMission_ != null) hash ^= NextMission.GetHashCode();
      if (currencyInfo_ != null) hash ^= CurrencyInfo.GetHashCode();
      if (ReceivedGold != 0L) hash ^= ReceivedGold.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Gives the JSON diagnostic form, not the binary bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is the field number shifted left three bits ORed with the wire type: 8 is
    /// 1&lt;&lt;3|0 (varint enum), 18 is 2&lt;&lt;3|2 (length-delimited message), 26, 34 and 40
    /// follow the same rule for fields 3, 4 and 5.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (claimedMission_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ClaimedMission);
      }
      if (nextMission_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(NextMission);
      }
      if (currencyInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(CurrencyInfo);
      }
      if (ReceivedGold != 0L) {
        output.WriteRawTag(40);
        // Written as a plain varint, so a negative gold amount takes ten bytes.
        output.WriteInt64(ReceivedGold);
      }
    }

    /// <summary>
    /// Has to test exactly the same fields and conditions as WriteTo, because this size becomes the
    /// length prefix when the message is nested; each leading 1 is the one-byte tag, enough for
    /// field numbers up to 15.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // The enum goes out as a varint of its int value; for example result 3 costs one byte, so
        // this adds 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (claimedMission_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClaimedMission);
      }
      if (nextMission_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NextMission);
      }
      if (currencyInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyInfo);
      }
      if (ReceivedGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReceivedGold);
      }
      return size;
    }

    /// <summary>
    /// Scalars are copied only when the other side is nonzero, so a merge cannot reset a value to
    /// 0; nested messages are merged field by field rather than replaced, and a null argument
    /// changes nothing.
    /// </summary>
    public void MergeFrom(ClaimCydazoMissionBonusResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.claimedMission_ != null) {
        // A fresh empty child is made before merging so this instance owns its own object instead
        // of pointing at the other's.
        if (claimedMission_ == null) {
          claimedMission_ = new global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo();
        }
        ClaimedMission.MergeFrom(other.ClaimedMission);
      }
      if (other.nextMission_ != null) {
        if (nextMission_ == null) {
          nextMission_ = new global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo();
        }
        NextMission.MergeFrom(other.NextMission);
      }
      if (other.currencyInfo_ != null) {
        if (currencyInfo_ == null) {
          currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply();
        }
        CurrencyInfo.MergeFrom(other.CurrencyInfo);
      }
      if (other.ReceivedGold != 0L) {
        ReceivedGold = other.ReceivedGold;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input; tags not listed are skipped with
    /// SkipLastField, so unknown fields are passed over and dropped instead of failing.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated occurrence overwrites the earlier one (last one wins); the cast keeps
            // numeric values the enum does not name.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode) input.ReadEnum();
            break;
          }
          case 18: {
            // If the same message field shows up more than once, later data merges into the
            // existing child, in line with protobuf rules.
            if (claimedMission_ == null) {
              claimedMission_ = new global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo();
            }
            input.ReadMessage(claimedMission_);
            break;
          }
          case 26: {
            if (nextMission_ == null) {
              nextMission_ = new global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo();
            }
            input.ReadMessage(nextMission_);
            break;
          }
          case 34: {
            if (currencyInfo_ == null) {
              currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply();
            }
            input.ReadMessage(currencyInfo_);
            break;
          }
          case 40: {
            ReceivedGold = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request listing mission ids to claim at once, held in one repeated int32 field.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClaimMultiCydazoMissionBonusRequest : pb::IMessage<ClaimMultiCydazoMissionBonusRequest> {
    private static readonly pb::MessageParser<ClaimMultiCydazoMissionBonusRequest> _parser = new pb::MessageParser<ClaimMultiCydazoMissionBonusRequest>(() => new ClaimMultiCydazoMissionBonusRequest());

    public static pb::MessageParser<ClaimMultiCydazoMissionBonusRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[155]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClaimMultiCydazoMissionBonusRequest() {
    }

    public ClaimMultiCydazoMissionBonusRequest(ClaimMultiCydazoMissionBonusRequest other) : this() {
      // The list is cloned, and since it holds ints the copy is fully independent.
      ids_ = other.ids_.Clone();
    }

    public ClaimMultiCydazoMissionBonusRequest Clone() {
      return new ClaimMultiCydazoMissionBonusRequest(this);
    }

    /// <summary>Field number for the "ids" field.</summary>
    public const int IdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so the ids are written packed: one tag, one length, then
    /// the varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_ids_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Read-only and without a setter: callers change the list's contents, they do not swap the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<int> ids_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> Ids {
      get { return ids_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ClaimMultiCydazoMissionBonusRequest);
    }

    public bool Equals(ClaimMultiCydazoMissionBonusRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField compares element by element in order, so the same ids in another order are
      // unequal.
      if(!ids_.Equals(other.ids_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty.
      hash ^= ids_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list. For ids [1, 300] it writes tag 10, length 3, one byte
      // for 1 and two for 300, five bytes in all, which CalculateSize also returns.
      ids_.WriteTo(output, _repeated_ids_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += ids_.CalculateSize(_repeated_ids_codec);
      return size;
    }

    public void MergeFrom(ClaimMultiCydazoMissionBonusRequest other) {
      if (other == null) {
        return;
      }
      // Appends the other list's ids after this one's, keeping duplicates.
      ids_.Add(other.ids_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts the packed form (10) and the unpacked form (8, field 1 as a varint), since
          // AddEntriesFrom reads either.
          case 10:
          case 8: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Response to a batch claim: repeated result codes, ids, claimed and next missions, plus one
  /// gold total and an optional currency reply.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClaimMultiCydazoMissionBonusResponse : pb::IMessage<ClaimMultiCydazoMissionBonusResponse> {
    private static readonly pb::MessageParser<ClaimMultiCydazoMissionBonusResponse> _parser = new pb::MessageParser<ClaimMultiCydazoMissionBonusResponse>(() => new ClaimMultiCydazoMissionBonusResponse());

    public static pb::MessageParser<ClaimMultiCydazoMissionBonusResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[156]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClaimMultiCydazoMissionBonusResponse() {
    }

    public ClaimMultiCydazoMissionBonusResponse(ClaimMultiCydazoMissionBonusResponse other) : this() {
      // Each list is replaced with a clone of the other's, and the currency reply is cloned when
      // present.
      result_ = other.result_.Clone();
      ids_ = other.ids_.Clone();
      claimedMissions_ = other.claimedMissions_.Clone();
      nextMissions_ = other.nextMissions_.Clone();
      receivedGold_ = other.receivedGold_;
      CurrencyInfo = other.currencyInfo_ != null ? other.CurrencyInfo.Clone() : null;
    }

    public ClaimMultiCydazoMissionBonusResponse Clone() {
      return new ClaimMultiCydazoMissionBonusResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Packed enum codec on tag 10; the two lambdas turn the enum into its int for writing and back
    /// when reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode> _repeated_result_codec
        = pb::FieldCodec.ForEnum(10, x => (int) x, x => (global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode) x);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode> result_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.eClaimCydazoMissionBonusRetCode> Result {
      get { return result_; }
    }

    /// <summary>Field number for the "ids" field.</summary>
    public const int IdsFieldNumber = 2;
    private static readonly pb::FieldCodec<int> _repeated_ids_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> ids_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> Ids {
      get { return ids_; }
    }

    /// <summary>Field number for the "claimedMissions" field.</summary>
    public const int ClaimedMissionsFieldNumber = 3;
    /// <summary>
    /// Message elements are never packed: each element gets its own tag 26 and length prefix,
    /// decoded with CydazoMissionInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> _repeated_claimedMissions_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> claimedMissions_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> ClaimedMissions {
      get { return claimedMissions_; }
    }

    /// <summary>Field number for the "nextMissions" field.</summary>
    public const int NextMissionsFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> _repeated_nextMissions_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> nextMissions_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> NextMissions {
      get { return nextMissions_; }
    }

    /// <summary>Field number for the "receivedGold" field.</summary>
    public const int ReceivedGoldFieldNumber = 5;
    private long receivedGold_;
    public long ReceivedGold {
      get { return receivedGold_; }
      set {
        receivedGold_ = value;
      }
    }

    /// <summary>Field number for the "currencyInfo" field.</summary>
    public const int CurrencyInfoFieldNumber = 6;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply currencyInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply CurrencyInfo {
      get { return currencyInfo_; }
      set {
        currencyInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ClaimMultiCydazoMissionBonusResponse);
    }

    public bool Equals(ClaimMultiCydazoMissionBonusResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four lists are compared in order before the scalar and the nested reply.
      if(!result_.Equals(other.result_)) return false;
      if(!ids_.Equals(other.ids_)) return false;
      if(!claimedMissions_.Equals(other.claimedMissions_)) return false;
      if(!nextMissions_.Equals(other.nextMissions_)) return false;
      if (ReceivedGold != other.ReceivedGold) return false;
      if (!object.Equals(CurrencyInfo, other.CurrencyInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // List hashes are always mixed in; only gold and the currency reply are skipped when unset.
      hash ^= result_.GetHashCode();
      hash ^= ids_.GetHashCode();
      hash ^= claimedMissions_.GetHashCode();
      hash ^= nextMissions_.GetHashCode();
      if (ReceivedGold != 0L) hash ^= ReceivedGold.GetHashCode();
      if (currencyInfo_ != null) hash ^= CurrencyInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Written in field-number order: the four lists, then gold under tag 40 (5&lt;&lt;3|0), then
    /// the currency reply under tag 50 (6&lt;&lt;3|2).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      result_.WriteTo(output, _repeated_result_codec);
      ids_.WriteTo(output, _repeated_ids_codec);
      claimedMissions_.WriteTo(output, _repeated_claimedMissions_codec);
      nextMissions_.WriteTo(output, _repeated_nextMissions_codec);
      if (ReceivedGold != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(ReceivedGold);
      }
      if (currencyInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(CurrencyInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Each list's size already counts its tags and, for packed lists, its length prefix; an
      // empty list adds 0.
      size += result_.CalculateSize(_repeated_result_codec);
      size += ids_.CalculateSize(_repeated_ids_codec);
      size += claimedMissions_.CalculateSize(_repeated_claimedMissions_codec);
      size += nextMissions_.CalculateSize(_repeated_nextMissions_codec);
      if (ReceivedGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ReceivedGold);
      }
      if (currencyInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyInfo);
      }
      return size;
    }

    public void MergeFrom(ClaimMultiCydazoMissionBonusResponse other) {
      if (other == null) {
        return;
      }
      // Lists are appended rather than replaced, gold is overwritten only when the other's is
      // nonzero, and the currency reply is merged.
      result_.Add(other.result_);
      ids_.Add(other.ids_);
      claimedMissions_.Add(other.claimedMissions_);
      nextMissions_.Add(other.nextMissions_);
      if (other.ReceivedGold != 0L) {
        ReceivedGold = other.ReceivedGold;
      }
      if (other.currencyInfo_ != null) {
        if (currencyInfo_ == null) {
          currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply();
        }
        CurrencyInfo.MergeFrom(other.CurrencyInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Result codes may arrive packed (10) or one by one as varints (8).
          case 10:
          case 8: {
            result_.AddEntriesFrom(input, _repeated_result_codec);
            break;
          }
          // Ids likewise come packed under 18 or unpacked under 16, which is 2<<3|0.
          case 18:
          case 16: {
            ids_.AddEntriesFrom(input, _repeated_ids_codec);
            break;
          }
          // Each tag-26 record adds one mission element to the end of the list.
          case 26: {
            claimedMissions_.AddEntriesFrom(input, _repeated_claimedMissions_codec);
            break;
          }
          case 34: {
            nextMissions_.AddEntriesFrom(input, _repeated_nextMissions_codec);
            break;
          }
          // A later gold value replaces an earlier one.
          case 40: {
            ReceivedGold = input.ReadInt64();
            break;
          }
          case 50: {
            if (currencyInfo_ == null) {
              currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply();
            }
            input.ReadMessage(currencyInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Notification carrying one optional mission message in field number 2, so its tag is 18.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NewCydazoMissionNotification : pb::IMessage<NewCydazoMissionNotification> {
    private static readonly pb::MessageParser<NewCydazoMissionNotification> _parser = new pb::MessageParser<NewCydazoMissionNotification>(() => new NewCydazoMissionNotification());

    public static pb::MessageParser<NewCydazoMissionNotification> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[157]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NewCydazoMissionNotification() {
    }

    public NewCydazoMissionNotification(NewCydazoMissionNotification other) : this() {
      // A null mission stays null; otherwise the copy gets its own clone.
      NewMission = other.newMission_ != null ? other.NewMission.Clone() : null;
    }

    public NewCydazoMissionNotification Clone() {
      return new NewCydazoMissionNotification(this);
    }

    /// <summary>Field number for the "newMission" field.</summary>
    public const int NewMissionFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo newMission_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo NewMission {
      get { return newMission_; }
      set {
        newMission_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NewCydazoMissionNotification);
    }

    public bool Equals(NewCydazoMissionNotification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(NewMission, other.NewMission)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With no mission set the hash stays 1.
      if (newMission_ != null) hash ^= NewMission.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (newMission_ != null) {
        // Tag 18 is 2<<3|2, field 2 as a length-delimited message.
        output.WriteRawTag(18);
        output.WriteMessage(NewMission);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (newMission_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewMission);
      }
      return size;
    }

    public void MergeFrom(NewCydazoMissionNotification other) {
      if (other == null) {
        return;
      }
      // Merges into an existing mission, or into a newly made one, instead of taking the other's
      // reference.
      if (other.newMission_ != null) {
        if (newMission_ == null) {
          newMission_ = new global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo();
        }
        NewMission.MergeFrom(other.NewMission);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Any other tag, field 1 included, goes to the default branch and is skipped.
          case 18: {
            if (newMission_ == null) {
              newMission_ = new global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo();
            }
            input.ReadMessage(newMission_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with no fields: all instances are equal, hash to 1 and serialize to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GetCompleteCydazoMissionCountRequest : pb::IMessage<GetCompleteCydazoMissionCountRequest> {
    private static readonly pb::MessageParser<GetCompleteCydazoMissionCountRequest> _parser = new pb::MessageParser<GetCompleteCydazoMissionCountRequest>(() => new GetCompleteCydazoMissionCountRequest());

    public static pb::MessageParser<GetCompleteCydazoMissionCountRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[158]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetCompleteCydazoMissionCountRequest() {
    }

    public GetCompleteCydazoMissionCountRequest(GetCompleteCydazoMissionCountRequest other) : this() {
    }

    public GetCompleteCydazoMissionCountRequest Clone() {
      return new GetCompleteCydazoMissionCountRequest(this);
    }


    public override bool Equals(object other) {
      return Equals(other as GetCompleteCydazoMissionCountRequest);
    }

    public bool Equals(GetCompleteCydazoMissionCountRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Having no fields, any two non-null instances are equal.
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
    /// Writes nothing; the encoded form is an empty byte sequence.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(GetCompleteCydazoMissionCountRequest other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag is skipped, yet the loop still reads input to its end, so extra fields do not
    /// cause a failure.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
