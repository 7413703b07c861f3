// Stand-in for Unity's networking (UnityEngine.Network): the game runs standalone, never as a client.
namespace UnityEngine
{
	public static partial class Network
	{
		public static bool isClient { get { return false; } }
	}
}
