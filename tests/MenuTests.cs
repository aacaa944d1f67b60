/*
 * Drives the menu scene through taps, waits and key presses and checks the active panels,
 * preference values and the ad, URL and animation events logged in Engine.records. Start seeds
 * name/value preference pairs before the menu opens. Collected starts from the balances the start
 * reward pays (30 gold, 85 energy and so on). new Game() reopens the menu on whatever preferences
 * earlier steps left. Do runs its commands in order, and wait moves time forward so timed panels,
 * countdowns and date-based rewards can be checked.
 */
using System;
using UnityEngine;
using Xunit;
using static Play;

public class MenuTests
{
	[Fact]
	public void FreshGameShowsTheMainMenu()
	{
		Game game = Start();
		// With no preferences set, only the main panel and MainS are shown, not the mission or
		// loading screens.
		Assert.True(game.On("MainPanel") && game.On("MainS"));
		Assert.False(game.On("MissionController") || game.On("LoadingController"));
	}

	[Fact]
	public void StartUpFlagsPickThePanelOnceEach()
	{
		// InGame = 1 opens the mission screen and is cleared to 0. InGameL stays 1 because the
		// mission screen was chosen instead.
		Game game = Start("InGame", 1, "InGameL", 1);
		Assert.True(game.On("MissionController") && game.On("FriendAnimations"));
		Assert.False(game.On("LoadingController") || game.On("MainPanel"));
		Assert.Equal(0, Int("InGame"));
		Assert.Equal(1, Int("InGameL"));

		// InGameL alone opens the loading screen, and both it and FriendNeed are cleared, so each
		// flag picks a panel only once.
		game = Start("InGameL", 1, "FriendNeed", 1);
		Assert.True(game.On("LoadingController") && game.On("FriendAnimations"));
		Assert.Equal(0, Int("InGameL"));
		Assert.Equal(0, Int("FriendNeed"));
	}

	[Fact]
	public void CompanionCostsTwentyGoldAndWalks()
	{
		// With FriendNeed set, the companion walks first and switches to idle between 3.2 and 4.2
		// seconds.
		Game game = Collected("FriendNeed", 1);
		game.Do("wait 3.2");
		Assert.True(Recorded("animation: FriendAnimations plays walk"));
		Assert.False(Recorded("animation: FriendAnimations plays idle"));
		game.Do("wait 1");
		Assert.True(Recorded("animation: FriendAnimations plays idle"));
		// Buying takes 20 of the 30 gold, sets Friend to 1, shows friendbuy and hides the
		// companion.
		game.Do("tap MainUIController.OnBuyFriend");
		Assert.Equal(10, Int("gold"));
		Assert.Equal(1, Int("Friend"));
		Assert.True(game.On("MainUIController.friendbuy"));
		Assert.False(game.On("FriendAnimations"));
		game.Do("tap MainUIController.OnCrossFriend");
		Assert.False(game.On("MainUIController.friendbuy"));
	}

	[Fact]
	public void CompanionNeedsTwentyGold()
	{
		// With 19 gold the buy changes neither gold nor Friend and the companion stays up. OnCross
		// then closes it.
		Game game = Start("gold", 19, "FriendNeed", 1);
		game.Do("tap MainUIController.OnBuyFriend");
		Assert.Equal(19, Int("gold"));
		Assert.Equal(0, Int("Friend"));
		Assert.True(game.On("FriendAnimations"));
		game.Do("tap MainUIController.OnCross");
		Assert.False(game.On("FriendAnimations"));
	}

	[Fact]
	public void FirstLaunchSeedsOnceAndTheStartRewardIsCollected()
	{
		Game game = Start();
		// First launch sets pri to -1 and MouseSensitivity to 0.4 and shows the start reward.
		Assert.Equal(-1, Int("pri"));
		Assert.Equal(0.4f, PlayerPrefs.GetFloat("MouseSensitivity"));
		Assert.True(game.On("MainMenuUI.startReward"));
		game.Do("tap MainMenuUI.OnCollectOneTime");
		// The reward pays 50 silver, 30 gold, 5 each of gernade, health and injection, and 85
		// energy.
		Assert.Equal(new[] { 50, 30, 5, 5, 85, 5 }, new[] { Int("silver"), Int("gold"), Int("gernade"), Int("health"), Int("energy"), Int("injection") });
		// The reward panel closes between 1.4 and 1.6 seconds after collecting.
		game.Do("wait 1.4");
		Assert.True(game.On("MainMenuUI.startReward"));
		game.Do("wait 0.2");
		Assert.False(game.On("MainMenuUI.startReward"));

		// Seeding runs once: a value set after the first launch, K1D at 6, survives a reopen, and
		// no start reward appears again.
		PlayerPrefs.SetInt("K1D", 6);
		game = new Game();
		Assert.Equal(6, Int("K1D"));
		Assert.False(game.On("MainMenuUI.startReward"));
	}

