/// <summary>
/// Ids for face-down blank Holla cards: they all look alike, so each gets its own id and
/// RummyCard.Is can tell them apart.
/// </summary>
public class RummyFaceDownCardNameGenerator
{
    public static readonly RummyFaceDownCardNameGenerator Instance = new RummyFaceDownCardNameGenerator();

    private int count;

    public string GetName()
    {
        return "folded_card_" + count++;
    }
}
