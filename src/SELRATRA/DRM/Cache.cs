/*
 * Maps a category path and file name to one file under the app's persistent data folder, so
 * Exists, TryLoadResource and SaveData all read and write the same place.
 */
using System.IO;
using UnityEngine;

namespace SELRATRA.DRM
{
	/// <summary>
	/// Downloaded resources as files under persistentDataPath/DRM/&lt;category path&gt;/.
	/// </summary>
	public static class Cache
	{
		static string FilePath(string categoryPath, string fileName)
		{
			return Path.Combine(Application.persistentDataPath, "DRM", categoryPath, fileName);
		}

		public static bool Exists(string categoryPath, string fileName)
		{
			return File.Exists(FilePath(categoryPath, fileName));
		}

		public static bool TryLoadResource(Category category, string fileName, out byte[] bytes)
		{
			bytes = null;
			try
			{
				bytes = File.ReadAllBytes(FilePath(category.Path, fileName));
				return true;
			}
			catch (IOException)
			{
				// A missing file throws FileNotFoundException, which is an IOException, so an
				// uncached resource returns false with bytes null.
				return false;
			}
		}

		public static void SaveData(Category category, string fileName, byte[] bytes)
		{
			string path = FilePath(category.Path, fileName);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, bytes);
		}
	}
}
