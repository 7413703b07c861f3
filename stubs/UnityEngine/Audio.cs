// Stand-in for Unity's audio (UnityEngine.AudioClip, AudioSource): no sound is made; a source keeps
// the state the project sets and reads, and a playing one ends after its clip's length.
namespace UnityEngine
{
	public partial class AudioClip : Object
	{
		float m_Length;

		/// <summary>Seconds of the clip at normal pitch.</summary>
		public float length { get { return m_Length; } }

		/// <summary>A blank placeholder clip of lengthSamples / frequency seconds.</summary>
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.m_Length = (float)lengthSamples / frequency;
			return clip;
		}
	}

	public partial class AudioSource : Behaviour
	{
		float m_Played;
		float m_LastRealTime;

		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;

		public bool isPlaying { get; private set; }

		/// <summary>Plays from the start. Audio runs in real time (not scaled by Time.timeScale) at its pitch.</summary>
		public void Play()
		{
			isPlaying = clip != null;
			m_Played = 0f;
			m_LastRealTime = Time.realtimeSinceStartup;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		void Update()
		{
			if (!isPlaying)
				return;
			m_Played += (Time.realtimeSinceStartup - m_LastRealTime) * pitch;
			m_LastRealTime = Time.realtimeSinceStartup;
			if (m_Played >= clip.length && !loop)
				isPlaying = false;
		}

		void OnDisable()
		{
			Stop();
		}
	}

	public partial class GameObject
	{
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
	}
}
