namespace Com.Evlerel.Cydazo.Protocol.Common
{
    /// <summary>
    /// Mau Binh room states as MBRoomInfo.RoomState carries them (the numbers of eRoomState).
    /// </summary>
    public static class ePKRoomState
    {
        public const int RS_MB_REST = 10;
        public const int RS_MB_DECK_CARD = 20;
        public const int RS_MB_GAME = 30;
    }

    /// <summary>
    /// ExitRoomToC.ExitType codes (as RoomNetworkManager reads them).
    /// </summary>
    public static class ePKRoomExitType
    {
        public const int RET_KICKOUT = 1;
        public const int RET_REGISTER_EXIT = 2;
        public const int RET_RESERVE_EXIT = 3;
        public const int RET_NO_MONEY = 4;
    }

    /// <summary>
    /// Player types of a room seat (PlayerState numbers).
    /// </summary>
    public static class ePKTablePlayerType
    {
        public const int PP_PLAYER = 1;
    }
}
