/*
 * Flies toward the geese at height 400 and samples every 0.02 s, for up to 8 s, until Goose1 or
 * Goose2 panics. flappedFast is rewritten on each sample, so it reflects the wing animation speed
 * on the frame the panic is seen. The test then checks that Goose1 was hit and hidden and that the
 * panic is over. Finally, 4 s later, the flock must be more than 10 units ahead of Letalo, shown
 * and with CanBeHit summing to 0.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class GeeseTests
{
	[Fact]
	public void FlockPanicsNearThePlaneIsRammedAndComesBackAhead()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 4");
		Player.Do("touch 700 400");
		var g = Scene.Get<GooseMainScript>("GooseMain");
		var g1 = Scene.Get<Goose1MainScript>("Goose1");
		var g2 = Scene.Get<Goose2MainScript>("Goose2");
		Player.Do("wait 8");
		Assert.Equal(0, g1.Panic + g2.Panic);
		bool panicked = false, flappedFast = false;
		for (var i = 0; i < 400 && !panicked; i++)
		{
			Player.Do("wait 0.02");
			panicked = g1.Panic + g2.Panic > 0;
			flappedFast = g1.LevoKriloAnim.GetComponent<Animation>()["GoskaLevoKrilo"].speed == 1.5f || g2.LevoKriloAnim.GetComponent<Animation>()["GoskaLevoKrilo"].speed == 1.5f;
		}
		Assert.True(panicked && flappedFast);
		Player.Do("wait 1.5");
		Assert.Equal(1, g1.CanBeHit);
		Assert.False(g1.GoskaBody.GetComponent<Renderer>().enabled);
		Assert.Equal(0, g1.Panic + g2.Panic);
		Player.Do("wait 4");
		var plane = GameObject.Find("Letalo").transform.position.x;
		Assert.True(g.transform.position.x > plane + 10 && g1.transform.position.x > plane + 10);
		Assert.Equal(0, g.CanBeHit + g1.CanBeHit + g2.CanBeHit);
		Assert.True(g1.GoskaBody.GetComponent<Renderer>().enabled);
	}
}
