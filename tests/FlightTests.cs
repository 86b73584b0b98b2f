/*
 * Tests the start of a flight, steering by finger height, the scrolling background layers and the
 * close-to-plane band of the secondary pointer. The assembly attribute turns off parallel running
 * for the whole test assembly. Because of that, tests that each restart the shared Player and
 * Scene run one after another.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FlightTests
{
	static Vector3 At(string name) => Scene.Find(name).transform.position;

	[Fact]
	public void PlayStartsAFlight()
	{
		Player.Start();
		Player.Do("wait 80"); // a long while on the menus: the finger still steers
		Player.Do("click Play");
		Player.Do("wait 2");
		// Two seconds into the flight the plane is still at y 1.2 and the gun button is not shown
		// yet.
		Assert.Equal(1.2f, At("Letalo").y, 2); // still rolling
		Assert.DoesNotContain("Gun", Player.Do("show"));
		Player.Do("wait 6");
		var screen = Player.Do("show");
		Assert.Contains("buttons: Gun", screen);
		Assert.Contains("hud: fuel", screen);
		Assert.True(At("Letalo").y > 3 && Scene.Get<LetaloScript>("Letalo").XSpeedLetalo > 1);
		Assert.Equal(At("Letalo").x + 6.03f, At("Main Camera").x, 1); // 5 x the 800x480 aspect, less 2.3
		var map = Scene.Find("LetaloImage").transform.localPosition.y;

		// Non-numeric touch arguments come back as this error text.
		Assert.Equal("unknown command: touch a b", Player.Do("touch a b"));
		Player.Do("touch 700 440");
		var y = At("Letalo").y;
		Player.Do("wait 2");
		Assert.True(At("Letalo").y > y + 2, "climbs toward a high finger");
		Player.Do("touch 700 40");
		y = At("Letalo").y;
		Player.Do("wait 2");
		Assert.True(At("Letalo").y < y - 2, "dives toward a low finger");
		Player.Do("lift");
		Player.Do("wait 4");

		var cam = At("Main Camera").x;
		// After the turns and 4 s, the LetaloImage marker sits higher than it did at 8 s.
		Assert.True(Scene.Find("LetaloImage").transform.localPosition.y > map);
		Assert.True(At("grassA").x > cam - 20 && At("grass5A").x > cam - 20, "the layers wrap ahead");
		var (near, far) = (At("grassA").x, At("grass5A").x);
		Player.Do("wait 0.5");
		// Over 0.5 s, grassA moves back 1.25 and grass5A moves back 0.025 in world x, which is 2.5
		// and 0.05 units a second.
		Assert.Equal(near - 1.25f, At("grassA").x, 2);
		Assert.Equal(far - 0.025f, At("grass5A").x, 2);
		Assert.True(At("TreeLine1").x >= 40 && At("Mountain1").x >= 60);
		var clouds = Host.Objects.Where(o => o.GetComponent<CloudScript>() != null).ToList();
		Assert.NotEmpty(clouds);
		// Every cloud's x plus 15 must lie past the camera's x less 3.
		Assert.All(clouds, c => Assert.True(c.transform.position.x + 15 > cam - 3));
	}

	[Fact]
	public void AFingerLeftOfTheAimBandSteersCloseToThePlane()
	{
		Player.Start();
		Player.Do("wait 1.5");
		Player.Do("click Play");
		Player.Do("wait 8");
		var sp = Scene.Get<SecondaryPointerScript>("SecondaryPointer");
		Assert.True(At("SecondaryPointer").x > At("Main Camera").x + 3);
		// Screen x 330 sets CloseToPlaneInt, and x 700 clears it at once, before any wait.
		Player.Do("touch 330 300");
		Player.Do("wait 1");
		Assert.Equal(1, sp.CloseToPlaneInt);
		// While close, the pointer stays within 1.5 units of the camera's x.
		Assert.InRange(At("SecondaryPointer").x, At("Main Camera").x - 1.5f, At("Main Camera").x + 1.5f);
		Player.Do("touch 700 300");
		Assert.Equal(0, sp.CloseToPlaneInt);
		Player.Do("wait 1");
		Assert.True(At("SecondaryPointer").x > At("Main Camera").x + 3);
	}
}
