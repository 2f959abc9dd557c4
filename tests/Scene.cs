using System;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Lays out objects as a level's scene would and runs frames; each test starts from an empty scene.
public abstract class Scene
{
	protected Scene() { Host.Reset(); }

	protected static GameObject Make(string name, string tag = "Untagged")
	{
		GameObject o = new GameObject(name);
		o.tag = tag;
		return o;
	}

	protected static T Add<T>(string name, string tag = "Untagged") where T : Component, new()
	{
		return Make(name, tag).AddComponent<T>();
	}

	// The sound object that a pickup plays from.
	protected static GameObject Sound(string name)
	{
		GameObject sound = Make(name);
		sound.AddComponent<AudioSource>();
		return sound;
	}

	// For the theories over classes that do the same job: the script, its public fields read late-bound.
	protected static dynamic Add(Type script, string name, string tag = "Untagged")
	{
		return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(Make(name, tag), null);
	}

	// An on-screen stick, 100 pixels square, its left edge at x.
	protected static Joystick1 Stick(string tag, float x)
	{
		GameObject o = Make(tag, tag);
		o.AddComponent<GUITexture>().pixelInset = new Rect(x, 0, 100, 100);
		return o.AddComponent<Joystick1>();
	}

	protected static void Touch(int finger, float x, float y, TouchPhase phase = TouchPhase.Stationary)
	{
		Host.touches.RemoveAll(t => t.fingerId == finger);
		Host.touches.Add(new Touch { fingerId = finger, position = new Vector2(x, y), phase = phase });
	}

	protected static void Run(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * 60); i++) Host.Frame(1 / 60f);
	}

	// The player walks into a trigger, as the physics would report it.
	protected static void Enter(GameObject trigger, GameObject player)
	{
		trigger.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
	}

	protected static bool Played(AudioSource source, AudioClip clip = null)
	{
		return Host.played.Contains((source, clip));
	}
}
