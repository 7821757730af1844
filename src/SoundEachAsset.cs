/// <summary>
/// Names of the sound clips played by name (ToString()).
/// </summary>
public enum SoundEachAsset
{
    e_Result_Turn,
    e_OutVol,
    e_OutCan,
    e_win,
    e_Lose,
}
