/*
 * Declares an empty static class in the Tardis namespace with no members.
 */
namespace Tardis
{
	public static class GlobalStore
	{
	}
}