	[Fact]
	public void DayOneIsCollectedAtFirstLaunch()
	{
		Game game = Start();
		// On the first day, day1 is ready at +20 silver.
		game.Do("tap MainMenuUI.OnDailyBonus", "tap MainMenuUI.DailyReward");
		Assert.True(game.On("MainMenuUI.dailyBonus") && game.On("MainMenuUI.dailyReward"));
		Assert.Equal("+20", game.Text("MainMenuUI.dailySilverR"));
		// Collecting pays the 20 silver, marks day1 as -1 (awarded), sets nextDay to 2 and
		// switches button 0 from receive to awarded.
		game.Do("tap MainMenuUI.DailyRewardCollect");
		Assert.Equal(20, Int("silver"));
		Assert.Equal(-1, Int("day1"));
		Assert.Equal(2, Int("nextDay"));
		Assert.True(game.On("MainMenuUI.awardedButton[0]"));
		Assert.False(game.On("MainMenuUI.receiveButton[0]"));
		game.Do("tap MainMenuUI.crossDaily");
		// crossDaily closes by setting the animator's panel bool, not by deactivating the object.
		Assert.True(game.Object("MainMenuUI.dailyBonus").GetComponent<Animator>().GetBool("panel"));
	}

	[Fact]
	public void NextDayUnlocksOnlyAfterTwentyFourHours()
	{
		// day2 unlocks only once PlayDate is more than 24 hours old. One hour ago leaves it 0, two
		// days ago sets it to 1.
		Start("startReward", -1, "nextDay", 2, "day1", -1, "PlayDate", DateTime.Now.AddHours(-1).ToString());
		Assert.Equal(0, Int("day2"));
		Start("startReward", -1, "nextDay", 2, "day1", -1, "PlayDate", DateTime.Now.AddDays(-2).ToString());
		Assert.Equal(1, Int("day2"));
		// The unlock rewrites PlayDate to the present, read back through the current culture's
		// date format.
		Assert.True(DateTime.Now - Convert.ToDateTime(PlayerPrefs.GetString("PlayDate")) < TimeSpan.FromMinutes(1));
	}

	[Theory]
	[InlineData(2, "silver", 35)]
	[InlineData(3, "gold", 15)]
	[InlineData(4, "silver", 50)]
	[InlineData(5, "gold", 30)]
	[InlineData(6, "silver", 100)]
	public void EachDayPaysItsAmount(int day, string coin, int amount)
	{
		Game game = Start("startReward", -1, "day" + day, 1);
		game.Do("tap MainMenuUI.DailyReward", "tap MainMenuUI.DailyRewardCollect");
		Assert.Equal(amount, Int(coin));
		Assert.Equal(day + 1, Int("nextDay"));
	}

	[Fact]
	public void DaySevenGivesTheRifleAndStartsTheCycleAgain()
	{
		// Days one and six are already awarded, so their buttons show as awarded while day seven
		// is ready.
		Game game = Start("startReward", -1, "day1", -1, "day6", -1, "day7", 1);
		Assert.True(game.On("MainMenuUI.awardedButton[0]") && game.On("MainMenuUI.awardedButton[5]"));
		game.Do("tap MainMenuUI.DailyReward");
		Assert.True(game.On("MainMenuUI.weapon"));
		// Day seven pays rifle2 instead of coins, sets nextDay back to 1 and clears day1, day6 and
		// day7 to 0 for a new cycle.
		game.Do("tap MainMenuUI.DailyRewardCollect");
		Assert.Equal(1, Int("rifle2"));
		Assert.Equal(1, Int("nextDay"));
		Assert.Equal(0, Int("day1") + Int("day6") + Int("day7"));
	}

	[Fact]
	public void SettingsToggleSoundMusicAndSaveTheSlider()
	{
		Game game = Start();
		game.Do("tap MainMenuUI.OnSetting");
		Assert.True(game.On("MainMenuUI.settingPanel") && game.On("MainMenuUI.soundOnImage") && game.On("MainMenuUI.musicOnImage"));
		// Turning sound off sets AudioListener.volume to 0 and Sound to 0. Turning music off sets
		// Music to 0 and hides backGroundMusic.
		game.Do("tap MainMenuUI.OnSound", "tap MainMenuUI.OnMusic");
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(0, Int("Sound") + Int("Music"));
		Assert.False(game.On("MainMenuUI.backGroundMusic"));
		game.Do("tap MainMenuUI.OnSound");
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(1, Int("Sound"));
		// The slider is set directly, and after one frame (wait 0) its value is stored in
		// MouseSensitivity.
		game.Find<MainMenuUI>().mouseSens.value = 0.9f;
		game.Do("wait 0");
		Assert.Equal(0.9f, PlayerPrefs.GetFloat("MouseSensitivity"));
		game.Do("tap MainMenuUI.crossSetting");
		Assert.True(game.Object("MainMenuUI.settingPanel").GetComponent<Animator>().GetBool("panel"));
	}

