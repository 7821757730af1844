/*
 * Defines two messages. TopRankLobbyToC carries a list of LatestWinUserLobby entries, an int rank
 * and a time string, while LobbyUserListToLobby carries an int Size and a string id to exclude.
 * Each class pairs CalculateSize with WriteTo for output and uses MergeFrom(CodedInputStream) for
 * input, reading tags until the stream ends and skipping tags it does not handle. String setters
 * reject null, so Time and ExcludeCydazoId are never null and start as empty strings. Like a zero
 * int, an empty string is never written.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TopRankLobbyToC : pb::IMessage<TopRankLobbyToC>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<TopRankLobbyToC> _parser = new pb::MessageParser<TopRankLobbyToC>(() => new TopRankLobbyToC());
    public static pb::MessageParser<TopRankLobbyToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[149]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2, and each winner is written as its own length-delimited
    /// entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUserLobby> _repeated_winUserList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUserLobby.Parser);
    /// <summary>
    /// The list is readonly and exposed through WinUserList. It is never null, and an empty list
    /// adds no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUserLobby> winUserList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUserLobby>();

    public TopRankLobbyToC() {
    }

    public TopRankLobbyToC(TopRankLobbyToC other) : this() {
      // The list is cloned, while the rank and time are copied directly. Because strings are
      // immutable, sharing the Time string cannot let edits leak between copies.
      winUserList_ = other.winUserList_.Clone();
      yourRank_ = other.yourRank_;
      time_ = other.time_;
    }

    public TopRankLobbyToC Clone() {
      return new TopRankLobbyToC(this);
    }

    /// <summary>Field number for the "winUserList" field.</summary>
    public const int WinUserListFieldNumber = 1;

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUserLobby> WinUserList {
      get { return winUserList_; }
    }

    /// <summary>Field number for the "yourRank" field.</summary>
    public const int YourRankFieldNumber = 2;
    private int yourRank_;
    public int YourRank {
      get { return yourRank_; }
      set {
        yourRank_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    private string time_ = "";
    public string Time {
      get { return time_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so Time is never null and the Length
        // checks below can always read it.
        time_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TopRankLobbyToC);
    }

    public bool Equals(TopRankLobbyToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!winUserList_.Equals(other.winUserList_)) return false;
      if (YourRank != other.YourRank) return false;
      // The string == operator compares ordinally and is case-sensitive.
      if (Time != other.Time) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= winUserList_.GetHashCode();
      if (YourRank != 0) hash ^= YourRank.GetHashCode();
      // An empty Time contributes nothing to the hash, which matches "" being the unset value.
      if (Time.Length != 0) hash ^= Time.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The list is written first, so fields appear on the wire in the order 1, 2, 3.
      winUserList_.WriteTo(output, _repeated_winUserList_codec);
      if (YourRank != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(YourRank);
      }
      if (Time.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Time);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += winUserList_.CalculateSize(_repeated_winUserList_codec);
      if (YourRank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(YourRank);
      }
      if (Time.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a Time of "abc"
        // takes 1 tag byte + 1 length byte + 3 data bytes = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Time);
      }
      return size;
    }

    public void MergeFrom(TopRankLobbyToC other) {
      if (other == null) {
        return;
      }
      // Winners are appended after the existing ones. Time and YourRank are taken only when the
      // values in other are non-empty or non-zero.
      winUserList_.Add(other.winUserList_);
      if (other.YourRank != 0) {
        YourRank = other.YourRank;
      }
      if (other.Time.Length != 0) {
        Time = other.Time;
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
            // Each occurrence of tag 10 adds one winner, parsed from its length-delimited bytes.
            winUserList_.AddEntriesFrom(input, _repeated_winUserList_codec);
            break;
          }
          case 16: {
            YourRank = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes UTF-8, and a later tag 26 replaces an earlier Time.
            Time = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Lobby user list request carrying Size and ExcludeCydazoId. A Size of 0 or an empty id is not
  /// sent, so the receiver cannot tell it from unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LobbyUserListToLobby : pb::IMessage<LobbyUserListToLobby>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<LobbyUserListToLobby> _parser = new pb::MessageParser<LobbyUserListToLobby>(() => new LobbyUserListToLobby());
    public static pb::MessageParser<LobbyUserListToLobby> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[150]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LobbyUserListToLobby() {
    }

    /// <summary>
    /// Both fields are immutable values, so copying them field by field produces a full copy.
    /// </summary>
    public LobbyUserListToLobby(LobbyUserListToLobby other) : this() {
      size_ = other.size_;
      excludeCydazoId_ = other.excludeCydazoId_;
    }

    public LobbyUserListToLobby Clone() {
      return new LobbyUserListToLobby(this);
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 1;
    private int size_;
    public int Size {
      get { return size_; }
      set {
        size_ = value;
      }
    }

    /// <summary>Field number for the "excludeCydazoId" field.</summary>
    public const int ExcludeCydazoIdFieldNumber = 2;
    private string excludeCydazoId_ = "";
    public string ExcludeCydazoId {
      get { return excludeCydazoId_; }
      set {
        // Null is rejected here, so ExcludeCydazoId always has a readable Length.
        excludeCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LobbyUserListToLobby);
    }

    public bool Equals(LobbyUserListToLobby other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Size != other.Size) return false;
      if (ExcludeCydazoId != other.ExcludeCydazoId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Size != 0) hash ^= Size.GetHashCode();
      // Hash starts at 1, so a Size of 7 with no id gives 1 ^ 7 = 6.
      if (ExcludeCydazoId.Length != 0) hash ^= ExcludeCydazoId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Size != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Size);
      }
      if (ExcludeCydazoId.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited).
        output.WriteRawTag(18);
        output.WriteString(ExcludeCydazoId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Size != 0) {
        // A Size of 7 costs 2 bytes and a Size of 200 costs 3, because values above 127 need a
        // second varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
      }
      if (ExcludeCydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExcludeCydazoId);
      }
      return size;
    }

    public void MergeFrom(LobbyUserListToLobby other) {
      if (other == null) {
        return;
      }
      if (other.Size != 0) {
        Size = other.Size;
      }
      // An empty ExcludeCydazoId in other keeps the current value, so merging cannot clear it.
      if (other.ExcludeCydazoId.Length != 0) {
        ExcludeCydazoId = other.ExcludeCydazoId;
      }
    }

    /// <summary>
    /// Tags other than 8 and 18 are skipped and not stored, so they are lost if the message is
    /// serialized again.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 overwrites Size, and a later tag 18 likewise replaces ExcludeCydazoId.
            Size = input.ReadInt32();
            break;
          }
          case 18: {
            ExcludeCydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
