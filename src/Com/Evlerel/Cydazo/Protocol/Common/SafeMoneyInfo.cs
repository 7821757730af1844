/*
 * Defines a protobuf message holding a 64-bit SafeMoney balance, four int counters, a
 * CurrentSafeType pack value and three lists of nested messages, along with those nested message
 * types and the enum they share. Every message class follows one pattern. Values live in private
 * backing fields. WriteTo and CalculateSize handle only non-default scalars plus every list entry,
 * and MergeFrom(CodedInputStream) consumes tag/value pairs until ReadTag returns 0. CalculateSize
 * has to agree byte for byte with WriteTo, because embedded messages are length-prefixed with the
 * size it reports. Clone gives independent lists, while MergeFrom(other) overwrites only
 * non-default scalars and appends list entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SafeMoneyInfo : pb::IMessage<SafeMoneyInfo> {
    /// <summary>
    /// One parser is shared by every caller. Its factory returns a fresh empty SafeMoneyInfo for
    /// each parse, and the parse then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SafeMoneyInfo> _parser = new pb::MessageParser<SafeMoneyInfo>(() => new SafeMoneyInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SafeMoneyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33 selects this message from the file descriptor's message list. It has to keep
      // matching this type's position there, or reflection and JSON formatting would describe a
      // different message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2 = 58), so each denomination entry goes
    /// out as its own length-prefixed embedded message. WriteTo, CalculateSize and the read switch
    /// all use this same codec, which keeps the tag and the parser in step.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.SafeMoneyDenomination> _repeated_denominationItems_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.SafeMoneyDenomination.Parser);
    /// <summary>
    /// Tag 66 = 8 &lt;&lt; 3 | 2, one length-prefixed Product per UpgradeItems entry, read back
    /// with Product.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.Product> _repeated_upgradeItems_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.Product.Parser);
    /// <summary>
    /// Tag 74 = 9 &lt;&lt; 3 | 2, one length-prefixed DefaultGrade per DefaultGrades entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.DefaultGrade> _repeated_defaultGrades_codec
        = pb::FieldCodec.ForMessage(74, global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.DefaultGrade.Parser);
    /// <summary>
    /// The lists are readonly and exposed only through getters, so callers change their contents in
    /// place. They are never null, and an empty list adds nothing to the output or to the size.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.SafeMoneyDenomination> denominationItems_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.SafeMoneyDenomination>();
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.Product> upgradeItems_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.Product>();
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.DefaultGrade> defaultGrades_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.DefaultGrade>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SafeMoneyInfo() {
    }

    /// <summary>
    /// Copies the scalars and the enum by value and the lists through Clone. Adding to or removing
    /// from the copy's lists therefore leaves the source's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SafeMoneyInfo(SafeMoneyInfo other) : this() {
      safeMoney_ = other.safeMoney_;
      todayMaxCount_ = other.todayMaxCount_;
      todayUseCount_ = other.todayUseCount_;
      depositUse_ = other.depositUse_;
      withdrawUse_ = other.withdrawUse_;
      currentSafeType_ = other.currentSafeType_;
      denominationItems_ = other.denominationItems_.Clone();
      upgradeItems_ = other.upgradeItems_.Clone();
      defaultGrades_ = other.defaultGrades_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SafeMoneyInfo Clone() {
      return new SafeMoneyInfo(this);
    }

    /// <summary>Field number for the "SafeMoney" field.</summary>
    public const int SafeMoneyFieldNumber = 1;
    /// <summary>
    /// Zero means both the default and "absent". A SafeMoney of 0 is never written, so after a
    /// round trip it cannot be told apart from a field that was never set.
    /// </summary>
    private long safeMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SafeMoney {
      get { return safeMoney_; }
      set {
        safeMoney_ = value;
      }
    }

    /// <summary>Field number for the "TodayMaxCount" field.</summary>
    public const int TodayMaxCountFieldNumber = 2;
    private int todayMaxCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TodayMaxCount {
      get { return todayMaxCount_; }
      set {
        todayMaxCount_ = value;
      }
    }

    /// <summary>Field number for the "TodayUseCount" field.</summary>
    public const int TodayUseCountFieldNumber = 3;
    private int todayUseCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TodayUseCount {
      get { return todayUseCount_; }
      set {
        todayUseCount_ = value;
      }
    }

    /// <summary>Field number for the "DepositUse" field.</summary>
    public const int DepositUseFieldNumber = 4;
    private int depositUse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DepositUse {
      get { return depositUse_; }
      set {
        depositUse_ = value;
      }
    }

    /// <summary>Field number for the "WithdrawUse" field.</summary>
    public const int WithdrawUseFieldNumber = 5;
    private int withdrawUse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WithdrawUse {
      get { return withdrawUse_; }
      set {
        withdrawUse_ = value;
      }
    }

    /// <summary>Field number for the "CurrentSafeType" field.</summary>
    public const int CurrentSafeTypeFieldNumber = 6;
    /// <summary>
    /// Starts at Undefined (0), the enum default. Like the numeric fields, it is left off the wire
    /// while it holds 0.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType currentSafeType_ = global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType CurrentSafeType {
      get { return currentSafeType_; }
      set {
        currentSafeType_ = value;
      }
    }

    /// <summary>Field number for the "DenominationItems" field.</summary>
    public const int DenominationItemsFieldNumber = 7;
    /// <summary>
    /// Returns the live list rather than a copy; there is no setter, so replacing contents means
    /// Clear plus Add.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.SafeMoneyDenomination> DenominationItems {
      get { return denominationItems_; }
    }

    /// <summary>Field number for the "UpgradeItems" field.</summary>
    public const int UpgradeItemsFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.Product> UpgradeItems {
      get { return upgradeItems_; }
    }

    /// <summary>Field number for the "DefaultGrades" field.</summary>
    public const int DefaultGradesFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.DefaultGrade> DefaultGrades {
      get { return defaultGrades_; }
    }

    /// <summary>
    /// Casts and routes to the typed overload. Any argument that is not a SafeMoneyInfo becomes
    /// null and gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SafeMoneyInfo);
    }

    /// <summary>
    /// Compares by value over all nine fields. The lists compare count and elements in order, so
    /// the same entries in a different order make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SafeMoneyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SafeMoney != other.SafeMoney) return false;
      if (TodayMaxCount != other.TodayMaxCount) return false;
      if (TodayUseCount != other.TodayUseCount) return false;
      if (DepositUse != other.DepositUse) return false;
      if (WithdrawUse != other.WithdrawUse) return false;
      if (CurrentSafeType != other.CurrentSafeType) return false;
      if(!denominationItems_.Equals(other.denominationItems_)) return false;
      if(!upgradeItems_.Equals(other.upgradeItems_)) return false;
      if(!defaultGrades_.Equals(other.defaultGrades_)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1, XORs in the hash of each non-default scalar, then XORs in all three list
    /// hashes. Default fields add nothing, consistent with Equals, so equal messages hash alike.
    /// Changing a field after the message is used as a dictionary key changes its hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SafeMoney != 0L) hash ^= SafeMoney.GetHashCode();
      if (TodayMaxCount != 0) hash ^= TodayMaxCount.GetHashCode();
      if (TodayUseCount != 0) hash ^= TodayUseCount.GetHashCode();
      if (DepositUse != 0) hash ^= DepositUse.GetHashCode();
      if (WithdrawUse != 0) hash ^= WithdrawUse.GetHashCode();
      if (CurrentSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) hash ^= CurrentSafeType.GetHashCode();
      hash ^= denominationItems_.GetHashCode();
      hash ^= upgradeItems_.GetHashCode();
      hash ^= defaultGrades_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter, meant for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field number. Each scalar is a one-byte tag followed by a varint.
    /// For example, SafeMoney = 300 emits tag 8 (1 &lt;&lt; 3 | 0) and then the two bytes AC 02.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SafeMoney != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(SafeMoney);
      }
      // Int32 values go out as varints, so a negative TodayMaxCount is sign-extended and takes ten
      // bytes.
      if (TodayMaxCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TodayMaxCount);
      }
      if (TodayUseCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TodayUseCount);
      }
      if (DepositUse != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DepositUse);
      }
      if (WithdrawUse != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(WithdrawUse);
      }
      if (CurrentSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
        output.WriteRawTag(48);
        // The enum is written as its int value, so a number that no member names still round-trips
        // unchanged.
        output.WriteEnum((int) CurrentSafeType);
      }
      // Writes each list entry as tag, length and body. Lists come after the scalars because their
      // field numbers are higher.
      denominationItems_.WriteTo(output, _repeated_denominationItems_codec);
      upgradeItems_.WriteTo(output, _repeated_upgradeItems_codec);
      defaultGrades_.WriteTo(output, _repeated_defaultGrades_codec);
    }

    /// <summary>
    /// Has to mirror WriteTo exactly. The leading 1 is the tag byte, and one byte is enough because
    /// every field number here is below 16. SafeMoney = 300 needs a 2-byte varint, so that field
    /// adds 3. A negative TodayMaxCount adds 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SafeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SafeMoney);
      }
      if (TodayMaxCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodayMaxCount);
      }
      if (TodayUseCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodayUseCount);
      }
      if (DepositUse != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DepositUse);
      }
      if (WithdrawUse != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WithdrawUse);
      }
      if (CurrentSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CurrentSafeType);
      }
      size += denominationItems_.CalculateSize(_repeated_denominationItems_codec);
      size += upgradeItems_.CalculateSize(_repeated_upgradeItems_codec);
      size += defaultGrades_.CalculateSize(_repeated_defaultGrades_codec);
      return size;
    }

    /// <summary>
    /// Merges another message into this one. Non-default scalars from other overwrite this
    /// message's values, and default ones leave them alone. For example, if this has TodayUseCount
    /// 4 and other has 0, it stays 4; if other has 2, it becomes 2. A merge can never reset a field
    /// to zero, and a null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SafeMoneyInfo other) {
      if (other == null) {
        return;
      }
      if (other.SafeMoney != 0L) {
        SafeMoney = other.SafeMoney;
      }
      if (other.TodayMaxCount != 0) {
        TodayMaxCount = other.TodayMaxCount;
      }
      if (other.TodayUseCount != 0) {
        TodayUseCount = other.TodayUseCount;
      }
      if (other.DepositUse != 0) {
        DepositUse = other.DepositUse;
      }
      if (other.WithdrawUse != 0) {
        WithdrawUse = other.WithdrawUse;
      }
      if (other.CurrentSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
        CurrentSafeType = other.CurrentSafeType;
      }
      // Appends other's entries after this message's own entries, keeping their order. Duplicates
      // are not removed, so merging a message into itself twice would triple each list.
      denominationItems_.Add(other.denominationItems_);
      upgradeItems_.Add(other.upgradeItems_);
      defaultGrades_.Add(other.defaultGrades_);
    }

    /// <summary>
    /// Reads tag/value pairs into this instance, on top of any values it already holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current length-limited
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips any tag not listed, including a known field number that arrives with an
            // unexpected wire type. Skipped data is not kept, so writing the message again drops
            // it.
            input.SkipLastField();
            break;
          case 8: {
            // When a scalar tag appears more than once, each read overwrites the last, so the
            // final occurrence wins.
            SafeMoney = input.ReadInt64();
            break;
          }
          case 16: {
            TodayMaxCount = input.ReadInt32();
            break;
          }
          case 24: {
            TodayUseCount = input.ReadInt32();
            break;
          }
          case 32: {
            DepositUse = input.ReadInt32();
            break;
          }
          case 40: {
            WithdrawUse = input.ReadInt32();
            break;
          }
          case 48: {
            // Assigns the backing field directly. The cast accepts any int, so a value no member
            // names is kept as a number.
            currentSafeType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType) input.ReadEnum();
            break;
          }
          case 58: {
            // Each occurrence of tag 58 carries one length-prefixed entry, which the codec's
            // parser reads and appends.
            denominationItems_.AddEntriesFrom(input, _repeated_denominationItems_codec);
            break;
          }
          case 66: {
            upgradeItems_.AddEntriesFrom(input, _repeated_upgradeItems_codec);
            break;
          }
          case 74: {
            defaultGrades_.AddEntriesFrom(input, _repeated_defaultGrades_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SafeMoneyInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The pack-type enum used by CurrentSafeType and by every nested type's SafeType. Undefined
      /// and None are both 0, so they compare equal, and either one counts as the default that is
      /// never written. PreferredAlias = false makes Undefined the name used when the value is
      /// formatted.
      /// </summary>
      public enum eUpgradePackType {
        [pbr::OriginalName("UNDEFINED")] Undefined = 0,
        [pbr::OriginalName("UNDEFINED", PreferredAlias = false)] None = 0,
        [pbr::OriginalName("FREE")] Free = 1,
        [pbr::OriginalName("SILVER")] Silver = 2,
        [pbr::OriginalName("PREMIUM")] Premium = 3,
      }

      /// <summary>
      /// One DenominationItems entry, holding an int Id, a 64-bit GoldValue, a pack type and an int
      /// Order. It follows the outer message's rules, so zero and Undefined fields are left out.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sealed class SafeMoneyDenomination : pb::IMessage<SafeMoneyDenomination> {
        private static readonly pb::MessageParser<SafeMoneyDenomination> _parser = new pb::MessageParser<SafeMoneyDenomination>(() => new SafeMoneyDenomination());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SafeMoneyDenomination> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 has to stay this type's position among the nested messages of the
          // SafeMoneyInfo descriptor.
          get { return global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SafeMoneyDenomination() {
        }

        /// <summary>
        /// All four fields are value types, so the copy shares no state with the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SafeMoneyDenomination(SafeMoneyDenomination other) : this() {
          id_ = other.id_;
          goldValue_ = other.goldValue_;
          safeType_ = other.safeType_;
          order_ = other.order_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SafeMoneyDenomination Clone() {
          return new SafeMoneyDenomination(this);
        }

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 1;
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "GoldValue" field.</summary>
        public const int GoldValueFieldNumber = 2;
        private long goldValue_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long GoldValue {
          get { return goldValue_; }
          set {
            goldValue_ = value;
          }
        }

        /// <summary>Field number for the "SafeType" field.</summary>
        public const int SafeTypeFieldNumber = 3;
        private global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType safeType_ = global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType SafeType {
          get { return safeType_; }
          set {
            safeType_ = value;
          }
        }

        /// <summary>Field number for the "Order" field.</summary>
        public const int OrderFieldNumber = 4;
        private int order_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Order {
          get { return order_; }
          set {
            order_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SafeMoneyDenomination);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SafeMoneyDenomination other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares field by field, and all four fields must match.
          if (Id != other.Id) return false;
          if (GoldValue != other.GoldValue) return false;
          if (SafeType != other.SafeType) return false;
          if (Order != other.Order) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts from 1 and XORs in only non-default fields, so an all-default entry hashes to
          // 1.
          int hash = 1;
          if (Id != 0) hash ^= Id.GetHashCode();
          if (GoldValue != 0L) hash ^= GoldValue.GetHashCode();
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) hash ^= SafeType.GetHashCode();
          if (Order != 0) hash ^= Order.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0, the varint type. For example,
        /// Order gives 4 &lt;&lt; 3 = 32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Id != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(Id);
          }
          if (GoldValue != 0L) {
            output.WriteRawTag(16);
            output.WriteInt64(GoldValue);
          }
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            output.WriteRawTag(24);
            output.WriteEnum((int) SafeType);
          }
          if (Order != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(Order);
          }
        }

        /// <summary>
        /// Each present field costs one tag byte plus its varint. With Id = 5 and Order = 1 and the
        /// rest at default, the size is 2 + 2 = 4 bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Id != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
          }
          if (GoldValue != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(GoldValue);
          }
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SafeType);
          }
          if (Order != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
          }
          return size;
        }

        /// <summary>
        /// Overwrites only with other's non-default values. When other.Id is 0, this Id is kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SafeMoneyDenomination other) {
          if (other == null) {
            return;
          }
          if (other.Id != 0) {
            Id = other.Id;
          }
          if (other.GoldValue != 0L) {
            GoldValue = other.GoldValue;
          }
          if (other.SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            SafeType = other.SafeType;
          }
          if (other.Order != 0) {
            Order = other.Order;
          }
        }

        /// <summary>
        /// Uses the same read loop as the outer message. When the entry is read from a list, the
        /// loop stops at that entry's length limit rather than at the end of the whole input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                Id = input.ReadInt32();
                break;
              }
              case 16: {
                GoldValue = input.ReadInt64();
                break;
              }
              case 24: {
                // The cast keeps unknown enum numbers, in the same way as the outer
                // CurrentSafeType.
                safeType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType) input.ReadEnum();
                break;
              }
              case 32: {
                Order = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// One UpgradeItems entry, holding an embedded ShopProductInfo and a pack type. Item is a
      /// reference, and null marks it absent, unlike the scalar fields where 0 does.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sealed class Product : pb::IMessage<Product> {
        private static readonly pb::MessageParser<Product> _parser = new pb::MessageParser<Product>(() => new Product());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Product> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Product() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Product(Product other) : this() {
          // Clones Item when one is present, so the copy's Item is a separate instance. The null
          // test reads the backing field, and null stays null.
          Item = other.item_ != null ? other.Item.Clone() : null;
          safeType_ = other.safeType_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Product Clone() {
          return new Product(this);
        }

        /// <summary>Field number for the "Item" field.</summary>
        public const int ItemFieldNumber = 1;
        /// <summary>
        /// Null means absent: nothing is written, counted in the size, or hashed for it.
        /// </summary>
        private global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo item_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo Item {
          get { return item_; }
          set {
            item_ = value;
          }
        }

        /// <summary>Field number for the "SafeType" field.</summary>
        public const int SafeTypeFieldNumber = 2;
        private global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType safeType_ = global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType SafeType {
          get { return safeType_; }
          set {
            safeType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Product);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Product other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals handles null on either side. Both null counts as equal and one null as
          // unequal; otherwise ShopProductInfo's own Equals decides.
          if (!object.Equals(Item, other.Item)) return false;
          if (SafeType != other.SafeType) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Hashes Item only when it is set, matching WriteTo's rule that a null Item is absent.
          if (item_ != null) hash ^= Item.GetHashCode();
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) hash ^= SafeType.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so Item is written with a length
        /// prefix. Tag 16 is field 2, written as a varint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (item_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Item);
          }
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            output.WriteRawTag(16);
            output.WriteEnum((int) SafeType);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (item_ != null) {
            // ComputeMessageSize counts the length prefix along with the embedded bytes; the added
            // 1 is the tag.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
          }
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SafeType);
          }
          return size;
        }

        /// <summary>
        /// Merges Item recursively instead of replacing it. If this has no Item, an empty one is
        /// created first, and then other.Item's non-default fields are merged into it. other.Item
        /// itself is never stored here, so the two objects stay separate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Product other) {
          if (other == null) {
            return;
          }
          if (other.item_ != null) {
            if (item_ == null) {
              item_ = new global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo();
            }
            Item.MergeFrom(other.Item);
          }
          if (other.SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            SafeType = other.SafeType;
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
                // Reuses an existing Item. If field 1 arrives more than once, the occurrences
                // merge into one ShopProductInfo rather than the last one replacing the others.
                if (item_ == null) {
                  item_ = new global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo();
                }
                input.ReadMessage(item_);
                break;
              }
              case 16: {
                safeType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType) input.ReadEnum();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// One DefaultGrades entry, holding a pack type with a 64-bit BalanceGoldAllow and int
      /// Duration, TransactionAllow, TransactionFee and MaintainFee values.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public sealed class DefaultGrade : pb::IMessage<DefaultGrade> {
        private static readonly pb::MessageParser<DefaultGrade> _parser = new pb::MessageParser<DefaultGrade>(() => new DefaultGrade());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DefaultGrade> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultGrade() {
        }

        /// <summary>
        /// All six fields are value types, so the copy is fully independent of the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultGrade(DefaultGrade other) : this() {
          safeType_ = other.safeType_;
          balanceGoldAllow_ = other.balanceGoldAllow_;
          duration_ = other.duration_;
          transactionAllow_ = other.transactionAllow_;
          transactionFee_ = other.transactionFee_;
          maintainFee_ = other.maintainFee_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DefaultGrade Clone() {
          return new DefaultGrade(this);
        }

        /// <summary>Field number for the "SafeType" field.</summary>
        public const int SafeTypeFieldNumber = 1;
        private global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType safeType_ = global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType SafeType {
          get { return safeType_; }
          set {
            safeType_ = value;
          }
        }

        /// <summary>Field number for the "BalanceGoldAllow" field.</summary>
        public const int BalanceGoldAllowFieldNumber = 2;
        private long balanceGoldAllow_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long BalanceGoldAllow {
          get { return balanceGoldAllow_; }
          set {
            balanceGoldAllow_ = value;
          }
        }

        /// <summary>Field number for the "Duration" field.</summary>
        public const int DurationFieldNumber = 3;
        private int duration_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Duration {
          get { return duration_; }
          set {
            duration_ = value;
          }
        }

        /// <summary>Field number for the "TransactionAllow" field.</summary>
        public const int TransactionAllowFieldNumber = 4;
        private int transactionAllow_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TransactionAllow {
          get { return transactionAllow_; }
          set {
            transactionAllow_ = value;
          }
        }

        /// <summary>Field number for the "TransactionFee" field.</summary>
        public const int TransactionFeeFieldNumber = 6;
        /// <summary>
        /// TransactionFee is field 6, so its tag is 6 &lt;&lt; 3 = 48. The wire layout is decided
        /// by field numbers, not by the order of declarations.
        /// </summary>
        private int transactionFee_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TransactionFee {
          get { return transactionFee_; }
          set {
            transactionFee_ = value;
          }
        }

        /// <summary>Field number for the "MaintainFee" field.</summary>
        public const int MaintainFeeFieldNumber = 7;
        private int maintainFee_;
        /// <summary>
        /// MaintainFee is field 7, so its tag is 56. Changing a number means updating WriteTo,
        /// CalculateSize and the read switch together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int MaintainFee {
          get { return maintainFee_; }
          set {
            maintainFee_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DefaultGrade);
        }

        /// <summary>
        /// Compares all six fields in turn and returns false at the first difference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DefaultGrade other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (SafeType != other.SafeType) return false;
          if (BalanceGoldAllow != other.BalanceGoldAllow) return false;
          if (Duration != other.Duration) return false;
          if (TransactionAllow != other.TransactionAllow) return false;
          if (TransactionFee != other.TransactionFee) return false;
          if (MaintainFee != other.MaintainFee) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts from 1 and XORs in each non-default field, following the same rule as the other
          // message types.
          int hash = 1;
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) hash ^= SafeType.GetHashCode();
          if (BalanceGoldAllow != 0L) hash ^= BalanceGoldAllow.GetHashCode();
          if (Duration != 0) hash ^= Duration.GetHashCode();
          if (TransactionAllow != 0) hash ^= TransactionAllow.GetHashCode();
          if (TransactionFee != 0) hash ^= TransactionFee.GetHashCode();
          if (MaintainFee != 0) hash ^= MaintainFee.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes tags 8, 16, 24, 32, 48 and 56 in ascending order. A zero-valued field writes
        /// nothing, so an all-default grade is zero bytes long.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            output.WriteRawTag(8);
            output.WriteEnum((int) SafeType);
          }
          if (BalanceGoldAllow != 0L) {
            output.WriteRawTag(16);
            output.WriteInt64(BalanceGoldAllow);
          }
          if (Duration != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Duration);
          }
          if (TransactionAllow != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(TransactionAllow);
          }
          if (TransactionFee != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(TransactionFee);
          }
          if (MaintainFee != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(MaintainFee);
          }
        }

        /// <summary>
        /// Mirrors WriteTo, at one tag byte per present field. For example, Duration = 30 adds 2,
        /// and a negative TransactionFee adds 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SafeType);
          }
          if (BalanceGoldAllow != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(BalanceGoldAllow);
          }
          if (Duration != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
          }
          if (TransactionAllow != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransactionAllow);
          }
          if (TransactionFee != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TransactionFee);
          }
          if (MaintainFee != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaintainFee);
          }
          return size;
        }

        /// <summary>
        /// Overwrites only with other's non-default values. For example, other.MaintainFee = 0
        /// leaves this MaintainFee unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DefaultGrade other) {
          if (other == null) {
            return;
          }
          if (other.SafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.Undefined) {
            SafeType = other.SafeType;
          }
          if (other.BalanceGoldAllow != 0L) {
            BalanceGoldAllow = other.BalanceGoldAllow;
          }
          if (other.Duration != 0) {
            Duration = other.Duration;
          }
          if (other.TransactionAllow != 0) {
            TransactionAllow = other.TransactionAllow;
          }
          if (other.TransactionFee != 0) {
            TransactionFee = other.TransactionFee;
          }
          if (other.MaintainFee != 0) {
            MaintainFee = other.MaintainFee;
          }
        }

        /// <summary>
        /// Reads until the entry's length limit is reached or the input ends. A tag of 40 (field 5)
        /// matches no case here and is skipped by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                safeType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType) input.ReadEnum();
                break;
              }
              case 16: {
                BalanceGoldAllow = input.ReadInt64();
                break;
              }
              case 24: {
                Duration = input.ReadInt32();
                break;
              }
              case 32: {
                TransactionAllow = input.ReadInt32();
                break;
              }
              // Tag 48 reads field 6 into TransactionFee. The last occurrence wins if the tag
              // repeats.
              case 48: {
                TransactionFee = input.ReadInt32();
                break;
              }
              case 56: {
                MaintainFee = input.ReadInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