	[Fact]
	public void CreditsOpenFromSettingsAndCloseBackToThem()
	{
		Game game = Start();
		// Credits replace the settings panel, and closing credits brings settings back.
		game.Do("tap MainMenuUI.OnSetting", "tap MainMenuUI.OnCredits");
		Assert.True(game.On("MainMenuUI.creditPanel"));
		Assert.False(game.On("MainMenuUI.settingPanel"));
		game.Do("tap MainMenuUI.CrossCredit");
		Assert.False(game.On("MainMenuUI.creditPanel"));
		Assert.True(game.On("MainMenuUI.settingPanel"));
	}

	[Fact]
	public void EnergyIsBoughtForTenGold()
	{
		Game game = Collected();
		// goldEnergy asks for confirmation first, and EnergyNo leaves gold at 30.
		game.Do("tap MainMenuUI.OnEnergy", "tap MainMenuUI.goldEnergy");
		Assert.True(game.On("MainMenuUI.energyPanel") && game.On("MainMenuUI.energyPermission"));
		game.Do("tap MainMenuUI.EnergyNo");
		Assert.False(game.On("MainMenuUI.energyPermission"));
		Assert.Equal(30, Int("gold"));
		// Confirming costs 10 gold (30 to 20). Collecting then adds 30 energy, 85 to 115, and
		// closes the reward panel.
		game.Do("tap MainMenuUI.goldEnergy", "tap MainMenuUI.EnergyYes");
		Assert.Equal(20, Int("gold"));
		game.Do("tap MainMenuUI.OnCollectEnergy");
		Assert.Equal(115, Int("energy"));
		Assert.False(game.On("MainMenuUI.energyRewardP"));
		game.Do("tap MainMenuUI.crossEnergy");
		Assert.False(game.On("MainMenuUI.energyPanel"));
	}

	[Fact]
	public void EnergyNeedsTenGold()
	{
		// With 9 gold the confirmation never opens and nothing is charged.
		Game game = Start("gold", 9);
		game.Do("tap MainMenuUI.goldEnergy");
		Assert.False(game.On("MainMenuUI.energyPermission"));
		Assert.Equal(9, Int("gold"));
	}

	[Fact]
	public void MenuButtonsSwitchPanelsAndOpenLinks()
	{
		Game game = Start();
		// The shop replaces the main panel, and the spin wheel opens after coming back from it.
		game.Do("tap MainMenuUI.OnShop");
		Assert.True(game.On("WeaponController"));
		Assert.False(game.On("MainPanel"));
		game.Do("tap MainMenuUI.BackShop", "tap MainMenuUI.OnSpin");
		Assert.True(game.On("SpinWheel"));
		// Opening the quit panel shows a banner and a Unity ad. Declining removes the banner, and
		// Escape reopens the panel.
		game.Do("tap MainMenuUI.OnBackSpin", "tap MainMenuUI.OnEXitGame");
		Assert.True(game.On("MainPanel") && game.On("MainMenuUI.quitPanel"));
		Assert.True(Recorded("admob: banner defaultBanner shown") && Recorded("unity ads: shown"));
		game.Do("tap MainMenuUI.OnNoQuit");
		Assert.False(game.On("MainMenuUI.quitPanel"));
		Assert.True(Recorded("admob: banner defaultBanner removed"));
		game.Do("key Escape");
		Assert.True(game.On("MainMenuUI.quitPanel"));
		// Rate Us and More Games each log one store URL, two in all, and rating sets rated to 1.
		game.Do("tap MainMenuUI.OnYesQuit", "tap MainMenuUI.OnRateUs", "tap MainMenuUI.OnMoreGames");
		Assert.True(Recorded("Application.Quit"));
		Assert.Equal(2, Engine.records.FindAll(r => r.StartsWith("OpenURL https://play.google.com/store/")).Count);
		Assert.Equal(1, Int("rated"));
		// Play opens the level select and hides both the main panel and MainScript.
		game.Do("tap MainMenuUI.OnPlay");
		Assert.True(game.On("LevelController"));
		Assert.False(game.On("MainPanel") || game.On("MainMenuUI.MainScript"));
	}

	[Fact]
	public void NoBannersOnceAdsAreUnlocked()
	{
		// With ADSUNLOCK at 1, none of these taps may log a banner or splash event.
		Game game = Start("ADSUNLOCK", 1);
		game.Do("tap MainMenuUI.OnEXitGame", "tap MainMenuUI.OnSetting", "tap MainMenuUI.crossGold");
		Assert.DoesNotContain(Engine.records, r => r.Contains("banner") || r.Contains("splash"));
	}

