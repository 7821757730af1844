/*
 * Defines two protobuf message types: BlackIpList, which holds a repeated string list in field 1,
 * and Black, which holds a single string Game in field 1. Each type encodes itself through WriteTo
 * and CalculateSize. It decodes or combines data through its two MergeFrom overloads, and copies
 * itself through the copy constructor behind Clone. Neither type keeps fields it does not
 * recognise, so any tag the decoder does not match is skipped and lost if the message is written
 * out again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class BlackIpList : pb::IMessage<BlackIpList>, pb::IMessage, global::System.IEquatable<BlackIpList>, pb::IDeepCloneable<BlackIpList> {
    /// <summary>
    /// The shared parser builds an empty BlackIpList for each parse and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BlackIpList> _parser = new pb::MessageParser<BlackIpList>(() => new BlackIpList());

    public static pb::MessageParser<BlackIpList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the shared reflection list, so the index
      // must stay in step with the order of message types there.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[50]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int IpsFieldNumber = 1;

    private readonly pbc::RepeatedField<string> ips_ = new pbc::RepeatedField<string>();
    private static readonly pb::FieldCodec<string> _repeated_ips_codec
        = pb::FieldCodec.ForString(10);

    public BlackIpList() {
    }

    public BlackIpList(BlackIpList other) : this() {
      // Cloning the list gives the copy its own collection, so adding to one message's Ips does
      // not change the other's.
      ips_ = other.ips_.Clone();
    }

    public BlackIpList Clone() {
      return new BlackIpList(this);
    }

    public pbc::RepeatedField<string> Ips {
      get { return ips_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BlackIpList);
    }

    public bool Equals(BlackIpList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists compare element by element and in order, so the same IPs in a different order
      // make the messages unequal.
      if(!ips_.Equals(other.ips_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Equal lists give equal hashes, which keeps GetHashCode consistent with Equals.
      hash ^= ips_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      ips_.WriteTo(output, _repeated_ips_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += ips_.CalculateSize(_repeated_ips_codec);
      return size;
    }

    public void MergeFrom(BlackIpList other) {
      if (other == null) {
        return;
      }
      // Merging appends and never removes duplicates: merging ["a","b"] into ["a"] leaves three
      // entries.
      ips_.Add(other.ips_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ips_.AddEntriesFrom(input, _repeated_ips_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class Black : pb::IMessage<Black>, pb::IMessage, global::System.IEquatable<Black>, pb::IDeepCloneable<Black> {
    private static readonly pb::MessageParser<Black> _parser = new pb::MessageParser<Black>(() => new Black());

    public static pb::MessageParser<Black> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[51]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int GameFieldNumber = 1;
    private string game_ = "";

    public Black() {
    }

    public Black(Black other) : this() {
      game_ = other.game_;
    }

    public Black Clone() {
      return new Black(this);
    }

    public string Game {
      get { return game_; }
      set {
        // Null is rejected with an ArgumentNullException, so Game is never null and "" stands for
        // unset.
        game_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Black);
    }

    public bool Equals(Black other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Game != other.Game) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skipping an empty Game gives an unset message the same hash as a fresh one.
      if (Game.Length != 0) hash ^= Game.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty Game is not written at all, so the encoded message is zero bytes long.
      if (Game.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Game);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Game.Length != 0) {
        // For Game "abc" the size is 1 tag byte, plus 1 length byte, plus 3 bytes of text, for 5
        // in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Game);
      }
      return size;
    }

    public void MergeFrom(Black other) {
      if (other == null) {
        return;
      }
      // An empty source Game leaves the target unchanged, so a merge cannot clear Game.
      if (other.Game.Length != 0) {
        Game = other.Game;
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
            Game = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
