namespace SELRATRA.DRM
{
	/// <summary>
	/// A resource folder: Of("logo").Child("ko").Path is "logo/ko".
	/// </summary>
	public class Category
	{
		public string Path { get; private set; }

		Category(string path)
		{
			Path = path;
		}

		public static Category Of(string name)
		{
			return new Category(name);
		}

		public Category Child(string name)
		{
			return new Category(Path + "/" + name);
		}
	}
}
