namespace Tardis
{
	/// <summary>
	/// The three success spellings are one value, 0.
	/// </summary>
	public enum LoginResultType
	{
		SUCCESS = 0,
		Success = SUCCESS,
		RESULT_SUCCESS = SUCCESS,
	}

	public enum ErrorCode
	{
		Timeout,
		CONNECTOR_TIMEOUT_CONNECT,
		DuplicateLogin,
		Error_AuthFailed,
		ROOM_NO_EXIST,
		ALEADY_JOINED_ROOM,
	}

	/// <summary>
	/// None (NOT_EXIST): no room to join.
	/// </summary>
	public enum AutoJoinRoomResultType
	{
		None = 0,
		NOT_EXIST = None,
		JOINED,
		CREATED,
	}

	/// <summary>
	/// The frames of the session, by name.
	/// </summary>
	public enum SessionCommands
	{
		Connect,
		Authenticate,
	}

	/// <summary>
	/// The frames of the user, by name.
	/// </summary>
	public enum UserCommands
	{
		Login,
		Relogin,
		CreateRoom,
		JoinRoom,
		AutoJoinRoom,
		Request,
		Send,
		ForceLogout,
		ForceLeaveRoom,
	}

	public enum eWepAPIResult
	{
		Success = 0,
		Fail,
	}
}
