// Plays the engine's part for one scene.
using System;
using UnityEngine;
using jp.basicinc.gamefeat.android.unity;

GameObject player = new GameObject("player"), label = new GameObject("label"), zone = new GameObject("zone");
// Label and zone both hang under the player's transform, so the player is the root of each.
label.transform.parent = zone.transform.parent = player.transform;
CameraRelativeControl control = player.AddComponent<CameraRelativeControl>();
// Awake is called by hand because the stub's AddComponent never runs it; it sizes enemys to
// arrayMax, 5 here.
control.Awake();
TextMesh text = label.AddComponent<TextMesh>();
label.AddComponent<changeText>().Awake();
Console.WriteLine("label: " + text.text);

Hantei hantei = zone.AddComponent<Hantei>();
hantei.Start();
Collider col = null;
foreach (string name in new[]{ "enemy1", "rock", "enemy2" })
{
	// Rock gets a null tag, so only enemy1 and enemy2 carry the enemy tag that the zone counts.
	GameObject obj = new GameObject(name) { tag = name == "rock" ? null : "enemy" };
	obj.AddComponent<Animation>();
	// Col keeps the last collider entered, enemy2, and the loop below passes that same collider to
	// every exit.
	hantei.OnTriggerEnter(col = obj.AddComponent<Collider>());
	Console.WriteLine(name + " enters, count " + control.count);
}
for (int i = 0; i < 3; i++)
{
	// The target is read before the exit, because after it the slot is expected to be empty.
	GameObject enemy = control.enemys[control.targetNo];
	hantei.OnTriggerExit(col);
	Console.WriteLine("released: " + (enemy == null ? "nothing" : enemy.name + ", " + string.Join(", ", enemy.animation.clips)));
}

Screen.width = 1080;
Screen.height = 1920;
GameFeatObj ad = player.AddComponent<GameFeatObj>();
ad.Start();
// This is a second bridge on another object; the tests expect such a copy to destroy itself.
new GameObject("copy").AddComponent<GameFeatObj>().Start();
ad.iconAdVisible();
foreach (int[] icon in GameFeatUnityPlugin.icons)
{
	Console.WriteLine("icon: " + string.Join(", ", icon));
}
ad.invisibleIconAd();
Console.WriteLine("icons show: " + GameFeatUnityPlugin.visible);
