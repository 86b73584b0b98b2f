using System;
using StandIn;
using UnityEngine;
using Xunit;

// the player's hands: a finger on what the screen shows at a world point, and the shop bought with a saved game's money
static class Hands
{
	public static string TouchAt(Vector3 p)
	{
		var cam = Camera.main;
		var c = cam.transform.position;
		// k is half the view's height at the point's depth, from the vertical field of view; depth
		// 10 at 60° gives 10·tan 30° ≈ 5.77
		float k = (p.z - c.z) * (float)Math.Tan(cam.fieldOfView * Math.PI / 360);
		// world offset to pixels: half the width per k·aspect, half the height per k; a point
		// level with the camera lands at the centre
		float x = Screen.width / 2f * (1 + (p.x - c.x) / (k * Screen.width / Screen.height)), y = Screen.height / 2f * (1 + (p.y - c.y) / k);
		// a point off the screen fails here instead of sending a touch outside it
		Assert.InRange(x, 0, Screen.width);
		Assert.InRange(y, 0, Screen.height);
		// Invariant keeps a dot as the decimal separator whatever the culture
		return FormattableString.Invariant($"touch {x:0.#} {y:0.#}");
	}

	public static string TouchOn(string name) => TouchAt(GameObject.Find(name).transform.position);

	// the gun held on the target until it is down; whether its health bar showed meanwhile
	public static bool ShootDown(string name, Func<bool> down, int tries, Renderer bar)
	{
		Player.Do("press Gun");
		bool barShown = false;
		// down() is checked before each touch, so a target already down gets none
		for (int i = 0; i < tries && !down(); i++)
		{
			Player.Do(TouchOn(name));
			Player.Do("wait 0.1");
			// sampled after each wait; true if the bar showed even once
			barShown |= bar.enabled;
		}
		Player.Do("release Gun");
		return barShown;
	}

	public static void WaitUntil(Func<bool> done, float seconds)
	{
		// counts game time; the assert fails if done is still false after the given seconds
		for (var end = Host.Time + seconds; !done() && Host.Time < end;) Player.Do("wait 0.02");
		Assert.True(done());
	}

	public static void SavedMoney()
	{
		Scene.Find("StatsSaveLoad").transform.position = new Vector3(1, 0, 0); // 10000$ saved, read a second after the game opens
		Player.Do("wait 1.5");
	}

	public static void Buy(params string[] clicks)
	{
		// money is laid out only within the first second; later calls keep the state already there
		if (Host.Time < 1) SavedMoney();
		Assert.Equal("", Player.Do("click Upgrade"));
		foreach (var c in clicks) Assert.Equal("", Player.Do("click " + c));
		Player.Do("click Back");
	}

	// on the screen's right, on the line from the gun to the target
	public static string TouchToward(string name)
	{
		var gun = GameObject.Find("weapon1").transform.position;
		var t = GameObject.Find(name).transform.position;
		// x is capped 6 right of the camera so the touch stays on screen; y follows the
		// gun-to-target line: gun (0,2), target (20,0), camera x 4 give x 10, y 1
		float x = Math.Min(t.x, Camera.main.transform.position.x + 6);
		return TouchAt(new Vector3(x, gun.y + (t.y - gun.y) * (x - gun.x) / (t.x - gun.x), 11));
	}
}
