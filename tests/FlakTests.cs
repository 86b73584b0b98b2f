using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

public class FlakTests
{
	[Fact]
	public void FlakCannonTurnsUpAtFourHundredFiresHitsAndIsSetUpAgainAhead()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("touch 700 300");
		Player.Do("wait 6");
		var stats = Scene.Get<PlayerStatsScript>("PlayerStats");
		var flak = Scene.Find("EnemyFlakCannonBase").transform;
		Assert.Equal(420, flak.position.x);
		float dx = 385 - Scene.Find("Letalo").transform.position.x;
		foreach (var n in new[] { "Letalo", "SecondaryPointer", "PrimaryPointer", "Main Camera" })
		{
			var t = Scene.Find(n).transform;
			t.position = new Vector3(t.position.x + dx, t.position.y, t.position.z);
		}
		Player.Do("wait 3");
		Assert.Equal(420, flak.position.x);
		bool turned = false, shot = false, hit = false, setUpAhead = false;
		float health = stats.health;
		for (int i = 0; i < 1000 && !(hit && setUpAhead); i++)
		{
			float x = flak.position.x;
			Host.Frame();
			turned |= flak.position.x < x;
			shot |= Host.Objects.Any(o => o.name == "FlakCannonShot(Clone)");
			hit |= health - stats.health == stats.EnemyFlakCannonDamage;
			health = stats.health;
			setUpAhead |= flak.position.x > x + 30 && flak.position.x > Camera.main.transform.position.x + 30;
			Assert.True(flak.position.x <= x || setUpAhead);
		}
		Assert.True(turned && shot && hit && setUpAhead);
	}
}
