/*
 * Decodes PNG or JPG bytes with LoadImage and returns null when they are not a readable image.
 */
using UnityEngine;

namespace SELRATRA.DRM.Handler
{
	public class Texture2DHandler : IHandler<Texture2D>
	{
		public static readonly Texture2DHandler Instance = new Texture2DHandler();

		public Texture2D Deserialize(byte[] bytes)
		{
			Texture2D texture = new Texture2D(2, 2);
			return texture.LoadImage(bytes) ? texture : null;
		}
	}
}
