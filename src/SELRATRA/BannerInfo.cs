/*
 * Plain record of one banner: store, account and link types as integers, a link URL and an image
 * name.
 */
namespace SELRATRA
{
	public class BannerInfo
	{
		public int StoreType { get; set; }

		public int AccountType { get; set; }

		public int LinkType { get; set; }

		public string LinkURL { get; set; }

		public string BannerImageName { get; set; }
	}
}
