/*
 * Builds the file descriptor for a group of reply messages and defines EventInfoReply, whose
 * single field wraps an EventInfo message. The descriptor's static constructor passes
 * CydazoCommonProtoReflection.Descriptor as a dependency, so touching this descriptor first
 * initializes that one. EventInfoReply treats a null EventInfo as an absent field: null is skipped
 * when writing, sizing and hashing. When merging or parsing, an EventInfo is created on demand, so
 * nested data from several sources merges into one object instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>Holder for reflection information generated from CydazoUnifiedProto.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CydazoUnifiedProtoReflection {

    #region Descriptor
    /// <summary>File descriptor for CydazoUnifiedProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The type list registers eight CLR types in the order of the schema's messages. Each
    /// message's Descriptor reads MessageTypes by that index, so EventInfoReply relies on being
    /// entry 0.
    /// </summary>
    static CydazoUnifiedProtoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhPbmdhbWVVbmlmaWVkUHJvdG8ucHJvdG8SIWNvbS5uaG5lbnQub25nYW1l",
            "LnByb3RvY29sLmNvbW1vbhoXT25nYW1lQ29tbW9uUHJvdG8ucHJvdG8iUgoO",
            "RXZlbnRJbmZvUmVwbHkSQAoKZXZlbnRfaW5mbxgBIAEoCzIsLmNvbS5uaG5l",
            "bnQub25nYW1lLnByb3RvY29sLmNvbW1vbi5FdmVudEluZm8icgoUUHJvZHVj",
            "dExpc3RJbmZvUmVwbHkSRwoLcHJvZHVjdExpc3QYASADKAsyMi5jb20ubmhu",
            "ZW50Lm9uZ2FtZS5wcm90b2NvbC5jb21tb24uU2hvcFByb2R1Y3RJbmZvEhEK",
            "CXNob3BfdHlwZRgCIAEoBSJUChJJbnZlbkl0ZW1JbmZvUmVwbHkSPgoJaXRl",
            "bV9pbmZvGAEgAygLMisuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29t",
            "bW9uLkl0ZW1JbmZvIkIKDU1haWxJbmZvUmVwbHkSFgoObmV3X21haWxfY291",
            "bnQYASABKAUSGQoRbmV3X2dpZnRib3hfY291bnQYAiABKAUiLQoUR29sZEJ1",
            "eUljb25JbmZvUmVwbHkSFQoNc2hvd19zbXNfZ29sZBgBIAEoCCJoChVVc2Vy",
            "Q3VycmVuY3lJbmZvUmVwbHkSTwoSdXNlcl9jdXJyZW5jeV9pbmZvGAEgASgL",
            "MjMuY29tLm5obmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLlVzZXJDdXJy",
            "ZW5jeUluZm8iewoQR29sZEJveEluZm9SZXBseRIMCgRnb2xkGAEgASgDEhAK",
            "CG1heF9nb2xkGAIgASgDEkcKC3Byb2R1Y3RMaXN0GAMgAygLMjIuY29tLm5o",
            "bmVudC5vbmdhbWUucHJvdG9jb2wuY29tbW9uLlNob3BQcm9kdWN0SW5mbyIy",
            "ChJCb251c0Jhc2VMZXZlbEluZm8SHAoUaGFzX2JvbnVzX2Jhc2VfbGV2ZWwY",
            "ASABKAhiBnByb3RvMw=="));
      // Passing the common descriptor lets the schema resolve references to message types declared
      // there, such as the EventInfo type of EventInfoReply.EventInfo.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.EventInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.EventInfoReply.Parser, new[]{ "EventInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.ProductListInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.ProductListInfoReply.Parser, new[]{ "ProductList", "ShopType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.InvenItemInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.InvenItemInfoReply.Parser, new[]{ "ItemInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.MailInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.MailInfoReply.Parser, new[]{ "NewMailCount", "NewGiftboxCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.GoldBuyIconInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.GoldBuyIconInfoReply.Parser, new[]{ "ShowSmsGold" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfoReply.Parser, new[]{ "UserCurrencyInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.GoldBoxInfoReply), global::Com.Evlerel.Cydazo.Protocol.Common.GoldBoxInfoReply.Parser, new[]{ "Gold", "MaxGold", "ProductList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.BonusBaseLevelInfo), global::Com.Evlerel.Cydazo.Protocol.Common.BonusBaseLevelInfo.Parser, new[]{ "HasBonusBaseLevel" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 이벤트 정보 응답
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EventInfoReply : pb::IMessage<EventInfoReply> {
    private static readonly pb::MessageParser<EventInfoReply> _parser = new pb::MessageParser<EventInfoReply>(() => new EventInfoReply());
    public static pb::MessageParser<EventInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EventInfoReply() {
    }

    /// <summary>
    /// Makes a deep copy: the nested EventInfo is cloned rather than shared, so editing the copy's
    /// EventInfo leaves the source alone. A null stays null.
    /// </summary>
    public EventInfoReply(EventInfoReply other) : this() {
      EventInfo = other.eventInfo_ != null ? other.EventInfo.Clone() : null;
    }

    public EventInfoReply Clone() {
      return new EventInfoReply(this);
    }

    /// <summary>Field number for the "event_info" field.</summary>
    public const int EventInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The setter accepts null, which clears the field.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.EventInfo eventInfo_;
    /// <summary>
    /// 이벤트 정보
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.EventInfo EventInfo {
      get { return eventInfo_; }
      set {
        eventInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EventInfoReply);
    }

    public bool Equals(EventInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and otherwise delegates to EventInfo's own Equals,
      // so the comparison is by content, not by reference.
      if (!object.Equals(EventInfo, other.EventInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (eventInfo_ != null) hash ^= EventInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type. WriteMessage writes the nested
    /// message's length as a varint before its bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (eventInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(EventInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (eventInfo_ != null) {
        // ComputeMessageSize includes that length prefix, so a 300-byte nested message costs 1 + 2
        // + 300 = 303.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EventInfo);
      }
      return size;
    }

    public void MergeFrom(EventInfoReply other) {
      if (other == null) {
        return;
      }
      // Merges into the existing EventInfo instead of replacing it, creating an empty one first if
      // needed. Fields already set here that other's EventInfo leaves unset therefore survive.
      if (other.eventInfo_ != null) {
        if (eventInfo_ == null) {
          eventInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.EventInfo();
        }
        EventInfo.MergeFrom(other.EventInfo);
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
            // If field 1 appears more than once in the stream, each occurrence is merged into the
            // same EventInfo, as protobuf requires for embedded messages, rather than the last one
            // replacing the earlier ones.
            if (eventInfo_ == null) {
              eventInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.EventInfo();
            }
            // ReadMessage reads the length prefix and limits parsing to that many bytes, so the
            // nested fields cannot consume the rest of the outer stream.
            input.ReadMessage(eventInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
