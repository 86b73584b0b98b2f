/*
 * Drives the start menu. The title sounds play in order, and each of three buttons opens its
 * canvas, which escape closes again without quitting. Escape on the start menu, or the Exit
 * button, sets Host.Quit.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Local y of a scrolled text.
	/// </summary>
	static float Y(string text) => Scene.Find(text).transform.localPosition.y;

	[Fact]
	public void MenusOpenScrollAndGoBack()
	{
		Player.Start();
		var title = Scene.Get<TitleScript>("Title");
		var sound = Scene.Get<AudioSource>("Title");
		Player.Do("wait 1");
		// Clip 0 is playing after 1 s, and clip 1 after 2.5 s.
		Assert.True(sound.isPlaying && sound.clip == title.TitleSoundClip[0]);
		Player.Do("wait 1.5");
		Assert.True(sound.isPlaying && sound.clip == title.TitleSoundClip[1]);

		foreach (var (button, canvas, text) in new[] { ("Instructions", "CanvasInstructions", "CanvasInstructions/Instructions"), ("Info", "CanvasInfo", "CanvasInfo/Credits"), ("Options", "CanvasOptions", null) })
		{
			Assert.Equal("", Player.Do("click " + button));
			var shown = Player.Do("show");
			Assert.Contains("screen " + canvas, shown);
			Assert.DoesNotContain("CanvasStartMenu", shown);
			// Options has no scrolled text, so only its opening and closing are checked.
			if (text != null)
			{
				var top = Y(text);
				// ScrollBar 0 moves the text to the negation of its starting y, and 0.5 moves it
				// to y 0: a start at 40 goes to -40.
				Player.Do("scroll ScrollBar 0");
				Assert.Equal(-top, Y(text), 3);
				Player.Do("scroll ScrollBar 0.5");
				Assert.Equal(0, Y(text), 3);
			}
			Player.Do("key escape");
			shown = Player.Do("show");
			Assert.Contains("screen CanvasStartMenu", shown);
			Assert.DoesNotContain(canvas, shown);
			Assert.False(Host.Quit);
		}
		Player.Do("key escape");
		Assert.True(Host.Quit);
	}

	[Fact]
	public void ExitQuits()
	{
		Player.Start();
		Player.Do("click Exit");
		Assert.True(Host.Quit);
	}
}
