namespace SELRATRA.DRM
{
	/// <summary>
	/// A result that may be missing; a T converts to it, and null gives no result.
	/// </summary>
	public struct Optional<T>
	{
		readonly T result;
		readonly bool hasResult;

		Optional(T value)
		{
			result = value;
			hasResult = value != null;
		}

		public bool HasResult
		{
			get { return hasResult; }
		}

		public T Result
		{
			get { return result; }
		}

		public static implicit operator Optional<T>(T value)
		{
			return new Optional<T>(value);
		}
	}
}
