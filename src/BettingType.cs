/// <summary>
/// Xito bet buttons. The ints are BettingToS.selected_button / the server's betting_type; the names
/// are the sound names ("bet_" + name).
/// </summary>
public enum BettingType
{
	NONE = 0,
	BETTING_NONE = NONE,
	Die = 1,
	Check = 2,
	Call = 3,
	Quarter = 4,
	Half = 5,
	Double = 6,
	Allin = 7,
}
