/*
 * Holds the reverse-loop title as a compile-time constant string.
 */
namespace DR5000
{
	public static class ReverseLoopResources
	{
		public const string IDS_REVERSELOOP = "Reverse loop";
	}
}
