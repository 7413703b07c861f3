// Stand-in for Unity's Animation.Stop(), used by the project's CameraBehavior: stops and rewinds
// every state.
namespace UnityEngine
{
	public partial class Animation
	{
		public void Stop()
		{
			foreach (AnimationState state in m_States)
			{
				state.m_Playing = false;
				state.time = 0f;
			}
		}
	}
}
