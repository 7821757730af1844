/// <summary>
/// Remembers for the run that the unverified-account popup was shown.
/// </summary>
public class CheckUnverifiedAcoount : SingletonDontDestroy<CheckUnverifiedAcoount>
{
    public bool isShowVerifiedToday { get; set; }
}
