/*
 * Holds the nVersion integer that GetConfigVersion reads from the merged config.
 */
namespace SELRATRA
{
	public class ConfigVersion
	{
		public int nVersion { get; set; }
	}
}
