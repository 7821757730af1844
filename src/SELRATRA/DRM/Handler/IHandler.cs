namespace SELRATRA.DRM.Handler
{
	/// <summary>
	/// Turns downloaded bytes into a resource; null when they are not one.
	/// </summary>
	public interface IHandler<T>
	{
		T Deserialize(byte[] bytes);
	}
}
