/// <summary>
/// The feelings a player can throw at another (btn_motion_01 ...), as ChatBubbleManager plays them.
/// </summary>
public enum EmoticonFeelingKind
{
	DDIND = 1,
	CLAPPING_HAND,
	CHEER,
	PARTY,
	CHEERS,
	DUMP,
}
