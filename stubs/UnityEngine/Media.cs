// Stand-in for the Unity engine: sound, animation and navigation. It plays nothing and walks
// nowhere; it records what was asked so that the host can read it.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; Host.played.Add((this, null)); }
		public void PlayOneShot(AudioClip clip) { Host.played.Add((this, clip)); }
	}

	public class Animation : Component
	{
		private readonly Dictionary<string, AnimationState> _states = new Dictionary<string, AnimationState>();
		private string _playing;

		public AnimationState this[string name]
		{
			get
			{
				if (!_states.ContainsKey(name)) _states[name] = new AnimationState();
				return _states[name];
			}
		}
		public void Play(string animation) { _playing = animation; }
		public void CrossFade(string animation) { _playing = animation; }
		public bool IsPlaying(string name) { return _playing == name; }
	}

	// length is what the scene's clip would have; the host sets it.
	public class AnimationState
	{
		public float speed = 1;
		public float length;
	}

	public class NavMeshAgent : Component
	{
		public Vector3 destination;
	}
}