	[Fact]
	public void LevelSelectOpensDoneLevelsAndStepsThroughChapters()
	{
		// With level1 and level2 done, locks[1] is off with its text shown, and locks[2] stays on.
		Game game = Start("level1", 1, "level2", 1);
		game.Do("tap MainMenuUI.OnPlay");
		Assert.False(game.On("LevelController.locks[1]"));
		Assert.True(game.On("LevelController.text[1]"));
		Assert.True(game.On("LevelController.locks[2]"));
		// OnLevel4 leaves the level select open, so that level cannot be entered yet.
		game.Do("tap LevelController.OnLevel4");
		Assert.True(game.On("LevelController"));
		// Two right steps reach chapter 3 and hide the right arrow. Left steps come back, and the
		// left arrow hides at chapter 1.
		game.Do("tap LevelController.OnRight", "tap LevelController.OnRight");
		Assert.True(game.On("LevelController.chapter3"));
		Assert.False(game.On("LevelController.rightButton") || game.On("LevelController.chapter2"));
		game.Do("tap LevelController.OnLeft");
		Assert.True(game.On("LevelController.chapter2") && game.On("LevelController.rightButton"));
		game.Do("tap LevelController.OnLeft");
		Assert.True(game.On("LevelController.chapter1"));
		Assert.False(game.On("LevelController.leftButton"));
		// OnLevel3 sets LevelCount to 3 and opens the Mission 3 screen. Back returns to the level
		// select for another pick.
		game.Do("tap LevelController.OnLevel3");
		Assert.Equal(3, Int("LevelCount"));
		Assert.True(game.On("MissionController"));
		Assert.Equal("Mission 3", game.Text("MissionController.missionNumber"));
		game.Do("tap MissionController.OnBack", "tap LevelController.OnLevel1");
		Assert.Equal("Mission 1", game.Text("MissionController.missionNumber"));
		game.Do("tap MissionController.OnBack", "tap LevelController.OnBackLevel");
		Assert.True(game.On("MainPanel"));
	}

	[Fact]
	public void MissionStartTakesFiveEnergyAndLoadsTheLevel()
	{
		Game game = Collected();
		game.Do("tap MainMenuUI.OnPlay", "tap LevelController.OnLevel1");
		// The mission screen shows the 85 energy and 5 injections from the start reward.
		Assert.Equal("85", game.Text("MissionController.energy"));
		Assert.Equal("5", game.Text("MissionController.injectionCount"));
		// Starting costs 5 energy (85 to 80). A second tap during loading costs nothing.
		game.Do("tap MissionController.OnStart");
		Assert.Equal(80, Int("energy"));
		game.Do("tap MissionController.OnStart", "wait 1");
		Assert.Equal(80, Int("energy"));
		Assert.True(game.On("LoadingController"));
		Assert.False(game.On("MissionController"));
		// Scene 1 loads about 3 seconds after the loading screen appears.
		game.Do("wait 3.1");
		Assert.Equal(1, Engine.loadedScene);
	}

	[Fact]
	public void MissionNeedsFiveEnergy()
	{
		// With 4 energy, start neither charges nor loads and shows energyBuy. Both buy buttons
		// then open their shops.
		Game game = Start("InGame", 1, "energy", 4);
		game.Do("tap MissionController.OnStart", "wait 2");
		Assert.Equal(4, Int("energy"));
		Assert.False(game.On("LoadingController"));
		Assert.True(game.On("MissionController.energyBuy"));
		game.Do("tap MissionController.OnCashBuy", "tap MissionController.OnGoldBuy");
		Assert.True(game.On("MissionController.cashBuy") && game.On("MissionController.goldBuy"));
	}

	[Fact]
	public void LoadingShowsTheAdsThenLoadsTheLevel()
	{
		Game game = Start("InGameL", 1);
		// The native banner and interstitial are already logged when the loading screen opens.
		Assert.True(Recorded("admob: native banner panel shown") && Recorded("admob: interstitial shown"));
		Assert.Contains("admob: interstitial shown", game.opening);
		// Scene 1 loads between 2.9 and 3.1 seconds.
		game.Do("wait 2.9");
		Assert.Equal(0, Engine.loadedScene);
		game.Do("wait 0.2");
		Assert.Equal(1, Engine.loadedScene);
	}

	[Theory]
	[InlineData("OnFirstWeaponUp", 3)]
	[InlineData("OnSecondWeaponUp", 7)]
	[InlineData("OnThirdWeaponUp", 12)]
	[InlineData("OnFourthWeaponUp", 20)]
	public void WeaponSlotsOpenTheUpgradeScreen(string slot, int rifle)
	{
		Game game = Start("InGame", 1, "pri", -1, "1stOne", 3, "2ndOne", 2, "3rdOne", 2, "4thOne", 5);
		game.Do("tap MissionController." + slot);
		Assert.Equal(rifle, Int("Rifle"));
		// MissionUp = 1 marks that the upgrade screen was opened from the mission screen.
		Assert.Equal(1, Int("MissionUp"));
		Assert.True(game.On("WeaponUpgradation"));
		Assert.False(game.On("MissionController"));
	}

