/*
 * Holds the reply to a mission load: two boolean flags, two lists of CydazoMissionInfo messages
 * and a 64-bit reset time, exchanged as protobuf fields 1, 2, 4, 5 and 6. This class has no member
 * for field 3, so its tag falls to the default branch and is skipped. Each list is written as one
 * length-delimited entry per element. Both MergeFrom overloads append list entries, while scalar
 * fields take the incoming value only when it is non-default. Equals compares the lists element by
 * element, so order matters.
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
  public sealed class LoadCydazoMissionResponse : pb::IMessage<LoadCydazoMissionResponse>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<LoadCydazoMissionResponse> _parser = new pb::MessageParser<LoadCydazoMissionResponse>(() => new LoadCydazoMissionResponse());
    /// <summary>
    /// Parsing starts from a new empty instance each time, so the lists never carry entries left
    /// over from an earlier parse.
    /// </summary>
    public static pb::MessageParser<LoadCydazoMissionResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[152]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 34 is field 4 with wire type 2. Each mission is written under its own tag, followed by
    /// its length and bytes, and is parsed with CydazoMissionInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> _repeated_missionDaily_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> missionDaily_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo>();
    /// <summary>
    /// Tag 42 is field 5 with wire type 2, and this list is handled the same way as the daily list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> _repeated_missionLegacy_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> missionLegacy_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo>();

    public LoadCydazoMissionResponse() {
    }

    public LoadCydazoMissionResponse(LoadCydazoMissionResponse other) : this() {
      loadMissionDaily_ = other.loadMissionDaily_;
      loadMissionLegacy_ = other.loadMissionLegacy_;
      // Each list is cloned so the copy owns a separate list instance, while the flags and the
      // reset time are plain value copies.
      missionDaily_ = other.missionDaily_.Clone();
      missionLegacy_ = other.missionLegacy_.Clone();
      timeDailyQuestReset_ = other.timeDailyQuestReset_;
    }

    public LoadCydazoMissionResponse Clone() {
      return new LoadCydazoMissionResponse(this);
    }

    /// <summary>Field number for the "loadMissionDaily" field.</summary>
    public const int LoadMissionDailyFieldNumber = 1;
    private bool loadMissionDaily_;
    public bool LoadMissionDaily {
      get { return loadMissionDaily_; }
      set {
        loadMissionDaily_ = value;
      }
    }

    /// <summary>Field number for the "loadMissionLegacy" field.</summary>
    public const int LoadMissionLegacyFieldNumber = 2;
    private bool loadMissionLegacy_;
    public bool LoadMissionLegacy {
      get { return loadMissionLegacy_; }
      set {
        loadMissionLegacy_ = value;
      }
    }

    /// <summary>Field number for the "missionDaily" field.</summary>
    public const int MissionDailyFieldNumber = 4;

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> MissionDaily {
      get { return missionDaily_; }
    }

    /// <summary>Field number for the "missionLegacy" field.</summary>
    public const int MissionLegacyFieldNumber = 5;

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CydazoMissionInfo> MissionLegacy {
      get { return missionLegacy_; }
    }

    /// <summary>Field number for the "timeDailyQuestReset" field.</summary>
    public const int TimeDailyQuestResetFieldNumber = 6;
    /// <summary>
    /// Zero is the unset value: it is left out of the stream, the hash and merges, so a reset time
    /// of 0 cannot be told apart from an absent one.
    /// </summary>
    private long timeDailyQuestReset_;
    public long TimeDailyQuestReset {
      get { return timeDailyQuestReset_; }
      set {
        timeDailyQuestReset_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LoadCydazoMissionResponse);
    }

    public bool Equals(LoadCydazoMissionResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LoadMissionDaily != other.LoadMissionDaily) return false;
      if (LoadMissionLegacy != other.LoadMissionLegacy) return false;
      if(!missionDaily_.Equals(other.missionDaily_)) return false;
      if(!missionLegacy_.Equals(other.missionLegacy_)) return false;
      if (TimeDailyQuestReset != other.TimeDailyQuestReset) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (LoadMissionDaily != false) hash ^= LoadMissionDaily.GetHashCode();
      if (LoadMissionLegacy != false) hash ^= LoadMissionLegacy.GetHashCode();
      // List hashes are folded in even when the lists are empty, whereas scalars contribute only
      // when they are non-default.
      hash ^= missionDaily_.GetHashCode();
      hash ^= missionLegacy_.GetHashCode();
      if (TimeDailyQuestReset != 0L) hash ^= TimeDailyQuestReset.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (LoadMissionDaily != false) {
        output.WriteRawTag(8);
        output.WriteBool(LoadMissionDaily);
      }
      if (LoadMissionLegacy != false) {
        output.WriteRawTag(16);
        output.WriteBool(LoadMissionLegacy);
      }
      // Fields are written in ascending field-number order, with the two lists placed between the
      // flags and the reset time on the wire.
      missionDaily_.WriteTo(output, _repeated_missionDaily_codec);
      missionLegacy_.WriteTo(output, _repeated_missionLegacy_codec);
      if (TimeDailyQuestReset != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(TimeDailyQuestReset);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LoadMissionDaily != false) {
        size += 1 + 1;
      }
      if (LoadMissionLegacy != false) {
        size += 1 + 1;
      }
      size += missionDaily_.CalculateSize(_repeated_missionDaily_codec);
      size += missionLegacy_.CalculateSize(_repeated_missionLegacy_codec);
      if (TimeDailyQuestReset != 0L) {
        // The cost is a tag byte plus the varint. A reset time of 1 costs 2 bytes. A value of
        // 1,000,000 needs 20 bits, which is three 7-bit groups, so it costs 4 bytes. A negative
        // value costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeDailyQuestReset);
      }
      return size;
    }

    public void MergeFrom(LoadCydazoMissionResponse other) {
      if (other == null) {
        return;
      }
      if (other.LoadMissionDaily != false) {
        LoadMissionDaily = other.LoadMissionDaily;
      }
      if (other.LoadMissionLegacy != false) {
        LoadMissionLegacy = other.LoadMissionLegacy;
      }
      // Lists from other are appended after the existing entries, so merging the same response
      // twice doubles every list.
      missionDaily_.Add(other.missionDaily_);
      missionLegacy_.Add(other.missionLegacy_);
      // A zero reset time in other keeps the current value.
      if (other.TimeDailyQuestReset != 0L) {
        TimeDailyQuestReset = other.TimeDailyQuestReset;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 34 and 42 each add one mission per occurrence, so a list of three missions arrives as
      // three separate tags.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LoadMissionDaily = input.ReadBool();
            break;
          }
          case 16: {
            LoadMissionLegacy = input.ReadBool();
            break;
          }
          case 34: {
            missionDaily_.AddEntriesFrom(input, _repeated_missionDaily_codec);
            break;
          }
          case 42: {
            missionLegacy_.AddEntriesFrom(input, _repeated_missionLegacy_codec);
            break;
          }
          // Tag 48 is field 6 as a varint, and a later occurrence replaces the earlier value.
          case 48: {
            TimeDailyQuestReset = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
