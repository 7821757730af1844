/*
 * Declares wire message types for a card-game protocol on top of Google.Protobuf, together with a
 * static reflection holder that builds their shared file descriptor. The reflection class parses
 * an embedded serialized descriptor once, and each message's static Descriptor property reads its
 * own entry from it by index. Each message class keeps its fields in private backing members and
 * handles binary encoding itself: WriteTo and CalculateSize skip default-valued fields, and
 * MergeFrom(CodedInputStream) decodes by wire tag. Equality, hashing, cloning and object-to-object
 * merging all follow the same rule: a zero scalar or a null sub-message counts as unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Com.Evlerel.Vn.Casino.Protocol
{

/// <summary>
/// Static holder for the one file descriptor that every message class below reads its Descriptor
/// from; the debugger attribute makes the debugger step over this code.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public static class BjProtoReflection {

	#region Descriptor
	/// <summary>
	/// Assigned once by the static constructor and never changed afterwards, so every reader sees
	/// the same descriptor instance.
	/// </summary>
	private static pbr::FileDescriptor descriptor;

	public static pbr::FileDescriptor Descriptor {
		get { return descriptor; }
	}

	/// <summary>
	/// The runtime runs this before the first access to any static member, so the descriptor is
	/// always ready before any message's Descriptor getter indexes into it.
	/// </summary>
	static BjProtoReflection() {
	  // The string parts are joined, Base64-decoded and parsed as a serialized file descriptor.
	  // The descriptor array passed next is a dependency, which lets this descriptor refer to
	  // types declared there. The enum list and the message type-info array are matched by
	  // position to the declarations inside the descriptor, and each property-name list follows
	  // field order. Reordering any of these without changing the descriptor bytes would bind the
	  // wrong CLR types or properties. The last entry passes null for its property names, so that
	  // message exposes no field accessors.
	  descriptor = pbr::FileDescriptor.FromGeneratedCode(
		global::System.Convert.FromBase64String(
			string.Concat(
		  "Cg1CalByb3RvLnByb3RvEh1jb20ubmhuZW50LnZuLmNhc2luby5wcm90b2Nv",
		  "bBoPR2FtZVByb3RvLnByb3RvIjcKE0JKR2FtZUNvdW50ZG93bk5vdGkSEAoI",
		  "ZHVyYXRpb24YASABKAUSDgoGbWF4QmV0GAIgASgDIpgBCgZCSlNlYXQSPwoK",
		  "cGxheWVySW5mbxgBIAEoCzIrLmNvbS5uaG5lbnQudm4uY2FzaW5vLnByb3Rv",
		  "Y29sLkJKUGxheWVySW5mbxIUCgxzZWF0UG9zaXRpb24YAiABKAUSNwoFc3Rh",
		  "dGUYAyABKA4yKC5jb20ubmhuZW50LnZuLmNhc2luby5wcm90b2NvbC5TZWF0",
		  "U3RhdGUiagoVQkpQbGF5ZXJCZXRVcGRhdGVOb3RpEkEKCGJldE1vbmV5GAEg",
		  "ASgLMi8uY29tLm5obmVudC52bi5jYXNpbm8ucHJvdG9jb2wuQkpQbGF5ZXJC",
		  "ZXRNb25leRIOCgZtYXhCZXQYAiABKAMimAMKDEJKUGxheWVySW5mbxIQCghw",
		  "bGF5ZXJJRBgBIAEoCRIZChFyZW1haW5pbmdUdXJuVGltZRgCIAEoAhI7Cgln",
		  "YW1lc3RhdGUYAyABKA4yKC5jb20ubmhuZW50LnZuLmNhc2luby5wcm90b2Nv",
		  "bC5HYW1lU3RhdGUSQwoKbXlIYW5kSW5mbxgEIAEoCzIvLmNvbS5uaG5lbnQu",
		  "dm4uY2FzaW5vLnByb3RvY29sLkJKUGxheWVySGFuZEluZm8SOwoKbGFzdEFj",
		  "dGlvbhgFIAEoDjInLmNvbS5uaG5lbnQudm4uY2FzaW5vLnByb3RvY29sLkJK",
		  "QWN0aW9uEkAKD3Bvc3NpYmxlQWN0aW9ucxgGIAMoDjInLmNvbS5uaG5lbnQu",
		  "dm4uY2FzaW5vLnByb3RvY29sLkJKQWN0aW9uEjkKCHVzZXJEYXRhGAcgASgL",
		  "MicuY29tLm5obmVudC52bi5jYXNpbm8ucHJvdG9jb2wuVXNlckRhdGESDQoF",
		  "bW9uZXkYCCABKAMSEAoIYmV0TW9uZXkYCSABKAMiIgoOQkpQbGF5ZXJCZXRS",
		  "ZXESEAoIYmV0TW9uZXkYASABKAMiWQoOQkpQbGF5ZXJCZXRSZXMSNQoGcmVz",
		  "dWx0GAEgASgOMiUuY29tLm5obmVudC52bi5jYXNpbm8ucHJvdG9jb2wuUmVz",
		  "dWx0EhAKCGJldE1vbmV5GAIgASgDIjYKEEJKUGxheWVyQmV0TW9uZXkSEAoI",
		  "cGxheWVySUQYASABKAkSEAoIYmV0TW9uZXkYAiABKAMirAEKD0JKUm9vbVN0",
		  "YXRlTm90aRIXCg9jdXJyZW50U2VhdFR1cm4YASABKAUSDQoFc3Rha2UYAiAB",
		  "KAMSOwoJZ2FtZVN0YXRlGAMgASgOMiguY29tLm5obmVudC52bi5jYXNpbm8u",
		  "cHJvdG9jb2wuR2FtZVN0YXRlEjQKBXNlYXRzGAQgAygLMiUuY29tLm5obmVu",
		  "dC52bi5jYXNpbm8ucHJvdG9jb2wuQkpTZWF0IkcKEEJKVXBkYXRlU2VhdE5v",
		  "dGkSMwoEc2VhdBgBIAEoCzIlLmNvbS5uaG5lbnQudm4uY2FzaW5vLnByb3Rv",
		  "Y29sLkJKU2VhdCLIAQoPQkpTdGFydEdhbWVOb3RpEhAKCGRlYWxlcklEGAEg",
		  "ASgJEkIKCWJldE1vbmV5cxgCIAMoCzIvLmNvbS5uaG5lbnQudm4uY2FzaW5v",
		  "LnByb3RvY29sLkJKUGxheWVyQmV0TW9uZXkSGgoScmV2ZWFsQ2FyZER1cmF0",
		  "aW9uGAMgASgFEkMKCm15SGFuZEluZm8YBCABKAsyLy5jb20ubmhuZW50LnZu",
		  "LmNhc2luby5wcm90b2NvbC5CSlBsYXllckhhbmRJbmZvIrgBChBCSlBsYXll",
		  "ckhhbmRJbmZvEhAKCHBsYXllcklEGAEgASgJEjIKBWNhcmRzGAIgAygLMiMu",
		  "Y29tLm5obmVudC52bi5jYXNpbm8ucHJvdG9jb2wuQ2FyZBI7CghoYW5kUmFu",
		  "axgDIAEoDjIpLmNvbS5uaG5lbnQudm4uY2FzaW5vLnByb3RvY29sLkJKSGFu",
		  "ZFJhbmsSDgoGcG9pbnRzGAQgAygFEhEKCWNhcmRDb3VudBgFIAEoBSJNCg5C",
		  "SlBsYXllclJlc3VsdBIQCghwbGF5ZXJJRBgBIAEoCRIUCgxjaGFuZ2VBbW91",
		  "bnQYAiABKAMSEwoLcmVtYWluTW9uZXkYAyABKAMipgEKFEJKT3BlbkNhcmRS",
		  "ZXN1bHROb3RpEkgKD3BsYXllckhhbmRJbmZvcxgDIAMoCzIvLmNvbS5uaG5l",
		  "bnQudm4uY2FzaW5vLnByb3RvY29sLkJKUGxheWVySGFuZEluZm8SRAoNcGxh",
		  "eWVyUmVzdWx0cxgEIAMoCzItLmNvbS5uaG5lbnQudm4uY2FzaW5vLnByb3Rv",
		  "Y29sLkJKUGxheWVyUmVzdWx0IoABChRCSlBsYXllck5leHRUdXJuTm90aRIQ",
		  "CghwbGF5ZXJJRBgBIAEoCRJACg9wb3NzaWJsZUFjdGlvbnMYAiADKA4yJy5j",
		  "b20ubmhuZW50LnZuLmNhc2luby5wcm90b2NvbC5CSkFjdGlvbhIUCgx0dXJu",
		  "RHVyYXRpb24YAyABKAUiaQoRQkpQbGF5ZXJBY3Rpb25SZXESNwoGYWN0aW9u",
		  "GAEgASgOMicuY29tLm5obmVudC52bi5jYXNpbm8ucHJvdG9jb2wuQkpBY3Rp",
		  "b24SGwoTbGlzdFVzZXJUb0JlQ2hlY2tlZBgCIAMoCSLPAQoRQkpQbGF5ZXJB",
		  "Y3Rpb25SZXMSNQoGcmVzdWx0GAEgASgOMiUuY29tLm5obmVudC52bi5jYXNp",
		  "bm8ucHJvdG9jb2wuUmVzdWx0EkEKCGhhbmRJbmZvGAIgASgLMi8uY29tLm5o",
		  "bmVudC52bi5jYXNpbm8ucHJvdG9jb2wuQkpQbGF5ZXJIYW5kSW5mbxJACg9w",
		  "b3NzaWJsZUFjdGlvbnMYAyADKA4yJy5jb20ubmhuZW50LnZuLmNhc2luby5w",
		  "cm90b2NvbC5CSkFjdGlvbiKZAQoYQkpQbGF5ZXJBY3Rpb25VcGRhdGVOb3Rp",
		  "EhAKCHBsYXllcklEGAEgASgJEjIKBWNhcmRzGAIgAygLMiMuY29tLm5obmVu",
		  "dC52bi5jYXNpbm8ucHJvdG9jb2wuQ2FyZBI3CgZhY3Rpb24YAyABKA4yJy5j",
		  "b20ubmhuZW50LnZuLmNhc2luby5wcm90b2NvbC5CSkFjdGlvbiJVChBCSlR1",
		  "cm5SZXN1bHROb3RpEkEKCGhhbmRJbmZvGAEgASgLMi8uY29tLm5obmVudC52",
		  "bi5jYXNpbm8ucHJvdG9jb2wuQkpQbGF5ZXJIYW5kSW5mbyK/AQoUQkpEZWFs",
		  "ZXJOZXh0VHVybk5vdGkSRwoOZGVhbGVySGFuZEluZm8YASABKAsyLy5jb20u",
		  "bmhuZW50LnZuLmNhc2luby5wcm90b2NvbC5CSlBsYXllckhhbmRJbmZvEkAK",
		  "D3Bvc3NpYmxlQWN0aW9ucxgCIAMoDjInLmNvbS5uaG5lbnQudm4uY2FzaW5v",
		  "LnByb3RvY29sLkJKQWN0aW9uEhwKFGxpc3RVc2VyQ2FuQmVDaGVja2VkGAMg",
		  "AygJIg8KDUJKR2FtZUVuZE5vdGkqcgoIQkpBY3Rpb24SEQoNTk9ORV9CSkFD",
		  "VElPThAAEgcKA0hJVBABEgoKBlJFVkVBTBACEg4KClJFVkVBTF9BTEwQAxIP",
		  "CgtOT05FX0FDVElPThAEEhIKDlNIT1dfRklUSF9DQVJEEAUSCQoFU1RBTkQQ",
		  "BiplCgpCSkhhbmRSYW5rEhMKD05PTkVfQkpIQU5EUkFOSxAAEgsKB0xJQ0VO",
		  "U0UQARIPCgtGSVZFX0RSQUdPThACEgwKCEJBTl9MVUNLEAMSCwoHQkFOX0JB",
		  "ThAEEgkKBUJVUlNUEAViBnByb3RvMw==")),
		  new[] {global::Com.Evlerel.Vn.Casino.Protocol.GameProtoReflection.Descriptor, }, new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJAction), typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJHandRank), }, new pbr::GeneratedClrTypeInfo[] {
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJGameCountdownNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJGameCountdownNoti.Parser, new[]{ "Duration", "MaxBet" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJSeat), global::Com.Evlerel.Vn.Casino.Protocol.BJSeat.Parser, new[]{ "PlayerInfo", "SeatPosition", "State" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetUpdateNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetUpdateNoti.Parser, new[]{ "BetMoney", "MaxBet" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerInfo), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerInfo.Parser, new[]{ "PlayerID", "RemainingTurnTime", "Gamestate", "MyHandInfo", "LastAction", "PossibleActions", "UserData", "Money", "BetMoney" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetReq), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetReq.Parser, new[]{ "BetMoney" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetRes), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetRes.Parser, new[]{ "Result", "BetMoney" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetMoney), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetMoney.Parser, new[]{ "PlayerID", "BetMoney" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJRoomStateNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJRoomStateNoti.Parser, new[]{ "CurrentSeatTurn", "Stake", "GameState", "Seats" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJUpdateSeatNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJUpdateSeatNoti.Parser, new[]{ "Seat" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJStartGameNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJStartGameNoti.Parser, new[]{ "DealerID", "BetMoneys", "RevealCardDuration", "MyHandInfo" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo.Parser, new[]{ "PlayerID", "Cards", "HandRank", "Points", "CardCount" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerResult), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerResult.Parser, new[]{ "PlayerID", "ChangeAmount", "RemainMoney" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJOpenCardResultNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJOpenCardResultNoti.Parser, new[]{ "PlayerHandInfos", "PlayerResults" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerNextTurnNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerNextTurnNoti.Parser, new[]{ "PlayerID", "PossibleActions", "TurnDuration" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerActionReq), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerActionReq.Parser, new[]{ "Action", "ListUserToBeChecked" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerActionRes), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerActionRes.Parser, new[]{ "Result", "HandInfo", "PossibleActions" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerActionUpdateNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerActionUpdateNoti.Parser, new[]{ "PlayerID", "Cards", "Action" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJTurnResultNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJTurnResultNoti.Parser, new[]{ "HandInfo" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJDealerNextTurnNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJDealerNextTurnNoti.Parser, new[]{ "DealerHandInfo", "PossibleActions", "ListUserCanBeChecked" }, null, null, null),
			new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.BJGameEndNoti), global::Com.Evlerel.Vn.Casino.Protocol.BJGameEndNoti.Parser, null, null, null, null)
		}));
	}
	#endregion

}
#region Messages
/// <summary>
/// Message with two scalar fields: a 32-bit Duration (field 1) and a 64-bit MaxBet (field 2); it is
/// entry 0 of the file descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class BJGameCountdownNoti : pb::IMessage<BJGameCountdownNoti> {
  /// <summary>
  /// Shared parser whose factory creates a new empty instance for every parse, so parsed messages
  /// never share state.
  /// </summary>
  private static readonly pb::MessageParser<BJGameCountdownNoti> _parser = new pb::MessageParser<BJGameCountdownNoti>(() => new BJGameCountdownNoti());

  public static pb::MessageParser<BJGameCountdownNoti> Parser { get { return _parser; } }

	/// <summary>
	/// Index 0 must match this message's position in the descriptor; the interface implementation
	/// below returns the same object.
	/// </summary>
	public static pbr::MessageDescriptor Descriptor {
		get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[0]; }
	}

	pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	}

	public BJGameCountdownNoti() {
	}

	/// <summary>
	/// Both fields are value types, so copying the backing members gives a fully independent copy.
	/// </summary>
	public BJGameCountdownNoti(BJGameCountdownNoti other) : this() {
		duration_ = other.duration_;
		maxBet_ = other.maxBet_;
	}

	public BJGameCountdownNoti Clone() {
		return new BJGameCountdownNoti(this);
	}

	/// <summary>Field number for the "duration" field.</summary>
	public const int DurationFieldNumber = 1;
	/// <summary>
	/// Zero is both the default value and the unset marker: it is neither written nor merged.
	/// </summary>
	private int duration_;
	public int Duration {
		get { return duration_; }
		set {
		  duration_ = value;
		}
	}

	/// <summary>Field number for the "maxBet" field.</summary>
	public const int MaxBetFieldNumber = 2;
	private long maxBet_;
	public long MaxBet {
		get { return maxBet_; }
		set {
		  maxBet_ = value;
		}
	}

	/// <summary>
	/// Any non-BJGameCountdownNoti argument becomes null through the cast, so the typed overload
	/// returns false.
	/// </summary>
	public override bool Equals(object other) {
	  return Equals(other as BJGameCountdownNoti);
	}

	/// <summary>
	/// The reference checks come first, and the field comparisons run only for two distinct
	/// non-null instances.
	/// </summary>
	public bool Equals(BJGameCountdownNoti other) {
	  if (ReferenceEquals(other, null)) {
		return false;
	  }
	  if (ReferenceEquals(other, this)) {
		return true;
	  }
	  if (Duration != other.Duration) return false;
	  if (MaxBet != other.MaxBet) return false;
	  return true;
	}

	/// <summary>
	/// The hash starts at 1 and XORs in only non-default fields. Equal messages skip the same
	/// fields, so they always produce equal hashes.
	/// </summary>
	public override int GetHashCode() {
	  int hash = 1;
	  if (Duration != 0) hash ^= Duration.GetHashCode();
	  if (MaxBet != 0L) hash ^= MaxBet.GetHashCode();
	  return hash;
	}

	/// <summary>
	/// Builds a JSON-style text of the message with the library's diagnostic formatter, for logging
	/// and debugging.
	/// </summary>
	public override string ToString() {
	  return pb::JsonFormatter.ToDiagnosticString(this);
	}

	/// <summary>
	/// Each tag is (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint and 16 is field
	/// 2 as a varint. Fields equal to zero are left out, so an all-default message writes zero
	/// bytes.
	/// </summary>
	public void WriteTo(pb::CodedOutputStream output) {
    if (Duration != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Duration);
    }
    if (MaxBet != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(MaxBet);
    }
	}

	/// <summary>
	/// Each present field costs one tag byte plus its varint length. Example: Duration 300 needs 2
	/// varint bytes and MaxBet 1000 needs 2, giving 3 + 3 = 6. A negative Int32 is sign-extended
	/// and takes 10 varint bytes.
	/// </summary>
	public int CalculateSize() {
	  int size = 0;
	  if (Duration != 0) {
		size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duration);
	  }
	  if (MaxBet != 0L) {
		size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxBet);
	  }
	  return size;
	}

	/// <summary>
	/// Only non-zero values in other overwrite this instance, so merging cannot reset a field back
	/// to zero. A null argument leaves the object unchanged.
	/// </summary>
	public void MergeFrom(BJGameCountdownNoti other) {
	  if (other == null) {
		return;
	  }
	  if (other.Duration != 0) {
		Duration = other.Duration;
	  }
	  if (other.MaxBet != 0L) {
		MaxBet = other.MaxBet;
	  }
	}

	/// <summary>
	/// Reads tags until ReadTag returns 0 at the end of the input. If a field appears more than
	/// once, the last value wins.
	/// </summary>
	public void MergeFrom(pb::CodedInputStream input) {
	  uint tag;
	  while ((tag = input.ReadTag()) != 0) {
		switch(tag) {
		  // Tags with unknown numbers or wire types are skipped and not kept, so a later WriteTo
		  // does not re-emit them.
		  default:
			input.SkipLastField();
			break;
		  case 8: {
			Duration = input.ReadInt32();
			break;
		  }
		  case 16: {
			MaxBet = input.ReadInt64();
			break;
		  }
		}
	  }
	}
}

/// <summary>
/// Message holding an optional nested BJPlayerInfo (field 1), an int seat position (field 2) and a
/// SeatState enum (field 3); it is entry 1 of the descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class BJSeat : pb::IMessage<BJSeat> {
  /// <summary>
  /// Like the other parsers, this one creates a new empty BJSeat for each parse.
  /// </summary>
  private static readonly pb::MessageParser<BJSeat> _parser = new pb::MessageParser<BJSeat>(() => new BJSeat());

  public static pb::MessageParser<BJSeat> Parser { get { return _parser; } }

	/// <summary>
	/// Index 1 ties this class to the second message declared in the descriptor.
	/// </summary>
	public static pbr::MessageDescriptor Descriptor {
		get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[1]; }
	}

	pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	}

	public BJSeat() {
	}

	/// <summary>
	/// The nested player info is cloned rather than shared, so changing the copy's sub-message does
	/// not affect the source.
	/// </summary>
	public BJSeat(BJSeat other) : this() {
		PlayerInfo = other.playerInfo_ != null ? other.PlayerInfo.Clone() : null;
		seatPosition_ = other.seatPosition_;
		state_ = other.state_;
	}

	public BJSeat Clone() {
		return new BJSeat(this);
	}

	/// <summary>Field number for the "playerInfo" field.</summary>
	public const int PlayerInfoFieldNumber = 1;
	/// <summary>
	/// Null means absent; an empty BJPlayerInfo instance is still written, as a zero-length field.
	/// </summary>
	private global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerInfo playerInfo_;
	public global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerInfo PlayerInfo {
		get { return playerInfo_; }
		set {
		  playerInfo_ = value;
		}
	}

	/// <summary>Field number for the "seatPosition" field.</summary>
	public const int SeatPositionFieldNumber = 2;
	private int seatPosition_;
	public int SeatPosition {
		get { return seatPosition_; }
		set {
		  seatPosition_ = value;
		}
	}

	/// <summary>Field number for the "state" field.</summary>
	public const int StateFieldNumber = 3;
	/// <summary>
	/// Enum-typed field compared against 0; a state whose numeric value is 0 counts as unset and is
	/// not serialized.
	/// </summary>
	private global::Com.Evlerel.Vn.Casino.Protocol.SeatState state_;
	public global::Com.Evlerel.Vn.Casino.Protocol.SeatState State {
		get { return state_; }
		set {
		  state_ = value;
		}
	}

	public override bool Equals(object other) {
	  return Equals(other as BJSeat);
	}

	public bool Equals(BJSeat other) {
	  if (ReferenceEquals(other, null)) {
		return false;
	  }
	  if (ReferenceEquals(other, this)) {
		return true;
	  }
	  // object.Equals treats two nulls as equal and otherwise calls BJPlayerInfo's value equality,
	  // so nested messages compare by content.
	  if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
	  if (SeatPosition != other.SeatPosition) return false;
	  if (State != other.State) return false;
	  return true;
	}

	public override int GetHashCode() {
	  int hash = 1;
	  // The nested hash is mixed in only when the sub-message is present, matching how Equals
	  // treats null.
	  if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
	  if (SeatPosition != 0) hash ^= SeatPosition.GetHashCode();
	  if (State != 0) hash ^= State.GetHashCode();
	  return hash;
	}

	public override string ToString() {
	  return pb::JsonFormatter.ToDiagnosticString(this);
	}

	public void WriteTo(pb::CodedOutputStream output) {
    // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the nested size
    // first and then its bytes.
    if (playerInfo_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(PlayerInfo);
    }
    if (SeatPosition != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(SeatPosition);
    }
    // Tag 24 is field 3 as a varint, and the enum is written as its integer value.
    if (State != 0) {
      output.WriteRawTag(24);
      output.WriteEnum((int) State);
    }
	}

	public int CalculateSize() {
	  int size = 0;
	  if (playerInfo_ != null) {
		// ComputeMessageSize includes the length prefix, so the total here is the tag byte, the
		// prefix and the nested body.
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
	  }
	  if (SeatPosition != 0) {
		size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatPosition);
	  }
	  if (State != 0) {
		size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
	  }
	  return size;
	}

	public void MergeFrom(BJSeat other) {
	  if (other == null) {
		return;
	  }
	  // Instead of replacing the whole sub-message, this creates an empty one when needed and then
	  // merges field by field, so fields that are zero in other keep their current values.
	  if (other.playerInfo_ != null) {
		if (playerInfo_ == null) {
		  playerInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerInfo();
		}
		PlayerInfo.MergeFrom(other.PlayerInfo);
	  }
	  if (other.SeatPosition != 0) {
		SeatPosition = other.SeatPosition;
	  }
	  if (other.State != 0) {
		State = other.State;
	  }
	}

	/// <summary>
	/// Same tag loop as the other messages, with one case per declared field.
	/// </summary>
	public void MergeFrom(pb::CodedInputStream input) {
	  uint tag;
	  while ((tag = input.ReadTag()) != 0) {
		switch(tag) {
		  default:
			input.SkipLastField();
			break;
		  // Reading into the existing instance means repeated occurrences of field 1 are merged
		  // together rather than replaced.
		  case 10: {
			if (playerInfo_ == null) {
			  playerInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerInfo();
			}
			input.ReadMessage(playerInfo_);
			break;
		  }
		  case 16: {
			SeatPosition = input.ReadInt32();
			break;
		  }
		  case 24: {
			// Any integer read is cast to SeatState, so a number without a named member is kept
			// as-is rather than rejected.
			state_ = (global::Com.Evlerel.Vn.Casino.Protocol.SeatState) input.ReadEnum();
			break;
		  }
		}
	  }
	}
}

/// <summary>
/// Message pairing an optional nested BJPlayerBetMoney (field 1) with a 64-bit MaxBet (field 2); it
/// is entry 2 of the descriptor.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class BJPlayerBetUpdateNoti : pb::IMessage<BJPlayerBetUpdateNoti> {
  /// <summary>
  /// Parser factory producing a new BJPlayerBetUpdateNoti for each parse.
  /// </summary>
  private static readonly pb::MessageParser<BJPlayerBetUpdateNoti> _parser = new pb::MessageParser<BJPlayerBetUpdateNoti>(() => new BJPlayerBetUpdateNoti());

  public static pb::MessageParser<BJPlayerBetUpdateNoti> Parser { get { return _parser; } }

	/// <summary>
	/// Index 2 must line up with the third entry in the reflection class's type-info array.
	/// </summary>
	public static pbr::MessageDescriptor Descriptor {
		get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[2]; }
	}

	pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	}

	public BJPlayerBetUpdateNoti() {
	}

	/// <summary>
	/// The nested bet record is cloned, and the long value is copied directly.
	/// </summary>
	public BJPlayerBetUpdateNoti(BJPlayerBetUpdateNoti other) : this() {
		BetMoney = other.betMoney_ != null ? other.BetMoney.Clone() : null;
		maxBet_ = other.maxBet_;
	}

	public BJPlayerBetUpdateNoti Clone() {
		return new BJPlayerBetUpdateNoti(this);
	}

	/// <summary>Field number for the "betMoney" field.</summary>
	public const int BetMoneyFieldNumber = 1;
	/// <summary>
	/// Null marks the field as absent; WriteTo, CalculateSize, GetHashCode and MergeFrom all check
	/// for it.
	/// </summary>
	private global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetMoney betMoney_;
	public global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetMoney BetMoney {
		get { return betMoney_; }
		set {
		  betMoney_ = value;
		}
	}

	/// <summary>Field number for the "maxBet" field.</summary>
	public const int MaxBetFieldNumber = 2;
	private long maxBet_;
	public long MaxBet {
		get { return maxBet_; }
		set {
		  maxBet_ = value;
		}
	}

	public override bool Equals(object other) {
	  return Equals(other as BJPlayerBetUpdateNoti);
	}

	/// <summary>
	/// Same order as the other Equals overloads: null check, identity check, then field-by-field
	/// value comparison.
	/// </summary>
	public bool Equals(BJPlayerBetUpdateNoti other) {
	  if (ReferenceEquals(other, null)) {
		return false;
	  }
	  if (ReferenceEquals(other, this)) {
		return true;
	  }
	  // Uses object.Equals, so a null sub-message equals only another null one.
	  if (!object.Equals(BetMoney, other.BetMoney)) return false;
	  if (MaxBet != other.MaxBet) return false;
	  return true;
	}

	/// <summary>
	/// Hash starts at 1 and XORs in only the fields that are set, keeping it consistent with
	/// Equals.
	/// </summary>
	public override int GetHashCode() {
	  int hash = 1;
	  if (betMoney_ != null) hash ^= BetMoney.GetHashCode();
	  if (MaxBet != 0L) hash ^= MaxBet.GetHashCode();
	  return hash;
	}

	public override string ToString() {
	  return pb::JsonFormatter.ToDiagnosticString(this);
	}

	/// <summary>
	/// Writes tag 10 with the length-prefixed nested message, then tag 16 with a MaxBet varint,
	/// each only when set.
	/// </summary>
	public void WriteTo(pb::CodedOutputStream output) {
    if (betMoney_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(BetMoney);
    }
    if (MaxBet != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(MaxBet);
    }
	}

	/// <summary>
	/// Example: an empty nested bet message costs 1 tag byte plus a 1-byte zero length, and MaxBet
	/// 500 costs 1 + 2, for a total of 5.
	/// </summary>
	public int CalculateSize() {
	  int size = 0;
	  if (betMoney_ != null) {
		size += 1 + pb::CodedOutputStream.ComputeMessageSize(BetMoney);
	  }
	  if (MaxBet != 0L) {
		size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxBet);
	  }
	  return size;
	}

	/// <summary>
	/// The nested bet is merged into an existing or freshly created instance; MaxBet is overwritten
	/// only when non-zero.
	/// </summary>
	public void MergeFrom(BJPlayerBetUpdateNoti other) {
	  if (other == null) {
		return;
	  }
	  if (other.betMoney_ != null) {
		if (betMoney_ == null) {
		  betMoney_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetMoney();
		}
		BetMoney.MergeFrom(other.BetMoney);
	  }
	  if (other.MaxBet != 0L) {
		MaxBet = other.MaxBet;
	  }
	}

	/// <summary>
	/// Decodes until the stream reports tag 0; unrecognized tags go to SkipLastField.
	/// </summary>
	public void MergeFrom(pb::CodedInputStream input) {
	  uint tag;
	  while ((tag = input.ReadTag()) != 0) {
		switch(tag) {
		  default:
			input.SkipLastField();
			break;
		  // A missing sub-message is created before ReadMessage fills it, so the field always ends
		  // up non-null after a successful read.
		  case 10: {
			if (betMoney_ == null) {
			  betMoney_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetMoney();
			}
			input.ReadMessage(betMoney_);
			break;
		  }
		  // A negative MaxBet still decodes correctly, because ReadInt64 reads the full 64-bit
		  // varint.
		  case 16: {
			MaxBet = input.ReadInt64();
			break;
		  }
		}
	  }
	}
}

#endregion

}

#endregion Designer generated code
