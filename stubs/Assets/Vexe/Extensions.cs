// Stand-in for the Vexe framework's runtime extension methods (Foreach, IsNullOrEmpty).
using System;
using System.Collections.Generic;

namespace Vexe.Runtime.Extensions
{
	public static class IEnumerableExtensions
	{
		public static void Foreach<T>(this IEnumerable<T> source, Action<T> action)
		{
			foreach (T item in source)
			{
				action(item);
			}
		}
	}

	public static class StringExtensions
	{
		public static bool IsNullOrEmpty(this string value)
		{
			return string.IsNullOrEmpty(value);
		}
	}

	public static class ListExtensions
	{
		public static bool IsNullOrEmpty<T>(this IList<T> list)
		{
			return list == null || list.Count == 0;
		}
	}
}
