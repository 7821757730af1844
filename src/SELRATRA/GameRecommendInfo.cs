/*
 * Plain record of an image name, a store URL and a bundle ID.
 */
namespace SELRATRA
{
	public class GameRecommendInfo
	{
		public string ImageName { get; set; }

		public string StoreURL { get; set; }

		public string BundleID { get; set; }
	}
}
