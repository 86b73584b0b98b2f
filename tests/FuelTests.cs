/*
 * Checks fuel use. BurnedIn reads the fuel before and after one Player.Do command and returns the
 * drop. The first test climbs until the fuel runs out, glides down to the destroyed screen and
 * checks that the next flight burns again. The second writes a saved tank level and bombs into the
 * save-load objects' transforms before the game reads them. It then compares burn rates: about
 * double with the bomb door open, and more than three times the base rate above y 20.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class FuelTests
{
	static PlayerStatsScript Stats => Scene.Get<PlayerStatsScript>("PlayerStats");
	static LetaloScript Letalo => Scene.Get<LetaloScript>("Letalo");

	/// <summary>
	/// Returns the fuel used during the command, which is positive while burning.
	/// </summary>
	static float BurnedIn(string wait)
	{
		var fuel = Stats.fuel;
		Player.Do(wait);
		return fuel - Stats.fuel;
	}

	[Fact]
	public void FuelBurnsOnEveryFlightAndTheEmptyPlaneGlidesDown()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 6");
		Assert.True(BurnedIn("wait 1") > 0.4f, "still burning after the game's first 5 s");
		// Expected percent: fuel 120 of 250 gives 48%.
		Assert.Contains("FuelPercentText: " + Mathf.Round(Stats.fuel / Stats.FullFuel * 100) + "%", Player.Do("show"));

		Player.Do("touch 700 470");
		// Climbs toward screen y 470 until OutOfFuel1 changes, for up to 40 s.
		Hands.WaitUntil(() => Letalo.OutOfFuel1 != 0, 40);
		Assert.Equal(0, Stats.fuel);
		Assert.Equal(1, Letalo.OutOfFuel1);
		Assert.True(Scene.Find("PropOutOfFuelSound").GetComponent<AudioSource>().isPlaying);
		var prop = Letalo.PropelerSpeed;
		Player.Do("wait 1");
		Assert.True(Letalo.PropelerSpeed < prop, "the propeller winds down");
		Assert.True(Scene.Find("OutOfFuelPointer").transform.position.x > Scene.Find("Letalo").transform.position.x);

		// A low finger after the engine stops. The plane must be at y 1 or below when the
		// destroyed screen appears.
		Player.Do("touch 700 10");
		Hands.WaitUntil(() => Scene.Find("CanvasPlaneDestroyed").activeSelf, 40);
		Assert.True(Scene.Find("Letalo").transform.position.y <= 1);

		Player.Do("click Play");
		Player.Do("wait 3");
		Assert.True(BurnedIn("wait 1") > 0.4f, "burns on the next flight too");
	}

	[Fact]
	public void TheShopsTankLevelSetsTheFuelAndItBurnsFasterHighAndWithTheBombDoorOpen()
	{
		Player.Start();
		var plane = Scene.Find("AirplaneSaveLoad").transform;
		plane.position = new Vector3(plane.position.x, 3, plane.position.z); // fuel level 3
		Scene.Find("BombsSaveLoad").transform.localScale = new Vector3(1, 0, 0); // bombs bought
		Player.Do("wait 1.5");
		Player.Do("click Play");
		Player.Do("wait 2");
		var low = BurnedIn("wait 1");
		// One second's burn at the start, used as the baseline for the later rates.
		Assert.InRange(low, 0.45f, 0.6f);
		Player.Do("wait 3");
		Assert.Equal(250, Stats.FullFuel);
		Assert.Contains("hud: fuel 24", Player.Do("show"));
		Player.Do("click BombDoor");
		// An open bomb door burns 1.7 to 2.3 times the baseline.
		Assert.InRange(BurnedIn("wait 1"), 1.7f * low, 2.3f * low);
		Player.Do("click BombDoor");
		Player.Do("touch 700 470");
		Hands.WaitUntil(() => Scene.Find("Letalo").transform.position.y > 20, 20);
		Assert.True(BurnedIn("wait 1") > 3 * low, "burns faster above 15");
	}
}
