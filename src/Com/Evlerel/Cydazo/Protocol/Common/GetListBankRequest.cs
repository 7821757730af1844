/*
 * Protocol buffer request with no fields, so every instance carries the same content. It encodes
 * to zero bytes, every instance equals every other and hashes to 1, and merging changes nothing.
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
  public sealed class GetListBankRequest : pb::IMessage<GetListBankRequest>
      , global::System.IEquatable<GetListBankRequest>, pb::IDeepCloneable<GetListBankRequest> {
    private static readonly pb::MessageParser<GetListBankRequest> _parser = new pb::MessageParser<GetListBankRequest>(() => new GetListBankRequest());
    public static pb::MessageParser<GetListBankRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[53]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetListBankRequest() {
    }

    /// <summary>
    /// There is nothing to copy, so the clone is just a new empty instance.
    /// </summary>
    public GetListBankRequest(GetListBankRequest other) : this() {
    }

    public GetListBankRequest Clone() {
      return new GetListBankRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GetListBankRequest);
    }

    public bool Equals(GetListBankRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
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
    /// With no fields, nothing is written, and CalculateSize returns 0 to match.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(GetListBankRequest other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is unknown here, so all incoming fields are skipped until ReadTag returns 0 at
      // the end of input. A request that carries extra fields still parses to an empty instance.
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
