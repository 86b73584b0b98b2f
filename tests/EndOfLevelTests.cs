/*
 * Two xUnit tests fly a loaded game to the end of the level and read the mission report.
 * FlyNearTheEnd writes the save data into the positions of two objects before Play and flies past
 * the town. It then pushes Letalo and both pointers 10 along x every 0.02 s until the camera
 * reaches x 3040. The first test follows the autopilot to touchdown and checks the win report; the
 * second checks that a longer win keeps the saved best.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class EndOfLevelTests
{
	static Vector3 At(string name) => Scene.Find(name).transform.position;
	static LetaloScript Letalo => Scene.Get<LetaloScript>("Letalo");

	// A saved game with the shop's health level 10 (attempts and best result as given); the flight
	// passes the town above its roofs, and the plane is carried on at 10 a step (as if flown) to camera x 3040.
	static void FlyNearTheEnd(float attempts = 0, float best = 0)
	{
		Player.Start();
		var plane = Scene.Find("AirplaneSaveLoad").transform;
		plane.position = new Vector3(10, plane.position.y, plane.position.z);
		var stats = Scene.Find("StatsSaveLoad").transform;
		stats.position = new Vector3(stats.position.x, attempts, best);
		Player.Do("wait 1.5");
		Player.Do("click Play");
		Player.Do("wait 8");
		Player.Do("touch 700 440");
		Player.Do("wait 1");
		Player.Do("touch 700 250");
		// All three objects move together, so their x offsets stay the same while the plane is
		// carried forward.
		while (At("Main Camera").x < 3040)
		{
			foreach (var n in new[] { "Letalo", "SecondaryPointer", "PrimaryPointer" })
			{
				var t = Scene.Find(n).transform;
				t.position = new Vector3(t.position.x + 10, t.position.y, t.position.z);
			}
			Player.Do("wait 0.02");
		}
		Player.Do("lift");
	}

	[Fact]
	public void TheAutopilotLandsThePlaneAndTheWinIsReported()
	{
		FlyNearTheEnd();
		Hands.WaitUntil(() => At("Main Camera").x >= 3050.1f, 10);
		Assert.Equal(1, Scene.Get<Enemy1Script>("Enemy1").stopMoving);
		Hands.WaitUntil(() => At("Main Camera").x >= 3100.1f, 30);
		Assert.Equal(1, Scene.Get<SecondaryPointerScript>("SecondaryPointer").autoPilot);
		Assert.False(Scene.Find("CanvasGameplay").activeSelf);

		Hands.WaitUntil(() => Letalo.endOfGameReached == 1, 20);
		Assert.InRange(At("Letalo").x, 3124, 3125); // touchdown once the glide has reached 3125
		Hands.WaitUntil(() => Letalo.PlaneDestroyed == 1, 10);
		Assert.InRange(At("Letalo").x, 3131, 3140);
		Assert.InRange(At("Letalo").y, 1.19f, 1.21f); // on the runway

		Hands.WaitUntil(() => Scene.Find("CanvasPlaneDestroyed").activeSelf, 4);
		var x = At("Letalo").x;
		var report = Player.Do("show");
		Assert.Contains("MissionReport: CONGRATULATIONS", report);
		Assert.Contains("AttemptNr: You won in 1 attempts", report);
		// At x 3135, x / 2 is 1567.5, which Mathf.Round takes to the even 1568, so the reward
		// shown is 4704.
		Assert.Contains("Reward: " + 3 * Mathf.Round(x / 2), report); // twice the distance's 1.5 a mile
		Assert.Contains("EnemyLine1: Enemy guntrucks destroyed: ", report);
		Assert.Contains("EnemyLine6: Enemy buildings destroyed: ", report);
		Assert.Contains("BestResult: 1", report);
		// StatsSaveLoad's z holds the best result, raised here from 0 to 1.
		Assert.Equal(1, At("StatsSaveLoad").z);
	}

	[Fact]
	public void AWinInMoreAttemptsKeepsTheBestResult()
	{
		FlyNearTheEnd(3, 2);
		Hands.WaitUntil(() => Scene.Find("CanvasPlaneDestroyed").activeSelf, 60);
		var report = Player.Do("show");
		// The 3 saved attempts plus this flight make 4.
		Assert.Contains("AttemptNr: You won in 4 attempts", report);
		// A win in 4 attempts leaves the saved best of 2, so no BestResult line appears and the
		// stored value stays 2.
		Assert.DoesNotContain("BestResult:", report);
		Assert.Equal(2, Scene.Get<PlayerMoneyScript>("PlayerStats").BestAttemptNr);
		Assert.Equal(2, At("StatsSaveLoad").z);
	}
}
