// Stand-in for Unity's legacy Animation.Play(string) and Animation.IsPlaying(string): play and query a state by
// name (beside the rest of Animation in Animation.cs).
namespace UnityEngine
{
	public partial class Animation
	{
		/// <summary>Plays the named state and stops the other states of its layer; false when there is none.</summary>
		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null)
				return false;
			foreach (AnimationState other in m_States)
				if (other.layer == state.layer)
					other.m_Playing = false;
			state.m_Playing = true;
			return true;
		}

		public bool IsPlaying(string name)
		{
			AnimationState state = this[name];
			return state != null && state.m_Playing;
		}
	}
}
