/*
 * Plain data shapes for top popup responses. TopPopupJson carries the popup list as a raw string
 * in data. TopPopupData holds the same fields with data as parsed ToppopupItemData entries. Each
 * entry keeps its dates as strings and its flags as ints.
 */
using System.Collections.Generic;

public class ToppopupItemData
{
	public string objectId;
	public string popUpName;
	public int displayCondition;
	public string startDate;
	public string endDate;
	public int heavy;
	public string imageURL;
	public string destinationURL;
	public List<string> gameTarget;
	public int clickTime;
	public int showAgain;
	public int active;
	public int windowTarget;
}

public class TopPopupJson
{
	public string status { get; set; }
	public string resetTime { get; set; }
	public int restTime { get; set; }
	public int conditionType { get; set; }
	public string data { get; set; }
	public string errorMessage { get; set; }
}

public class TopPopupData
{
	public string status;
	public string resetTime;
	public int restTime;
	public int conditionType;
	public List<ToppopupItemData> data;
	public string errorMessage;
}
