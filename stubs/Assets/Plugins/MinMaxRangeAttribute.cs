// Stand-in for the min/max range inspector attribute: marks a Vector2 field as a range between two limits.
using System;

[AttributeUsage(AttributeTargets.Field)]
public class MinMaxRangeAttribute : Attribute
{
	public MinMaxRangeAttribute(float minLimit, float maxLimit)
	{
	}
}
