// Does the engine's part for level 1: lays out its objects as the scene would, then plays it
// frame by frame on the Unity stand-in and prints what the HUD shows.
using System.Collections.Generic;
using UnityEngine;

Host.Reset();

GameObject player = new GameObject("Player2") { tag = "Player" };
PlayerGUI playerGui = player.AddComponent<PlayerGUI>();
Healthbar bar = player.AddComponent<Healthbar>();
bar.FireScript = playerGui;
bar.healthbar = new Texture2D();
bar.healthbarBG = new Texture2D();
player.AddComponent<Collider>();

// The sticks side by side along the bottom of an 800 x 480 screen.
string[] sticks = { "FireJoy", "ReloadJoy", "LeftJoy", "RightJoy", "ScopeCamer" };
for (int i = 0; i < sticks.Length; i++)
{
	GameObject stick = new GameObject(sticks[i]) { tag = sticks[i] };
	stick.AddComponent<GUITexture>().pixelInset = new Rect(i * 160, 0, 160, 160);
	stick.AddComponent<Joystick1>();
}

new GameObject("AK").AddComponent<Animation>();
GameObject fierGun = new GameObject("FierGun");
fierGun.AddComponent<AudioSource>();
ReyGun gun = fierGun.AddComponent<ReyGun>();
gun.effect = new GameObject("Effect");
gun.effect2 = new GameObject("Effect2");

GameObject pointWin = new GameObject("PointWin");
PointWin exit = pointWin.AddComponent<PointWin>();
List<GameObject> stars = new List<GameObject>();
for (int i = 0; i < 5; i++)
{
	GameObject star = new GameObject("Star" + (i + 1));
	GameObject sound = new GameObject("StarAudio" + (i + 1));
	sound.AddComponent<AudioSource>();
	star.AddComponent<Star>().audioStar = sound;
	stars.Add(star);
}
exit.Star = stars[0]; exit.Star2 = stars[1]; exit.Star3 = stars[2]; exit.Star4 = stars[3]; exit.Star5 = stars[4];

GameObject enemy = new GameObject("Enemy");
enemy.AddComponent<Enemy>();
enemy.AddComponent<Collider>();
enemy.AddComponent<Rigidbody>();
enemy.transform.position = new Vector3(0, 0, 10);

Dictionary<string, string> hud = new Dictionary<string, string>();
void Frame()
{
	Host.Frame(1 / 60f);
	foreach (var d in Host.drawn)
	{
		string key = d.text == null ? (d.texture == bar.healthbar ? "health bar" : null) : d.text.StartsWith("Ammo") ? "ammo" : "stars left";
		string value = d.text == null ? "width " + d.rect.width : d.text.Trim();
		if (key != null && (!hud.ContainsKey(key) || hud[key] != value))
		{
			hud[key] = value;
			System.Console.WriteLine($"{Time.time,5:0.00}s  {key}: {value}");
		}
	}
}

// A finger on the fire stick until the enemy is gone.
Host.touches.Add(new Touch { fingerId = 0, position = new Vector2(80, 80), phase = TouchPhase.Began });
while (enemy) Frame();
Host.touches.Clear();
Frame();

// The player walks into each star, then into the exit.
foreach (GameObject star in stars)
{
	star.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
	Frame();
}
pointWin.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
Frame();

System.Console.WriteLine("level loaded: " + Application.loadedLevelName);
System.Console.WriteLine("1Done: " + PlayerPrefs.GetInt("1Done"));