	[Theory]
	[InlineData("OnGernadeBuy", "silver", 100, 30, "gernade")]
	[InlineData("OnHealthBuy", "gold", 30, 30, "health")]
	[InlineData("OnInjectionBuy", "gold", 50, 50, "injection")]
	public void ItemsAreBoughtThroughTheConfirm(string buy, string coin, int balance, int price, string item)
	{
		// One coin short, the buy opens the matching cash or gold shop instead of the
		// confirmation.
		Game game = Start("InGame", 1, coin, balance - 1);
		game.Do("tap MissionController." + buy);
		Assert.False(game.On("MissionController.permissionPanel"));
		Assert.True(game.On(coin == "silver" ? "MissionController.cashBuy" : "MissionController.goldBuy"));
		// With the exact balance the buy is confirmed. Grenades take 100 silver to 70, health 30
		// gold to 0, injection 50 gold to 0.
		PlayerPrefs.SetInt(coin, balance);
		game.Do("tap MissionController." + buy);
		Assert.True(game.On("MissionController.permissionPanel"));
		game.Do("tap MissionController.OnYesPer");
		Assert.Equal(balance - price, Int(coin));
		Assert.True(game.On("MissionController.rewardPanel"));
		// The item is only added after collecting, and the reward panel closes within 0.6 seconds.
		game.Do("tap MissionController.OnEquipmentColl", "wait 0.6");
		Assert.Equal(1, Int(item));
		Assert.False(game.On("MissionController.rewardPanel"));
		// Declining closes the confirmation.
		game.Do("tap MissionController." + buy, "tap MissionController.OnNoPer");
		Assert.False(game.On("MissionController.permissionPanel"));
	}

	[Fact]
	public void ShopSellsEquipsAndOpensUpgrades()
	{
		Game game = Start("silver", 100);
		// Pistols replace knives in the shop view.
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.OnPistol");
		Assert.True(game.On("WeaponController.Pistols") && game.On("WeaponController.pistolP"));
		Assert.False(game.On("WeaponController.Knifes"));
		// Knife2 costs all 100 silver, sets knife2 and shows its upgrade button.
		game.Do("tap WeaponController.OnKnife", "tap WeaponController.Knife2Buy", "tap WeaponController.OnYesPer");
		Assert.Equal(0, Int("silver"));
		Assert.Equal(1, Int("knife2"));
		Assert.True(game.On("WeaponController.knifeUpgrade[0]"));
		// Equipping sets 1stOne to 2 and moves the equipped mark from knifeEquiped[0] to [1].
		game.Do("tap WeaponController.Knife2Equip");
		Assert.Equal(2, Int("1stOne"));
		Assert.True(game.On("WeaponController.knifeEquiped[1]"));
		Assert.False(game.On("WeaponController.knifeEquiped[0]"));
		// Pistol3Upgrade sets Rifle to 8 (slot two, third weapon) and opens the upgrade screen.
		game.Do("tap WeaponController.Pistol3Upgrade");
		Assert.Equal(8, Int("Rifle"));
		Assert.True(game.On("WeaponUpgradation"));
		game.Do("tap WeaponController.OnBackUpgrade", "tap WeaponController.OnBackBuy");
		Assert.True(game.On("MainPanel"));
		Assert.False(game.On("WeaponController"));
	}

	[Fact]
	public void ShopChargesNothingWithTooLittle()
	{
		Game game = Start("silver", 99, "gold", 99);
		// With 99 silver and 99 gold, none of the three buys opens the confirmation. They open the
		// silver and gold shops instead.
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.Knife2Buy", "tap WeaponController.Knife3Buy", "tap WeaponController.FresherPackage");
		Assert.False(game.On("WeaponController.permissionPanel"));
		Assert.True(game.On("WeaponController.silverPanel") && game.On("WeaponController.goldPanel"));
		// Both shop panels are closed by hand so the two shop buttons have to reopen them.
		game.Object("WeaponController.silverPanel").SetActive(false);
		game.Object("WeaponController.goldPanel").SetActive(false);
		game.Do("tap WeaponController.OnCashBuy", "tap WeaponController.OnGoldBuy");
		Assert.True(game.On("WeaponController.silverPanel") && game.On("WeaponController.goldPanel"));
		Assert.Equal(99, Int("silver"));
		Assert.Equal(0, Int("knife2") + Int("knife3") + Int("Package"));
	}

	[Fact]
	public void ConfirmingAPackageChargesNoWeaponBoughtBefore()
	{
		Game game = Start("silver", 200, "gold", 100);
		// Knife2 takes 100 of 200 silver. Confirming the package then takes 100 gold and does not
		// charge knife2 a second time.
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.Knife2Buy", "tap WeaponController.OnYesPer");
		game.Do("tap WeaponController.FresherPackage", "tap WeaponController.OnYesPer");
		Assert.Equal(100, Int("silver"));
		Assert.Equal(0, Int("gold"));
		// Buying knife2 again charges the remaining 100 silver.
		game.Do("tap WeaponController.Knife2Buy", "tap WeaponController.OnYesPer");
		Assert.Equal(0, Int("silver"));
		Assert.Equal(0, Int("gold"));
		// The package grants 50 grenades.
		game.Do("tap WeaponController.OnCollectPackage");
		Assert.Equal(50, Int("gernade"));
	}

