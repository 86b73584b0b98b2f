using System.IO;
using Xunit;

public class SavedGameTests
{
	// the shop a second after a launch, with the program's file or none
	static string ShopAtStart(string file)
	{
		Player.Start(file);
		Player.Do("wait 1.5");
		Player.Do("click Upgrade");
		return Player.Do("show");
	}

	[Fact]
	public void WhatTheGameSavedIsReadAgainAtTheNextStart()
	{
		// a fresh folder for each run, deleted with its file afterwards
		var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		var file = Path.Combine(folder, "save.txt");
		try
		{
			Player.Start(file);
			Hands.Buy("MachineGun", "MachineGunDamage"); // 10000$ saved, a level of 200$ bought

			var shop = ShopAtStart(file);
			// 10000 less one 200 level; level 2 survives the restart
			Assert.Contains("AvailableFundsValue: 9800$", shop);
			Assert.Contains("MachineGunDamageLevelStatsText: Damage : 4 (Level: 2)", shop);
			Assert.Contains("AvailableFundsValue: 0$", ShopAtStart(null)); // the tests' start: the scene's defaults
		}
		finally
		{
			Directory.Delete(folder, true);
		}
	}
}
