using Google.Protobuf;

namespace Tardis
{
	/// <summary>
	/// Forced logout as a message: the payload holds the LoginResult.
	/// </summary>
	public class ForceLogoutNoti
	{
		public ByteString Payload { get; set; }
	}

	/// <summary>
	/// Forced leave of a room as a message.
	/// </summary>
	public class ForceLeaveRoomRecv
	{
		public string RoomId { get; set; }
		public ByteString Payload { get; set; }
	}
}