	[Fact]
	public void ADeclinedPurchaseIsNotChargedLater()
	{
		Game game = Start("silver", 220, "gold", 100);
		// The package is declined, so confirming knife2 afterwards leaves gold at 100 and shows no
		// package reward.
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.FresherPackage", "tap WeaponController.OnNoPer");
		game.Do("tap WeaponController.Knife2Buy", "tap WeaponController.OnYesPer");
		Assert.Equal(100, Int("gold"));
		Assert.False(game.On("WeaponController.packageDis"));
		// After rifle2 is declined, confirming the package takes only gold: silver stays 220 − 100
		// = 120 and rifle2 stays 0.
		game.Do("tap WeaponController.Rifle2Buy", "tap WeaponController.OnNoPer");
		game.Do("tap WeaponController.FresherPackage", "tap WeaponController.OnYesPer");
		Assert.Equal(120, Int("silver"));
		Assert.Equal(0, Int("rifle2"));
	}

	[Theory]
	[InlineData("FresherPackage", 100, 50, 30, "sniper2")]
	[InlineData("LuxuryPackage", 200, 100, 60, "sniper3")]
	public void PackagesGrantTheirItems(string package, int price, int items, int injections, string unlock)
	{
		Game game = Start("gold", price);
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController." + package, "tap WeaponController.OnYesPer");
		Assert.Equal(0, Int("gold"));
		Assert.True(game.On("WeaponController.packageDis"));
		// The second collect tap adds nothing, and the reward panel closes within 1.6 seconds.
		game.Do("tap WeaponController.OnCollectPackage", "tap WeaponController.OnCollectPackage", "wait 1.6");
		Assert.Equal(items, Int("gernade"));
		Assert.Equal(items, Int("health"));
		Assert.Equal(injections, Int("injection"));
		Assert.Equal(1, Int(unlock));
		Assert.False(game.On("WeaponController.packageDis"));
	}

	[Fact]
	public void UpgradeScreenShowsTheWeaponAndItsNextPrice()
	{
		// Pistol1 is owned and equipped in slot two, with P1D at 4 and P1Ac at 10.
		Game game = Start("pri", -1, "pistol1", 1, "2ndOne", 1, "P1D", 4, "P1Ac", 10);
		game.Do("tap MainMenuUI.OnShop", "tap WeaponController.Pistol1Upgrade");
		Assert.Equal("alfa combat", game.Text("WeaponUpgradation.GunName"));
		Assert.False(game.On("WeaponUpgradation.fullyUpgraded"));
		// P1D 4 fills the damage bar to 0.4. Pistol1 is weapons[5], the first of its class, so the
		// left arrow is hidden.
		Assert.Equal(0.4f, game.Find<WeaponUpgradation>().damageBar.fillAmount, 3);
		Assert.True(game.On("WeaponUpgradation.weapons[5]") && game.On("WeaponUpgradation.equiped"));
		Assert.False(game.On("WeaponUpgradation.left"));
		// The next damage step costs 10 gold. Accuracy at 10 is fully upgraded.
		game.Do("tap WeaponUpgradation.OnDamage");
		Assert.True(game.On("WeaponUpgradation.gold") && game.On("WeaponUpgradation.buyUpgrade"));
		Assert.Equal("10", game.Text("WeaponUpgradation.goldRate"));
		game.Do("tap WeaponUpgradation.OnAccuracy");
		Assert.True(game.On("WeaponUpgradation.fullyUpgraded"));
		// The right arrow moves to Rifle 7. That weapon is not owned, so buyWeapon is shown, and
		// its three buttons open the silver, gold and energy shops.
		game.Do("tap WeaponUpgradation.OnRight");
		Assert.Equal(7, Int("Rifle"));
		Assert.True(game.On("WeaponUpgradation.buyWeapon"));
		game.Do("tap WeaponUpgradation.SilverBuy", "tap WeaponUpgradation.GoldBuy", "tap WeaponUpgradation.EnergyBuy");
		Assert.True(game.On("WeaponUpgradation.silverBuy") && game.On("WeaponUpgradation.goldBuy") && game.On("WeaponUpgradation.energyBuy"));
		game.Do("tap WeaponUpgradation.OnBack");
		Assert.True(game.On("WeaponController"));
	}

	[Fact]
	public void UpgradeArrowsStayInsideTheClass()
	{
		// Knife4 (1stOne 5) is the last knife, so the right arrow is hidden when the screen opens
		// from the mission slot.
		Game game = Start("InGame", 1, "pri", -1, "1stOne", 5, "knife4", 1, "K4D", 3);
		game.Do("tap MissionController.OnFirstWeaponUp");
		Assert.False(game.On("WeaponUpgradation.right"));
		// The left arrow moves to Rifle 4 and shows both arrows.
		game.Do("tap WeaponUpgradation.OnLeft");
		Assert.Equal(4, Int("Rifle"));
		Assert.True(game.On("WeaponUpgradation.right") && game.On("WeaponUpgradation.left"));
		Assert.True(game.On("WeaponUpgradation.buyUpgrade"));
		// Back returns to the mission screen and sets MissionUp to -1.
		game.Do("tap WeaponUpgradation.OnBack");
		Assert.True(game.On("MissionController"));
		Assert.Equal(-1, Int("MissionUp"));
	}

