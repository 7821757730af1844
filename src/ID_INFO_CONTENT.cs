/// <summary>
/// Help pages of PopupTutorial (SetImageInfo).
/// </summary>
public enum ID_INFO_CONTENT
{
    TAI_XIU_MINI_2 = 30,
}
