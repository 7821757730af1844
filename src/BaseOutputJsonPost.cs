/// <summary>
/// Response shape that holds only a status string.
/// </summary>
public class BaseOutputJsonPost
{
	public string status;
}
