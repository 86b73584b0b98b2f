using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FlightTests
{
	[Fact]
	public void PlayStartsAFlight()
	{
		Player.Start();
		Player.Do("click Play");
		Player.Do("wait 10");
		Assert.True(GameObject.Find("Letalo").transform.position.x > 2);
	}
}