	[Fact]
	public void FreeSpinEndsOnTheCollectedPrizeAndWaitsTwelveHours()
	{
		Game game = Start("gold", 0, "health", 0, "gernade", 0, "energy", 0);
		SpinWheel wheel = game.Find<SpinWheel>();
		game.Do("tap MainMenuUI.OnSpin");
		for (int spin = 0; spin < 2; spin++)
		{
			// A free spin is granted each round, and starting the spin clears it at once.
			PlayerPrefs.SetInt("spin", 1);
			game.Do("tap SpinWheel.Spin", "wait 0.1");
			Assert.Equal(0, Int("spin"));
			game.Do("wait 7");
			Assert.True(game.On("SpinWheel.rewardPanel"));
			// The wheel stops on a multiple of 45 degrees. The slot is round(z / 45) % 8 + 1, so
			// 90 degrees gives slot 3, a grenade.
			int prize = (int)Math.Round(wheel.transform.eulerAngles.z / 45) % 8 + 1;
			// Slots 1 and 7 are health, 2, 5 and 6 gold, 4 energy, and 3 and 8 grenades.
			string shown = prize == 1 || prize == 7 ? "health" : prize == 2 || prize == 5 || prize == 6 ? "gold" : prize == 4 ? "energy" : "gernade";
			Assert.Equal(0, wheel.transform.eulerAngles.z % 45, 3);
			Assert.True(game.On("SpinWheel." + shown));
			game.Do("tap SpinWheel.OnCollect", "tap SpinWheel.OnCollect", "wait 1.1");
			// Gold and energy pay 5 and the others 1. The second collect tap adds nothing.
			Assert.Equal(shown == "gold" || shown == "energy" ? 5 : 1, Int(shown));
			PlayerPrefs.SetInt(shown, 0);
			Assert.False(game.On("SpinWheel.rewardPanel"));
		}
		// Right after a spin, the wait reads 11:59. Backdating spinTime 12 hours restores the free
		// spin on the next frame.
		Assert.StartsWith("11:59:", game.Text("SpinWheel.time"));
		PlayerPrefs.SetString("spinTime", DateTime.Now.AddHours(-12).ToString());
		game.Do("wait 0");
		Assert.Equal(1, Int("spin"));
	}

	[Fact]
	public void EverySpinClearsTheLastPrize()
	{
		Game game = Start("spin", 1, "gold", 15);
		game.Do("tap MainMenuUI.OnSpin");
		foreach (string spin in new[] { "Spin", "spinYesPer" })
		{
			// Every prize image is forced on before each spin, and both the free and the paid spin
			// must hide the health, gold and energy images.
			foreach (string reward in new[] { "health", "gold", "gernade", "energy", "cash" }) game.Object("SpinWheel." + reward).SetActive(true);
			game.Do("tap SpinWheel." + spin);
			Assert.False(game.On("SpinWheel.health") || game.On("SpinWheel.gold") || game.On("SpinWheel.energy"));
			game.Do("wait 7");
		}
	}

	[Fact]
	public void PaidSpinTakesFifteenGoldThroughTheConfirm()
	{
		Game game = Start("gold", 14);
		// With 14 gold the gold spin opens the gold shop instead of the confirmation, and OnGold
		// reopens that shop.
		game.Do("tap MainMenuUI.OnSpin", "tap SpinWheel.OnGoldSpin");
		Assert.False(game.On("SpinWheel.permissionPanel"));
		Assert.True(game.On("SpinWheel.goldPanel"));
		game.Object("SpinWheel.goldPanel").SetActive(false);
		game.Do("tap SpinWheel.OnGold");
		Assert.True(game.On("SpinWheel.goldPanel"));
		PlayerPrefs.SetInt("gold", 15);
		game.Do("tap SpinWheel.Spin", "tap SpinWheel.OnGoldSpin");
		Assert.True(game.On("SpinWheel.permissionPanel"));
		// The first confirmation, right after Spin was tapped, leaves gold at 15.
		game.Do("tap SpinWheel.spinYesPer");
		Assert.Equal(15, Int("gold"));
		game.Do("wait 7", "tap SpinWheel.OnCollect", "wait 1.1");
		PlayerPrefs.SetInt("gold", 15);
		// Once that spin is collected, confirming takes all 15 gold, closes the confirmation and
		// turns the wheel to a prize.
		game.Do("tap SpinWheel.spinYesPer");
		Assert.Equal(0, Int("gold"));
		Assert.False(game.On("SpinWheel.permissionPanel"));
		game.Do("wait 7");
		Assert.True(game.On("SpinWheel.rewardPanel"));
	}

	[Fact]
	public void EnergyRefillsToFortyAfterAnHour()
	{
		// With energyTime 30 minutes ago, 00:29 remains. With no energyTime the wait starts at
		// 00:59, and cashCount shows the silver balance.
		Start("energy", 30, "energyTime", DateTime.Now.AddMinutes(-30).ToString());
		Assert.StartsWith("00:29:", new Game().Text("EnergyTimer.time"));
		Game game = Start("energy", 30, "silver", 70);
		Assert.StartsWith("00:59:", game.Text("EnergyTimer.time"));
		Assert.Equal("70", game.Text("EnergyTimer.cashCount"));
		// Backdating energyTime 61 minutes refills 30 energy to 40. The next frame shows 00:00:00.
		PlayerPrefs.SetString("energyTime", DateTime.Now.AddMinutes(-61).ToString());
		game.Do("wait 0");
		Assert.Equal(40, Int("energy"));
		game.Do("wait 0");
		Assert.Equal("00:00:00", game.Text("EnergyTimer.time"));
	}

