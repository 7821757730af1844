/// <summary>
/// A player class of the class table: its number, name and gold range.
/// </summary>
public class ClassInfo
{
	public int id;
	public int classNumber;
	public string className;
	public long minGold;
	public long maxGold;
}
