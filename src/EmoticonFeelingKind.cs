/// <summary>
/// The feelings one player sends another at a table (ExpressFeeling's type), each with its
/// sound.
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
