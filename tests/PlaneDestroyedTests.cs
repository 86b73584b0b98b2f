/*
 * Tests the loss of the plane and the mission report. The first test waits for enemy hits to lower
 * health, then for OutOfFuel1 2, the crash flag OnlyOnce and the CanvasPlaneDestroyed report about
 * 3 s later. It checks the report lines against Letalo's x and the money fields. The reward video
 * doubles the reward and total only once per report, and a new flight resets health and allows
 * another doubling. The second test checks that escape does nothing 3 s into a flight but destroys
 * the plane after 3 s more.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class PlaneDestroyedTests
{
	static PlayerStatsScript Stats => Scene.Get<PlayerStatsScript>("PlayerStats");
	static LetaloScript Letalo => Scene.Get<LetaloScript>("Letalo");

	[Fact]
	public void HitsShootThePlaneDownAndTheReportLeadsBackToPlay()
	{
		Player.Start();
		Player.Do("wait 1.5");
		Player.Do("click Play");
		Hands.WaitUntil(() => Stats.health < Stats.FullHealth, 30);
		Assert.True(Stats.health > 0);
		Assert.Contains("HealthPercentText: " + Mathf.Round(Stats.health / Stats.FullHealth * 100) + "%", Player.Do("show"));

		Hands.WaitUntil(() => Letalo.OutOfFuel1 == 2, 10);
		Assert.Equal(0, Stats.health);
		Assert.Null(Scene.Find("LetaloBodyBack").transform.parent); // the tail breaks off
		Assert.True(Scene.Find("AlarmAudio").GetComponent<AudioSource>().isPlaying);
		Assert.True(Scene.Find("Fire1").GetComponent<ParticleEmitter>().emit);

		Hands.WaitUntil(() => Letalo.OnlyOnce == 1, 20); // crashed at the ground
		var crash = Host.Time;
		Hands.WaitUntil(() => Scene.Find("CanvasPlaneDestroyed").activeSelf, 4);
		// The report appears between 2.9 and 3.1 s after the crash flag.
		Assert.InRange(Host.Time - crash, 2.9f, 3.1f);
		var x = Scene.Find("Letalo").transform.position.x;
		var money = Scene.Get<PlayerMoneyScript>("PlayerStats");
		var report = Player.Do("show");
		Assert.Contains("MissionReport: MISSION REPORT", report);
		Assert.Contains("AttemptNr: Attempt No. 1", report);
		// Distance rounds x to the nearest even number: x 301.2 gives 302 miles.
		Assert.Contains("Distance: " + Mathf.Round(x / 2) * 2 + " miles", report);
		Assert.Contains("EnemyLine1: 1  enemy  aircraft", report);
		// The reward adds 1.5 per rounded half of x to MoneyThisGame: x 300 adds 225.
		var (reward, total) = (money.MoneyThisGame + Mathf.Round(Mathf.Round(x / 2) * 1.5f), money.MoneyWhole);
		Assert.Contains("Reward: " + reward, report);
		Assert.Contains("Total: " + total, report);
		for (int i = 0; i < 2; i++) // the video doubles the flight's reward, once a report
		{
			Player.Do("click RewardVideo");
			report = Player.Do("show");
			// The second click must leave both values at double, not quadruple.
			Assert.Contains("Reward: " + 2 * reward, report);
			Assert.Contains("Total: " + 2 * total, report);
			Assert.Equal(2 * total, money.MoneyWhole);
		}
		Player.Do("key escape"); // from the video back to the report
		Assert.Contains("screen CanvasPlaneDestroyed", Player.Do("show"));

		Player.Do("key escape");
		Assert.False(Host.Quit);
		Assert.Contains("screen CanvasStartMenu", Player.Do("show"));
		Player.Do("click Play");
		Player.Do("wait 1");
		// On the new flight, health is back at 60 of 60 and OutOfFuel1 at 0.
		Assert.Contains("health 60/60", Player.Do("show"));
		Assert.Equal(0, Letalo.OutOfFuel1);
		// Waits up to 60 s, with no steering, for the second report.
		Hands.WaitUntil(() => Scene.Find("CanvasPlaneDestroyed").activeSelf, 60);
		total = money.MoneyWhole;
		Player.Do("click RewardVideo");
		Assert.True(money.MoneyWhole > total, "the next flight's report doubles again");
	}

	[Fact]
	public void BackDuringAFlightDestroysThePlaneOnlyOnceArmed()
	{
		Player.Start();
		Player.Do("wait 1.5");
		Player.Do("click Play");
		Player.Do("wait 3");
		// Escape here, 3 s into the flight, must leave OutOfFuel1 at 0.
		Player.Do("key escape");
		Player.Do("wait 0.5");
		Assert.Equal(0, Letalo.OutOfFuel1);
		Assert.False(Host.Quit);
		Player.Do("wait 3");
		Player.Do("key escape");
		Assert.Equal(2, Letalo.OutOfFuel1);
		Assert.True(Scene.Find("AlarmAudio").GetComponent<AudioSource>().isPlaying);
		Assert.False(Host.Quit);
	}
}