	[Fact]
	public void VideoWaitCountsFiveMinutesDown()
	{
		Game game = Start();
		// VideoAllow 0 starts a five-minute wait: 4:59 after 1 second, still 0 at 299 seconds, and
		// back to 1 by 300.5.
		PlayerPrefs.SetInt("VideoAllow", 0);
		game.Do("wait 1");
		Assert.Equal("4:59", game.Text("VideoTime.Statictext"));
		game.Do("wait 298");
		Assert.Equal(0, Int("VideoAllow"));
		game.Do("wait 1.5");
		Assert.Equal(1, Int("VideoAllow"));
	}

	[Fact]
	public void RewardedVideoPaysOnCollection()
	{
		Game game = Start();
		game.Do("tap RewardedVid.OnGold");
		Assert.True(game.On("RewardedVid.rewardedPanel") && game.On("RewardedVid.gold1"));
		// Watching the gold video logs the view, sets VideoAllow to 0 and shows +10. Only the
		// first collect counts.
		game.Do("tap RewardedVid.goldRewarded");
		Assert.True(Recorded("admob: rewarded video watched"));
		Assert.Equal(0, Int("VideoAllow"));
		Assert.True(game.On("RewardedVid.collectionPanel"));
		Assert.Equal("+10", game.Text("RewardedVid.goldR"));
		game.Do("tap RewardedVid.OnCollection", "tap RewardedVid.OnCollection", "wait 1.1");
		Assert.Equal(10, Int("gold"));
		Assert.False(game.On("RewardedVid.collectionPanel"));
		// With VideoAllow at 0, the cash offer pays nothing. The spin offer with a collect sets
		// spin to 1.
		game.Do("tap RewardedVid.cashRewarded");
		Assert.Equal(0, Int("silver"));
		game.Do("tap RewardedVid.spinRewarded", "tap RewardedVid.OnCollection");
		Assert.Equal(1, Int("spin"));
		// After scene 0 is reloaded, the gold video offer opens the collection panel again.
		Engine.LoadScene(0);
		game.Do("wait 0", "tap RewardedVid.goldRewarded");
		Assert.True(game.On("RewardedVid.collectionPanel"));
	}

	[Theory]
	[InlineData("cashRewarded", "silver", 100)]
	[InlineData("energyRewarded", "energy", 10)]
	public void WithNoVideoTheInterstitialPaysTheVideoReward(string offer, string coin, int amount)
	{
		Game game = Start();
		// With reward at 0 after a rewarded video has been shown, the offer shows an interstitial
		// instead but still pays the video amount (100 silver or 10 energy).
		PlayerPrefs.SetInt("reward", 0);
		admob.Admob.Instance().showRewardedVideo();
		game.Do("tap RewardedVid." + offer);
		Assert.True(Recorded("admob: interstitial shown"));
		game.Do("tap RewardedVid.OnCollection");
		Assert.Equal(amount, Int(coin));
		// After 301 seconds the same offer pays again, doubling the balance.
		game.Do("wait 301", "tap RewardedVid." + offer, "tap RewardedVid.OnCollection");
		Assert.Equal(2 * amount, Int(coin));
	}

	[Theory]
	[InlineData("goldStatic", "gold", 5)]
	[InlineData("cashStatic", "silver", 50)]
	[InlineData("energyStatic", "energy", 5)]
	public void InterstitialRewardsComeBackAfterTheWait(string offer, string coin, int amount)
	{
		Game game = Start();
		// StaticAllow starts at 1. Collecting pays 5 gold, 50 silver or 5 energy and sets it to 0,
		// and it returns to 1 after 301 seconds.
		Assert.Equal(1, Int("StaticAllow"));
		game.Do("tap RewardedVid." + offer, "tap RewardedVid.OnCollection");
		Assert.Equal(amount, Int(coin));
		Assert.Equal(0, Int("StaticAllow"));
		game.Do("wait 301");
		Assert.Equal(1, Int("StaticAllow"));
		game.Do("tap RewardedVid." + offer);
		Assert.True(game.On("RewardedVid.collectionPanel"));
		game.Do("tap RewardedVid.OnCollection");
		Assert.Equal(2 * amount, Int(coin));
	}

	[Fact]
	public void SettingsWheelTurnsAboutMinusZ()
	{
		Game game = Start();
		float z = game.Find<settingRotation>().transform.eulerAngles.z;
		game.Do("wait 1");
		// Over one second the settings wheel's z angle changes by -200 degrees, to one decimal
		// place.
		Assert.Equal(-200, game.Find<settingRotation>().transform.eulerAngles.z - z, 1);
	}
}
