/*
 * Drives a level scene through scripted taps, waits, shots and hurts, then checks saved preference
 * values, active objects, texts, the time scale and logged engine events. Each test starts from
 * Level, whose second argument picks the HUD script (GameController or InGameUI) and whose
 * trailing name/value pairs seed preferences for that level. Do runs its commands in order, so
 * each step sees the state earlier steps left. Int reads an integer preference and Recorded checks
 * a logged event. The level waits paused until TapClick, so tests tap it before anything
 * time-based.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class LevelTests
{
	/// <summary>
	/// Integer division by 12 drops any remainder, so fewer than 12 Flesh-tagged objects give zero.
	/// </summary>
	static int Enemies() { return GameObject.FindGameObjectsWithTag("Flesh").Length / 12; }

	/// <summary>
	/// Each row gives the level, the chapter, player and block objects that must be active, the
	/// skybox suffix, the TotalEnemies value and the expected texts for missions two and three.
	/// Mission one's text is always Mission Complete.
	/// </summary>
	[Theory]
	[InlineData(1, "chapter2", "Player2[0]", "night", "blockC2_1", 8, "Target Time->4:30", "Over 60% HP")]
	[InlineData(17, "chapter3", "Player3[1]", "night", "blockC3_2", 18, "Over 35% HP", "5 HeadShots")]
	[InlineData(20, "chapter3", "Player3[2]", "day", "blockC3_3", 19, "Target Time->2:00", "4 HeadShots")]
	public void LevelIsSetUpAndWaitsForATap(int level, string chapter, string player, string sky, string block, int enemies, string mission2, string mission3)
	{
		Game game = Level(level);
		// Every listed object, including the tapStart prompt, must already be active before any
		// tap.
		foreach (string part in new[] { chapter, player, block, "tapStart" }) Assert.True(game.On("GameController." + part));
		Assert.Equal("GameController." + sky, RenderSettings.skybox.name);
		Assert.Equal(enemies, Int("TotalEnemies"));
		Assert.Equal(new[] { "Mission Complete", mission2, mission3 }, new[] { game.Text("GameController.mission1"), game.Text("GameController.mission2"), game.Text("GameController.mission3") });
		Assert.True(game.On("EnemiesSpawn"));
		// The level opens paused. TapClick sets timeScale to 1 and hides tapStart.
		Assert.Equal(0, Time.timeScale);
		game.Do("tap GameController.TapClick");
		Assert.Equal(1, Time.timeScale);
		Assert.False(game.On("GameController.tapStart"));
	}

	[Fact]
	public void HealthAndGrenadesAreSeededOnce()
	{
		Game game = Level(3);
		// With no seeded pairs the stock defaults to 5 health and 10 grenades, and the grenade
		// count text shows the same value.
		Assert.Equal(5, Int("health"));
		Assert.Equal(10, Int("gernade"));
		Assert.Equal("10", game.Text("GameController.grenadeCount"));
		// With hea and gre at -1, the given health 2 and gernade 3 stay as they are and are not
		// reset to 5 and 10.
		game = Level(3, "GameController", "hea", -1, "gre", -1, "health", 2, "gernade", 3);
		Assert.Equal(2, Int("health"));
		Assert.Equal(3, Int("gernade"));
	}

	[Fact]
	public void ControlsRaiseTheirFlagsAndUseItems()
	{
		Game game = Level(2);
		GameController hud = game.Find<GameController>();
		game.Do("tap GameController.TapClick", "tap GameController.OnFire");
		// Firing sets the fire flag and brings up both the grenade and reload buttons.
		Assert.True(hud.fire && game.On("GameController.gernader") && game.On("GameController.reloader"));
		game.Do("tap GameController.OnCrouch");
		Assert.True(hud.crouch);
		// Crouching hides the grenade and zoom buttons while crouch stays true.
		Assert.False(game.On("GameController.gernader") || game.On("GameController.zoom"));
		game.Do("tap GameController.OnPointerUp", "tap GameController.OnReload", "tap GameController.OnNext", "tap GameController.OnView", "tap GameController.OnGunView");
		// OnPointerUp clears fire. The other taps only set their own flags.
		Assert.False(hud.fire);
		Assert.True(hud.reload && hud.next && hud.view && hud.gunView);
		game.Do("tap GameController.OnPointerDown");
		Assert.True(hud.fire && game.On("GameController.gernader"));
		// One health use takes 5 to 4. Of the two grenade taps only the first counts (10 to 9), so
		// a second grenade has to wait.
		game.Do("tap GameController.OnHealth", "tap GameController.OnGernade", "tap GameController.OnGernade");
		Assert.Equal(4, Int("health"));
		Assert.Equal(9, Int("gernade"));
		Assert.True(hud.healthInc && hud.gernade);
		// After 2 seconds another grenade goes through, 9 to 8.
		game.Do("wait 2", "tap GameController.OnGernade");
		Assert.Equal(8, Int("gernade"));
	}

	[Fact]
	public void NoItemIsUsedFromAnEmptyStock()
	{
		// Both markers are -1 and no stock is seeded, so health and gernade read 0 and the taps
		// must change neither a count nor a flag.
		Game game = Level(2, "GameController", "hea", -1, "gre", -1);
		game.Do("tap GameController.TapClick", "tap GameController.OnHealth", "tap GameController.OnGernade");
		Assert.Equal(0, Int("health") + Int("gernade"));
		Assert.False(game.Find<GameController>().healthInc || game.Find<GameController>().gernade);
	}

	[Fact]
	public void PauseStopsTimeAndRestartGoesBackToTheMissionScreen()
	{
		Game game = Level(2);
		game.Do("tap GameController.TapClick", "tap GameController.OnPause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(game.On("GameController.pausePanell"));
		// The slider is set directly. Resume must store its value in MouseSensitivity.
		game.Find<GameController>().mouseSens.value = 0.7f;
		game.Do("tap GameController.OnPauseResume");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0.7f, PlayerPrefs.GetFloat("MouseSensitivity"));
		// OnPauseCross resumes time and hides the pause panel, as Resume does.
		game.Do("tap GameController.OnPause", "tap GameController.OnPauseCross");
		Assert.Equal(1, Time.timeScale);
		Assert.False(game.On("GameController.pausePanell"));
		game.Do("tap GameController.OnPauseRestart");
		// Restart shows the loading panel and circle and mutes audio. After 2.1 seconds, scene 0
		// is loaded on the mission screen.
		Assert.True(game.On("GameController.panel") && game.On("GameController.Circle"));
		Assert.Equal(0, AudioListener.volume);
		game.Do("wait 2.1");
		Assert.Equal(0, Engine.loadedScene);
		Assert.True(game.On("MissionController"));
	}

	[Fact]
	public void PauseQuitGoesBackToTheMainMenu()
	{
		Game game = Level(2);
		// Quit takes the same 2.1 second route to scene 0 but lands on the main panel.
		game.Do("tap GameController.OnPause", "tap GameController.OnPauseQuit", "wait 2.1");
		Assert.Equal(0, Engine.loadedScene);
		Assert.True(game.On("MainPanel"));
	}

	[Fact]
	public void WinningSavesStarsAndRewardsThenShowsThePanel()
	{
		Game game = Level(2, "GameController", "silver", 10);
		game.Do("tap GameController.TapClick");
		// Eight head shots end the level.
		for (int i = 0; i < 8; i++) game.Do("shoot head");
		// The win saves level2 and all three stars together. Silver goes from 10 to 130 (a reward
		// of 120) and gold from 0 to 10.
		Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { Int("level2"), Int("L2S1"), Int("L2S2"), Int("L2S3") });
		Assert.Equal(130, Int("silver"));
		Assert.Equal(10, Int("gold"));
		// The win panel appears between 1.9 and 2.1 seconds after the last kill. star2 and star3
		// then follow half a second apart, and the rate prompt appears with star3.
		game.Do("wait 1.9");
		Assert.False(game.On("GameController.winPanel"));
		game.Do("wait 0.2");
		Assert.True(game.On("GameController.winPanel") && game.On("GameController.star1"));
		Assert.False(game.On("GameController.star2") || game.On("GameController.InGameUI"));
		game.Do("wait 0.5");
		Assert.True(game.On("GameController.star2"));
		Assert.False(game.On("GameController.star3") || game.On("GameController.rateU"));
		game.Do("wait 0.5");
		Assert.True(game.On("GameController.star3") && game.On("GameController.rateU"));
		game.Do("tap GameController.Later");
		Assert.False(game.On("GameController.rateU"));
	}

	[Fact]
	public void StarsNeedHealthAndHeadShots()
	{
		Game game = Level(2, "GameController", "rated", 1);
		// With 41 damage and only two head shots, level2 is saved but neither star two nor star
		// three. rated is 1, so the rate prompt never appears.
		game.Do("tap GameController.TapClick", "hurt 41", "shoot head", "shoot head");
		for (int i = 0; i < 6; i++) game.Do("shoot");
		game.Do("wait 4");
		Assert.Equal(1, Int("level2"));
		Assert.Equal(0, Int("L2S2") + Int("L2S3"));
		Assert.False(game.On("GameController.star2") || game.On("GameController.star3") || game.On("GameController.rateU"));
	}

	[Fact]
	public void LevelOneGivesStarTwoForTimeAndStarThreeForHealth()
	{
		Game game = Level(1);
		// Level 1 mission two is Target Time 4:30 (270 seconds) and mission three is Over 60% HP.
		// 40 damage taken quickly earns both stars.
		game.Do("tap GameController.TapClick", "hurt 40");
		for (int i = 0; i < 8; i++) game.Do("shoot");
		Assert.Equal(1, Int("L1S2"));
		Assert.Equal(1, Int("L1S3"));
		game = Level(1);
		// Waiting 271 seconds passes the 270 second target, and 41 damage misses the health one,
		// so neither star is saved.
		game.Do("tap GameController.TapClick", "wait 271", "hurt 41");
		for (int i = 0; i < 8; i++) game.Do("shoot");
		Assert.Equal(0, Int("L1S2") + Int("L1S3"));
	}

	[Theory]
	[InlineData(5, 0, 6, 1, 0)]
	[InlineData(10, 21, 10, 0, 1)]
	[InlineData(10, 22, 11, 1, 0)]
	[InlineData(20, 22, 20, 0, 1)]
	[InlineData(20, 23, 21, 1, 0)]
	[InlineData(30, 30, 30, 0, 1)]
	public void NextLevelNeedsTheChapterStars(int level, int stars, int next, int inGame, int inGameL)
	{
		Game game = Level(level);
		// Levels below 20 count stars from L1 and later levels from L11.
		int first = level < 20 ? 1 : 11;
		// Three stars per level: i / 3 picks the level and i % 3 + 1 the star. For example, i = 4
		// sets L2S2, and for level 20 (first 11) 22 stars fill L11S1 through L18S1.
		for (int i = 0; i < stars; i++) PlayerPrefs.SetInt("L" + (first + i / 3) + "S" + (i % 3 + 1), 1);
		game.Do("tap GameController.TapClick", "tap GameController.OnWinNext", "wait 2.1");
		// Level 10 needs 22 chapter stars to move LevelCount to 11, and level 20 needs 23. Level 5
		// moves on with none, and level 30 stays 30 even with 30 stars.
		Assert.Equal(next, Int("LevelCount"));
		Assert.Equal(0, Engine.loadedScene);
		// Exactly one screen is expected after scene 0 loads: the mission screen when the level
		// moves on, the loading screen when it does not.
		Assert.Equal(inGameL == 1, game.On("LoadingController"));
		Assert.Equal(inGame, game.On("MissionController") ? 1 : 0);
	}

	[Fact]
	public void RateOpensTheStore()
	{
		Game game = Level(2);
		// rateU is forced on so OnRate has a prompt to hide.
		game.Find<GameController>().rateU.SetActive(true);
		game.Do("tap GameController.TapClick");
		game.Do("tap GameController.OnRate");
		Assert.False(game.On("GameController.rateU"));
		// Rating stores rated = 1 and records a store URL being opened.
		Assert.Equal(1, Int("rated"));
		Assert.True(Recorded("OpenURL https://play.google.com/store/apps/details?id=com.example.game"));
		game.Do("tap GameController.OnWinRestart", "wait 2.1");
		Assert.True(game.On("MissionController"));
	}

	[Fact]
	public void TimerCountsDownWhileTimeRuns()
	{
		Game game = Level(2);
		// The Time preference starts at 300. The countdown holds while timeScale is 0, reads 290
		// ten seconds after the tap, and stays there while paused.
		Assert.Equal(300, Int("Time"));
		game.Do("wait 5");
		Assert.Equal(300, CountDown.timeLeft, 1);
		game.Do("tap GameController.TapClick", "wait 10");
		Assert.Equal(290, CountDown.timeLeft, 0);
		game.Do("tap GameController.OnPause", "wait 5");
		Assert.Equal(290, CountDown.timeLeft, 0);
	}

	[Fact]
	public void InGameUISetsUpItsLevel()
	{
		Game game = Level(7, "InGameUI", "gernade", 3);
		// Level 7 under InGameUI turns on players[1], two of the second glass set and env2, and
		// leaves players[0] and env1 off.
		foreach (string part in new[] { "players[1]", "glass2[0]", "glass2[2]", "env2", "tapStart" }) Assert.True(game.On("InGameUI." + part));
		Assert.False(game.On("InGameUI.players[0]") || game.On("InGameUI.env1"));
		Assert.Equal(26, Int("TotalEnemies"));
		Assert.Equal(0, Int("EnemyKilled"));
		Assert.Equal("3", game.Text("InGameUI.gernadeCount"));
		Assert.True(Recorded("admob: native banner panel removed"));
		Assert.Equal(0, Time.timeScale);
		game.Do("tap InGameUI.TapClick", "shoot");
		// One kill out of 26 moves the slider to 1/26, about 0.0385. Level 7 has no spawned
		// enemies.
		Assert.Equal(1f / 26, game.Find<InGameUI>().totalEnemeis.value, 4);
		Assert.Equal(0, Enemies());
	}

	[Fact]
	public void InGameUIItemsWaitBeforeTheNextUse()
	{
		Game game = Level(1, "InGameUI", "gernade", 2, "health", 1, "injection", 1, "silver", 50);
		InGameUI hud = game.Find<InGameUI>();
		// Of two immediate grenade taps only one counts (2 to 1). After 2.5 seconds the next one
		// works.
		game.Do("tap InGameUI.TapClick", "tap InGameUI.OnGernade", "tap InGameUI.OnGernade");
		Assert.Equal(1, Int("gernade"));
		game.Do("wait 2.5", "tap InGameUI.OnGernade");
		Assert.Equal(0, Int("gernade"));
		// Health and injection each hold one, so the second OnHealth tap changes nothing and
		// bullet time uses up the injection.
		game.Do("tap InGameUI.OnHealth", "tap InGameUI.OnHealth", "tap InGameUI.OnBulletTime");
		Assert.Equal(0, Int("health") + Int("injection"));
		Assert.True(hud.healthInc && hud.bulletTime && hud.gernade);
		// Bullet time lasts about 10 seconds: it is still on at 9.9 and off by 10.1.
		game.Do("wait 9.9");
		Assert.True(hud.bulletTime);
		game.Do("wait 0.2");
		Assert.False(hud.bulletTime);
		// buyBullets costs 50 silver. The first tap takes 50 to 0 and sets Increment to 1, and the
		// second cannot pay.
		game.Do("tap InGameUI.buyBullets", "tap InGameUI.buyBullets");
		Assert.Equal(0, Int("silver"));
		Assert.Equal(1, Int("Increment"));
		Assert.True(game.Object("InGameUI.silverAnim").GetComponent<Animator>().GetBool("panel"));
		game.Do("tap InGameUI.OnFire", "tap InGameUI.OnAim", "tap InGameUI.OnSprint", "tap InGameUI.OnReload", "tap InGameUI.OnNext");
		Assert.True(hud.fire && hud.aim && hud.sprint && hud.reload && hud.next);
		game.Do("tap InGameUI.OnFireRelease", "tap InGameUI.OnSprintRelease");
		Assert.False(hud.fire || hud.sprint);
	}

	[Fact]
	public void InGameUIRefusesAnEmptyStock()
	{
		Game game = Level(1, "InGameUI");
		InGameUI hud = game.Find<InGameUI>();
		// With no seeded stock or silver, every item button and buyBullets does nothing.
		game.Do("tap InGameUI.TapClick", "tap InGameUI.OnGernade", "tap InGameUI.OnHealth", "tap InGameUI.OnBulletTime", "tap InGameUI.buyBullets");
		Assert.False(hud.gernade || hud.healthInc || hud.bulletTime || game.On("InGameUI.silverAnim"));
		Assert.Equal(0, Int("Increment"));
	}

	[Fact]
	public void InGameUIWinPaysAtThreeSecondsAndShowsThePanelAtSix()
	{
		Game game = Level(1, "InGameUI", "silver", 10);
		game.Do("tap InGameUI.TapClick");
		// Twelve shots win level 1 under InGameUI.
		for (int i = 0; i < 12; i++) game.Do("shoot");
		// winLabel shows at about 2 seconds. level1 is not yet saved.
		game.Do("wait 2.1");
		Assert.True(game.On("InGameUI.winLabel"));
		Assert.Equal(0, Int("level1"));
		game.Do("wait 1");
		Assert.False(game.On("InGameUI.winLabel"));
		// By 3 seconds the label is gone and the win is paid: level1 set, silver 10 to 110, gold 0
		// to 5.
		Assert.Equal(new[] { 1, 110, 5 }, new[] { Int("level1"), Int("silver"), Int("gold") });
		Assert.False(game.On("InGameUI.winPanel"));
		// The win panel, rate prompt and banner wait until about 6 seconds.
		game.Do("wait 3");
		Assert.True(game.On("InGameUI.winPanel") && game.On("InGameUI.rateU"));
		Assert.False(game.On("InGameUI.InGameU"));
		Assert.True(Recorded("admob: banner defaultBanner shown"));
		// OnWinNext reaches scene 0 after about 3 seconds, on the Mission 2 screen.
		game.Do("tap InGameUI.OnWinNext", "wait 3.1");
		Assert.Equal(0, Engine.loadedScene);
		Assert.Equal("Mission 2", game.Text("MissionController.missionNumber"));
	}

	[Theory]
	[InlineData("OnWinRestart", 1, 0)]
	[InlineData("OnPuaseRestart", 1, 0)]
	[InlineData("OnRetry", 1, 1)]
	[InlineData("OnWinMain", 0, 0)]
	[InlineData("OnPuaseMain", 0, 0)]
	[InlineData("LooseMain", 0, 0)]
	public void InGameUIExitsLoadTheMenu(string exit, int inGame, int friend)
	{
		Game game = Level(4, "InGameUI", "ff", 1);
		game.Do("tap InGameUI.TapClick", "tap InGameUI." + exit);
		// Every exit shows loadingPanel at once and loads scene 0 about 3 seconds later.
		Assert.True(game.On("InGameUI.loadingPanel"));
		Assert.Equal(friend, Int("FriendNeed"));
		game.Do("wait 3.1");
		Assert.Equal(0, Engine.loadedScene);
		Assert.Equal(inGame == 1, game.On("MissionController"));
		Assert.Equal(inGame == 0, game.On("MainPanel"));
	}

	[Fact]
	public void InGameUIRateAndPause()
	{
		Game game = Level(1, "InGameUI");
		game.Do("tap InGameUI.TapClick", "tap InGameUI.OnPause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(game.On("InGameUI.pausePanel"));
		// Resume restores timeScale 1. OnRate then stores rated and opens the store URL.
		game.Do("tap InGameUI.OnPauseResume", "tap InGameUI.OnRate");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, Int("rated"));
		Assert.True(Recorded("OpenURL https://play.google.com/store/apps/details?id=com.example.game"));
	}

	[Fact]
	public void EnemiesComeInWavesWhileFewerThanFiveAreLeft()
	{
		Game game = Level(1);
		// Trace: 5 enemies at start and after 1.1 seconds. One kill leaves 4, and 2 seconds later
		// there are 9. Five kills leave 4 again, rising to 6. Two kills leave 4, and no more
		// arrive within 4 seconds.
		Assert.Equal(5, Enemies());
		game.Do("tap GameController.TapClick", "wait 1.1");
		Assert.Equal(5, Enemies());
		game.Do("shoot", "wait 2");
		Assert.Equal(9, Enemies());
		game.Do("shoot", "shoot", "shoot", "shoot", "shoot", "wait 2");
		Assert.Equal(6, Enemies());
		game.Do("shoot", "shoot", "wait 4");
		Assert.Equal(4, Enemies());
	}

	[Fact]
	public void LaterLevelsSpawnNothing()
	{
		// Level 7 under InGameUI has no enemies even 5 seconds after the tap.
		Level(7, "InGameUI").Do("tap InGameUI.TapClick", "wait 5");
		Assert.Equal(0, Enemies());
	}
}
