namespace Tardis
{
	public static class CollectionExtensions
	{
	}
}

namespace Tardis.Tools
{
}
