/*
 * Drives the weapon upgrade screen with taps from the mission and shop screens, then checks saved
 * PlayerPrefs, coin balances and which panels show. Each test starts a fresh device through Play,
 * opens one weapon's upgrade screen, picks a stat tab, taps buy, then answers the permission panel
 * with yes or no. The tests expect a charge only when yes follows an opened panel.
 */
using UnityEngine;
using Xunit;
using static Play;

public class UpgradeTests
{
	[Fact]
	public void UpgradingTheFirstSlotsKnifeFromTheMissionScreen()
	{
		Game game = Collected();
		game.Do("tap MainMenuUI.OnPlay", "tap LevelController.OnLevel1", "tap MissionController.OnFirstWeaponUp", "tap WeaponUpgradation.OnDamage");
		game.Do("tap WeaponUpgradation.OnBuyUpgrade", "tap WeaponUpgradation.OnYesPer");
		// Collected leaves 50 silver, so knife damage from level 1 to 2 costs 10 silver; the bar
		// shows 2 of 10 levels as 0.2, and the next price reads 15.
		Assert.Equal(40, Int("silver"));
		Assert.Equal(2, Int("K1D"));
		Assert.True(Recorded("audio: WeaponUpgradation.upSound"));
		Assert.True(game.On("WeaponUpgradation.particleI"));
		Assert.False(game.On("WeaponUpgradation.permissionPanel"));
		Assert.Equal(0.2f, game.Find<WeaponUpgradation>().damageBar.fillAmount, 3);
		Assert.Equal("15", game.Text("WeaponUpgradation.silverRate"));
		// The upgrade particle is expected to hide again within 0.3 seconds.
		game.Do("wait 0.3");
		Assert.False(game.On("WeaponUpgradation.particleI"));
	}

	[Theory]
	[InlineData("OnAccuracy", "R2Ac", 4, "gold", 10)]
	[InlineData("OnBullets", "R2Bu", 7, "silver", 50)]
	[InlineData("OnRange", "R2R", 8, "silver", 70)]
	public void EachTabPaysItsLevelsPrice(string tab, string key, int level, string coin, int price)
	{
		// The balance equals the price exactly, so holding just enough is accepted and leaves
		// zero.
		Game game = Start("pri", -1, "rifle2", 1, key, level, coin, price);
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.Rifle2Upgrade", "tap WeaponUpgradation." + tab, "tap WeaponUpgradation.OnBuyUpgrade");
		Assert.True(game.On("WeaponUpgradation.permissionPanel"));
		game.Do("tap WeaponUpgradation.OnYesPer");
		Assert.Equal(0, Int(coin));
		Assert.Equal(level + 1, Int(key));
	}

	[Fact]
	public void TooLittleMoneyOrNoTakesNothing()
	{
		// Pistol damage from level 9 costs 50 gold, one more than is held, so the panel must not
		// open.
		Game game = Start("pri", -1, "pistol1", 1, "P1D", 9, "gold", 49, "silver", 100);
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.Pistol1Upgrade", "tap WeaponUpgradation.OnDamage", "tap WeaponUpgradation.OnBuyUpgrade");
		Assert.False(game.On("WeaponUpgradation.permissionPanel"));
		// Yes with no panel open must not charge.
		game.Do("tap WeaponUpgradation.OnYesPer");
		Assert.Equal(49, Int("gold"));
		Assert.Equal(9, Int("P1D"));
		PlayerPrefs.SetInt("gold", 50);
		// No closes the panel, so the following yes finds nothing pending.
		game.Do("tap WeaponUpgradation.OnBuyUpgrade", "tap WeaponUpgradation.OnNoPer", "tap WeaponUpgradation.OnYesPer");
		Assert.False(game.On("WeaponUpgradation.permissionPanel"));
		Assert.Equal(50, Int("gold"));
		Assert.Equal(9, Int("P1D"));
	}

	[Fact]
	public void TheLastLevelShowsFullyUpgraded()
	{
		// Level 10 is the top, so buying from 9 is the last possible purchase.
		Game game = Start("pri", -1, "pistol1", 1, "P1D", 9, "gold", 100);
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.Pistol1Upgrade", "tap WeaponUpgradation.OnDamage", "tap WeaponUpgradation.OnBuyUpgrade", "tap WeaponUpgradation.OnYesPer");
		Assert.Equal(50, Int("gold"));
		Assert.Equal(10, Int("P1D"));
		Assert.True(game.On("WeaponUpgradation.fullyUpgraded"));
		Assert.False(game.On("WeaponUpgradation.buyUpgrade"));
		game.Do("tap WeaponUpgradation.OnBuyUpgrade");
		Assert.False(game.On("WeaponUpgradation.permissionPanel"));
	}

	[Fact]
	public void OnlyOwnedWeaponsAndTheirStatsAreUpgraded()
	{
		// Pistol2 has a damage level saved but is not owned, so it offers no purchase.
		Game game = Start("pri", -1, "silver", 100, "K5D", 1, "knife5", 1, "P2D", 1);
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.Pistol2Upgrade", "tap WeaponUpgradation.OnDamage", "tap WeaponUpgradation.OnBuyUpgrade");
		Assert.False(game.On("WeaponUpgradation.permissionPanel"));
		// Two left taps move to another weapon, whose accuracy tab offers no purchase while its
		// damage tab does.
		game.Do("tap WeaponUpgradation.OnLeft", "tap WeaponUpgradation.OnLeft", "tap WeaponUpgradation.OnAccuracy", "tap WeaponUpgradation.OnBuyUpgrade");
		Assert.Equal(5, Int("Rifle"));
		Assert.False(game.On("WeaponUpgradation.permissionPanel"));
		game.Do("tap WeaponUpgradation.OnDamage", "tap WeaponUpgradation.OnBuyUpgrade");
		Assert.True(game.On("WeaponUpgradation.permissionPanel"));
	}
}
