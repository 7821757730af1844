/*
 * Tracks where an asset bundle load stands, ending Loaded or Failed.
 */
namespace SELRATRA
{
	public enum AssetBundleLoadState
	{
		None,
		Loading,
		Loaded,
		Failed,
	}
}
