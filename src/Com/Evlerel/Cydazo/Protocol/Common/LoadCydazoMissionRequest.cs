/*
 * Carries three boolean flags and a list of integer mission ids, encoded as protobuf fields 1 to
 * 4. WriteTo and CalculateSize must agree field by field, so that a buffer sized by one is filled
 * exactly by the other. False flags are left off the wire. The id list is written in packed form
 * under tag 34 but can be read in packed or one-at-a-time form. Both MergeFrom overloads append to
 * the existing list rather than replace it.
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
  public sealed class LoadCydazoMissionRequest : pb::IMessage<LoadCydazoMissionRequest>
      , pb::IMessage
  {
    private static readonly pb::MessageParser<LoadCydazoMissionRequest> _parser = new pb::MessageParser<LoadCydazoMissionRequest>(() => new LoadCydazoMissionRequest());
    public static pb::MessageParser<LoadCydazoMissionRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[151]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// This codec uses tag 34 (field 4, wire type 2), so the whole id list is written as one
    /// length-delimited packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_missionIds_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// The list is readonly and never null. Callers change its contents through MissionIds but
    /// cannot swap in another list, and an empty list writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<int> missionIds_ = new pbc::RepeatedField<int>();

    public LoadCydazoMissionRequest() {
    }

    public LoadCydazoMissionRequest(LoadCydazoMissionRequest other) : this() {
      loadMissionDaily_ = other.loadMissionDaily_;
      loadMissionLegacy_ = other.loadMissionLegacy_;
      loadById_ = other.loadById_;
      // Clone gives the copy its own list, so later edits to either message's ids do not show up
      // in the other.
      missionIds_ = other.missionIds_.Clone();
    }

    public LoadCydazoMissionRequest Clone() {
      return new LoadCydazoMissionRequest(this);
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

    /// <summary>Field number for the "loadById" field.</summary>
    public const int LoadByIdFieldNumber = 3;
    private bool loadById_;
    public bool LoadById {
      get { return loadById_; }
      set {
        loadById_ = value;
      }
    }

    /// <summary>Field number for the "missionIds" field.</summary>
    public const int MissionIdsFieldNumber = 4;

    public pbc::RepeatedField<int> MissionIds {
      get { return missionIds_; }
    }

    public override bool Equals(object other) {
      return Equals(other as LoadCydazoMissionRequest);
    }

    public bool Equals(LoadCydazoMissionRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LoadMissionDaily != other.LoadMissionDaily) return false;
      if (LoadMissionLegacy != other.LoadMissionLegacy) return false;
      if (LoadById != other.LoadById) return false;
      if(!missionIds_.Equals(other.missionIds_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1, and each true flag XORs in 1 (the hash of true). One true flag therefore
      // gives 0 and two give 1, before the list's hash is folded in.
      if (LoadMissionDaily != false) hash ^= LoadMissionDaily.GetHashCode();
      if (LoadMissionLegacy != false) hash ^= LoadMissionLegacy.GetHashCode();
      if (LoadById != false) hash ^= LoadById.GetHashCode();
      hash ^= missionIds_.GetHashCode();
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
      if (LoadById != false) {
        output.WriteRawTag(24);
        output.WriteBool(LoadById);
      }
      missionIds_.WriteTo(output, _repeated_missionIds_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (LoadMissionDaily != false) {
        // A bool costs one tag byte and one value byte, so all three flags set to true add 6
        // bytes.
        size += 1 + 1;
      }
      if (LoadMissionLegacy != false) {
        size += 1 + 1;
      }
      if (LoadById != false) {
        size += 1 + 1;
      }
      size += missionIds_.CalculateSize(_repeated_missionIds_codec);
      return size;
    }

    public void MergeFrom(LoadCydazoMissionRequest other) {
      if (other == null) {
        return;
      }
      if (other.LoadMissionDaily != false) {
        LoadMissionDaily = other.LoadMissionDaily;
      }
      if (other.LoadMissionLegacy != false) {
        LoadMissionLegacy = other.LoadMissionLegacy;
      }
      if (other.LoadById != false) {
        LoadById = other.LoadById;
      }
      // Ids are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3], and duplicates
      // are kept.
      missionIds_.Add(other.missionIds_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A repeated scalar tag overwrites
      // the earlier value, and unknown tags are skipped and not kept.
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
          case 24: {
            LoadById = input.ReadBool();
            break;
          }
          // Tag 34 is the packed form and 32 (field 4, varint) is a single unpacked id.
          // AddEntriesFrom handles both, so ids are read correctly from writers using either form.
          case 34:
          case 32: {
            missionIds_.AddEntriesFrom(input, _repeated_missionIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
