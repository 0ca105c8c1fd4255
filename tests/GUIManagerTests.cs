/*
 * Builds the scene on wiped PlayerPrefs, runs one frame so every behaviour wakes, then calls
 * GUIManager's public methods as a player's buttons would and advances PlayerLoop by frames or
 * seconds wherever the code waits for Update or an Invoke. The singletons, PlayerLoop and
 * PlayerPrefs are static and shared by all tests, hence the tests run one at a time. Launch may be
 * called again within a test to rebuild from what was saved, as a restart of the game would.
 * Printed captures what Debug.Log writes.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds the scene as the example host does, on cleared PlayerPrefs, and presses the
/// buttons of GUIManager as a player would.
/// </summary>
public class GUIManagerTests
{
	/// <summary>
	/// Replaced on each Launch; PlayerLoop.Clear in Scene.Build drops the old build's behaviours.
	/// </summary>
	GUIManager gui;
	
	/// <summary>
	/// xUnit makes a new instance for each test, so each test starts from empty PlayerPrefs and a
	/// fresh scene.
	/// </summary>
	public GUIManagerTests()
	{
		PlayerPrefs.DeleteAll();
		Launch();
	}
	
	/// <summary>
	/// Build only adds behaviours; Awake and Start run on the Frame. Until then
	/// Preferences.Instance and the other Instance fields still point at the previous build's
	/// objects, so a test setting Prefs before this frame would change the wrong object.
	/// </summary>
	void Launch()
	{
		gui = Scene.Build();
		PlayerLoop.Frame();
	}
	
	/// <summary>
	/// Read on each use, so after a Launch it names the new Preferences.
	/// </summary>
	static Preferences Prefs
	{
		get{ return Preferences.Instance; }
	}
	
	static GameManager.MainStates State
	{
		get{ return GameManager.Instance.mainstate; }
	}
	
	/// <summary>
	/// GUIManager sees the key in this frame's Update, and Frame resets it to None at the end, so
	/// one call is one press.
	/// </summary>
	static void Back()
	{
		Input.keyDown = KeyCode.Escape;
		PlayerLoop.Frame();
	}
	
	/// <summary>
	/// Debug.Log writes to Console, so this catches adverts, shares and the exceptions
	/// PlayerLoop.Call logs; finally restores the console even if the action throws.
	/// </summary>
	static string Printed(Action action)
	{
		StringWriter printed = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(printed);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return printed.ToString();
	}
	
	static float Alpha(GameObject button)
	{
		return button.GetComponent<Image>().color.a;
	}
	
	/// <summary>
	/// Opens the story card for level and starts it, as the mission screen's buttons do.
	/// </summary>
	void StartStory(int level)
	{
		// OnPlayBtn opens mission selection, PrimaryMissions picks the card and OnStartMission
		// loads the level; the Frame wakes the level's behaviours so GunHanddle.instance holds its
		// clip.
		gui.OnPlayBtn();
		gui.PrimaryMissions(level);
		gui.OnStartMission();
		PlayerLoop.Frame();
	}
	
	[Fact]
	public void LaunchShowsTheMenuWithMusicAndSavedCoins()
	{
		// Set before Launch because Preferences reads the coins only in Awake.
		PlayerPrefs.SetInt("Totalcoins", 1234);
		Launch();
		
		Assert.True(SoundManager.Instance.m1 [0].isPlaying);
		Assert.Equal(GameManager.MainStates.MENU, State);
		Assert.True(gui.mainMenuObj.activeSelf && gui.PanelinMenu.activeSelf);
		Assert.False(gui.gameHUDObj.activeSelf);
		Assert.Equal("1234", gui.coins.text);
	}
	
	[Fact]
	public void StoryCardStepsWithinTheUnlockedLevels()
	{
		// With three levels unlocked, Nextlevel stays at 3 and three PrevLevel calls go 3, 2, 1,
		// 1.
		Prefs.levels = 3;
		gui.OnPlayBtn();
		PlayerLoop.Frame();
		Assert.True(gui.MissionSelectionObj.activeSelf);
		Assert.Equal("3/20", gui.MissionNum.text);
		
		gui.Nextlevel();
		Assert.Equal(3, gui.currentLevel);
		gui.PrevLevel();
		gui.PrevLevel();
		gui.PrevLevel();
		Assert.Equal(1, gui.currentLevel);
		Assert.Equal("1/20", gui.MissionNum.text);
		Assert.Equal(1450, CurrencyManager.Instance.missionCoins);
	}
	
	[Fact]
	public void WantedCardsReuseTheFirstTenAndComingSoonFollows()
	{
		// Wanted 13 maps to card (13 - 1) % 10 + 1 = 3, so its text matches the one read here;
		// Wanted 21 is past the last and shows coming soon.
		gui.WantedMissions(3);
		string third = gui.MissionDesp.text;
		Prefs.Wanted = 13;
		gui.OnPlayBtn();
		gui.WantedMissions();
		Assert.Equal("Wanted 13", gui.MissionNum.text);
		Assert.Equal(third, gui.MissionDesp.text);
		Assert.Equal(23, gui.currentLevel);
		Assert.True(gui.WantedActive.activeSelf);
		
		Prefs.Wanted = 21;
		gui.WantedMissions();
		Assert.False(gui.WantedActive.activeSelf);
		Assert.True(gui.comingSoon.activeSelf);
		
		gui.MultiMissions();
		Assert.True(gui.Multi && gui.MultiActive.activeSelf && !gui.PrimaryActive.activeSelf);
		gui.NewMissions();
		gui.BackNewMission();
		Assert.True(gui.Primary && gui.PrimaryActive.activeSelf);
		Assert.False(gui.comingSoon.activeSelf);
	}
	
	[Fact]
	public void StartingAMissionSpendsEnergyLoadsItAndTurnsTheZoomOn()
	{
		// Spends one of five lives; story level 1 loads scene "2".
		StartStory(1);
		
		Assert.Equal(4, energyBarValue.Instance.lives);
		Assert.Equal("2", Application.loadedLevelName);
		Assert.True(gui.gameHUDObj.activeSelf);
		Assert.False(gui.MissionSelectionObj.activeSelf);
		Assert.True(SoundManager.Instance.m1 [1].isPlaying);
		Assert.False(SoundManager.Instance.m1 [0].isPlaying);
		
		// One second is 64 frames; the zoom comes on before the player is found, which takes
		// another half second.
		PlayerLoop.Run(1);
		Assert.True(gui.zoomManager.activeSelf);
		Assert.Null(zoommanager.Instance.player);
		PlayerLoop.Run(0.5f);
		Assert.Same(GunHanddle.instance.gameObject, zoommanager.Instance.player);
	}
	
	[Fact]
	public void AMissionLeftBeforeItsZoomTurnsOnLeavesTheNextMissionsZoomWorking()
	{
		// The zoom's delayed calls are still pending after quitting; running them must log no
		// exception, and the player stays null on the menu.
		StartStory(1);
		gui.OnQuitInGame();
		Assert.DoesNotContain("Exception", Printed(() => PlayerLoop.Run(2)));
		Assert.Equal(GameManager.MainStates.MENU, State);
		Assert.True(gui.mainMenuObj.activeSelf);
		Assert.Null(zoommanager.Instance.player);
		
		// Hidden by hand so the next mission must turn it on itself.
		gui.zoomManager.SetActive(false);
		StartStory(1);
		PlayerLoop.Run(1.5f);
		Assert.True(gui.zoomManager.activeSelf);
		Assert.Same(GunHanddle.instance.gameObject, zoommanager.Instance.player);
	}
	
	[Fact]
	public void StartGateLetsThroughByGunsOrUpgradesElseOpensTheUpgradePanel()
	{
		// Three guns let level 6 through and a Hunting upgrade lets level 2 through, but one
		// Modern upgrade does not let level 7 through: the upgrade panel opens, no scene loads and
		// no life is spent.
		Prefs.unlockedguns = 3;
		StartStory(6);
		Assert.Equal("7", Application.loadedLevelName);
		
		Launch();
		Prefs.HuntingIndex = 1;
		StartStory(2);
		Assert.Equal("3", Application.loadedLevelName);
		
		Launch();
		Prefs.ModernIndex = 1;
		StartStory(7);
		Assert.True(gui.WeaponUpgradePanel.activeSelf);
		Assert.Equal("main menui", Application.loadedLevelName);
		Assert.Equal(5, energyBarValue.Instance.lives);
	}
	
	[Fact]
	public void EachMissionLoadsItsScene()
	{
		// Story level 20 loads "32" and a restart reloads it; Wanted 1 loads 21 + 0 + 1 = "22" and
		// Wanted 20 loads 21 + 9 + 1 = "31".
		Prefs.unlockedguns = 6;
		StartStory(20);
		Assert.Equal("32", Application.loadedLevelName);
		gui.OnRestart();
		Assert.Equal("32", Application.loadedLevelName);
		
		foreach (int wanted in new int[] { 1, 20 })
		{
			Prefs.Wanted = wanted;
			gui.WantedMissions();
			gui.OnStartMission();
			Assert.Equal("" + (21 + (wanted - 1) % 10 + 1), Application.loadedLevelName);
		}
	}
	
	[Fact]
	public void WithoutEnergyNothingLoadsAndGemsRefillTheBar()
	{
		// Five starts spend all five lives; returning to the menu scene lets the next check see
		// that no scene loads.
		for (int i = 0; i < energyBarValue.maxLives; i ++)
		{
			gui.MissionStart();
		}
		Application.LoadLevel("main menui");
		gui.MissionStart();
		Assert.True(gui.energyRefillPanel.activeSelf);
		Assert.Equal("main menui", Application.loadedLevelName);
		gui.cancelPurchase();
		gui.OnRestart();
		Assert.True(gui.energyRefillPanel.activeSelf);
		Assert.Equal("main menui", Application.loadedLevelName);
		
		// Four gems are short of a refill and open the store; five are all spent and fill the bar.
		PlayerPrefs.SetInt("Diamond", 4);
		gui.GetEnergybyGems();
		Assert.Equal(GameManager.MainStates.STORE, State);
		Assert.Equal(0, energyBarValue.Instance.lives);
		
		PlayerPrefs.SetInt("Diamond", 5);
		gui.GetEnergybyGems();
		Assert.Equal(0, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(energyBarValue.maxLives, energyBarValue.Instance.lives);
		Assert.False(gui.energyRefillPanel.activeSelf);
	}
	
	[Fact]
	public void ShootingPausingAndResuming()
	{
		StartStory(1);
		// Read after StartStory, since GunHanddle.Start fills the clip during its frame.
		int clip = GunHanddle.instance.bullets;
		gui.onShoot();
		Assert.Equal(clip - 1, GunHanddle.instance.bullets);
		Assert.True(SoundManager.Instance.s1 [2].isPlaying);
		
		gui.OnPause();
		Assert.False(levelManager.Instance.ActionCamera.activeSelf);
		Assert.Contains("Advert shown", Printed(() => PlayerLoop.Run(0.5f)));
		Assert.True(gui.pauseObj.activeSelf);
		
		gui.OnResume();
		PlayerLoop.Frame();
		Assert.True(levelManager.Instance.ActionCamera.activeSelf);
		Assert.True(gui.gameHUDObj.activeSelf);
		
		Back();
		Assert.Equal(GameManager.MainStates.PAUSE, State);
		Assert.False(levelManager.Instance.ActionCamera.activeSelf);
	}
	
	[Fact]
	public void TheClipComesFromTheEquippedGunsTierAndEmptiesToNothing()
	{
		// CurrentGun 1 at ModernIndex 2 takes gunvlaues[1].Clip[2]. After the clip empties, half a
		// second lets the last shot sound end, so the extra shot is seen to play nothing.
		Prefs.unlockedguns = 2;
		Prefs.ModernIndex = 2;
		PlayerPrefs.SetInt("CurrentGun", 1);
		StartStory(2);
		Assert.Equal(gui.gunvlaues [1].Clip [2], GunHanddle.instance.bullets);
		
		for (int i = 0; i < gui.gunvlaues [1].Clip [2]; i ++)
		{
			gui.onShoot();
		}
		PlayerLoop.Run(0.5f);
		gui.onShoot();
		Assert.Equal(0, GunHanddle.instance.bullets);
		Assert.False(SoundManager.Instance.s1 [2].isPlaying);
	}
	
	[Fact]
	public void FailingShowsTheFirstReasonAndDropsHeadshotCoins()
	{
		StartStory(1);
		// Set so that GameOver's reset of the zoom is visible.
		zoommanager.Instance.Slider.GetComponent<Scrollbar>().value = 0.7f;
		CurrencyManager.Instance.HeadShotCoins = 300;
		// Both failure reasons are set; only the innocent one is shown.
		gui.KilledInnocent = true;
		gui.meKilled = true;
		gui.GameOver();
		PlayerLoop.Frame();
		
		Assert.True(gui.gameOverObj.activeSelf);
		Assert.Equal("you killed an innocent", gui.GameOverHeading.text);
		Assert.Equal(0, CurrencyManager.Instance.HeadShotCoins);
		Assert.Equal(0, zoommanager.Instance.Slider.GetComponent<Scrollbar>().value);
	}
	
	[Fact]
	public void WinningPaysAdvancesAndSaves()
	{
		// 1450 for level 1 plus 300 for headshots makes 1750; levels goes 1 to 2 and both are
		// saved.
		StartStory(1);
		CurrencyManager.Instance.HeadShotCoins = 300;
		gui.MissionComplete();
		PlayerLoop.Frame();
		
		Assert.True(gui.MissioncompleteObj.activeSelf);
		Assert.Equal(1750, Prefs.TotalCoins);
		Assert.Equal(2, Prefs.levels);
		Assert.Equal(1750, PlayerPrefs.GetInt("Totalcoins"));
		Assert.Equal(2, PlayerPrefs.GetInt("levels"));
		Assert.Equal("1450", gui.missionCompleteRewards.text);
		Assert.Equal("300", gui.HeadShotCoins.text);
		Assert.Equal("1750", gui.TotalRewards.text);
		Assert.Equal(0, CurrencyManager.Instance.HeadShotCoins);
	}
	
	[Fact]
	public void ProgressRisesOnlyAtTheFrontierAndByEachKindsRule()
	{
		StartStory(1);
		// Finishing level 3 with 5 unlocked leaves 5, and level 20 leaves 20; a wanted win pays
		// 1450 and moves Wanted 1 to 2, and a multi win adds a level without coins.
		Prefs.levels = 5;
		gui.PrimaryMissions(3);
		gui.MissionComplete();
		Assert.Equal(5, Prefs.levels);
		
		Prefs.levels = 20;
		gui.PrimaryMissions(20);
		gui.MissionComplete();
		Assert.Equal(20, Prefs.levels);
		
		int coins = Prefs.TotalCoins;
		gui.WantedMissions();
		gui.MissionComplete();
		Assert.Equal(2, Prefs.Wanted);
		Assert.Equal(coins + 1450, Prefs.TotalCoins);
		
		gui.MultiMissions();
		gui.MissionComplete();
		Assert.Equal(21, Prefs.levels);
		Assert.Equal(coins + 1450, Prefs.TotalCoins);
	}
	
	[Fact]
	public void AfterAMissionRetryReturnToEquipOrWeaponsOrQuit()
	{
		// Two guns let level 3 start; the restart spends another life, 5 to 4 to 3.
		Prefs.unlockedguns = 2;
		StartStory(3);
		gui.OnRestart();
		Assert.Equal("4", Application.loadedLevelName);
		Assert.Equal(3, energyBarValue.Instance.lives);
		
		gui.OnModern();
		gui.OnNextMission();
		Assert.Equal("main menui", Application.loadedLevelName);
		PlayerLoop.Run(0.6f);
		Assert.Equal(GameManager.MainStates.MISSIONSELECTION, State);
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentGun"));
		
		gui.OnUpgradeinGameOver();
		PlayerLoop.Run(0.6f);
		Assert.Equal(GameManager.MainStates.WEAPONS, State);
		
		gui.OnQuitInGame();
		gui.soundoninquit();
		PlayerLoop.Frame();
		Assert.True(gui.mainMenuObj.activeSelf);
		Assert.True(SoundManager.Instance.m1 [0].isPlaying);
	}
	
	[Fact]
	public void WeaponsScreenShowsTheSavedGun()
	{
		// Saved before Launch so the weapons screen opens on VHS at tier 2.
		PlayerPrefs.SetInt("CurrentGun", 3);
		PlayerPrefs.SetInt("VHSLocked", 1);
		PlayerPrefs.SetInt("VHSIndex", 2);
		Launch();
		gui.OnWeapons();
		PlayerLoop.Frame();
		MygunValues vhs = gui.gunvlaues [3];
		
		Assert.True(gui.WeaponsOBJ.activeSelf);
		Assert.Equal("VHS", gui.GunNames.text);
		Assert.Equal(255, Alpha(gui.VHSBtn));
		Assert.Equal(0, Alpha(gui.HuntingBtn));
		Assert.True(gui.GunsinMenu [3].activeSelf && !gui.GunsinMenu [0].activeSelf);
		Assert.Equal("4800", gui.UpgradeCost.text);
		// Damage shows as value / 1000 and zoom as (zoom - 100) / -100, so a zoom of 60 shows 0.4;
		// the UP slider shows the next tier and ClipNum the current over tier 4.
		Assert.Equal(vhs.Damage [2] / 1000f, gui.WeaponDamageSlider.value);
		Assert.Equal(vhs.Damage [3] / 1000f, gui.WeaponDamageSliderUP.value);
		Assert.Equal((vhs.Zoom [2] - 100f) / -100f, gui.WeaponZoomSlider.value);
		Assert.Equal(vhs.Clip [2] + "/" + vhs.Clip [4], gui.ClipNum.text);
		
		gui.OnG36();
		Assert.True(gui.BuyButton.activeSelf && !gui.UpgradeBTn.activeSelf);
		Assert.Equal("132000", gui.buyCost.text);
	}
	
	[Fact]
	public void UpgradingChargesTheTierOrSendsToTheStore()
	{
		// The first upgrade costs 500, leaving 100, short of the next 800; the message hides
		// within two seconds and the store opens. At tier 4 nothing is charged and the upgrade
		// button hides.
		Prefs.TotalCoins = 600;
		gui.OnWeapons();
		gui.OnUpgrade();
		Assert.Equal(1, Prefs.HuntingIndex);
		Assert.Equal(100, Prefs.TotalCoins);
		Assert.Equal(1, PlayerPrefs.GetInt("HuntingIndex"));
		Assert.Equal("800", gui.UpgradeCost.text);
		
		gui.OnUpgrade();
		Assert.Equal(1, Prefs.HuntingIndex);
		Assert.True(gui.NotEnoughCoins.activeSelf);
		PlayerLoop.Run(2);
		Assert.False(gui.NotEnoughCoins.activeSelf);
		Assert.Equal(GameManager.MainStates.STORE, State);
		
		Prefs.HuntingIndex = 4;
		Prefs.TotalCoins = 5000;
		gui.OnHunting();
		gui.OnUpgrade();
		Assert.Equal(5000, Prefs.TotalCoins);
		Assert.False(gui.UpgradeBTn.activeSelf);
		Assert.Equal(gui.gunvlaues [0].Damage [4] / 1000f, gui.WeaponDamageSliderUP.value);
	}
	
	[Fact]
	public void TheModernSnipersThirdUpgradeShowsWhatItCharges()
	{
		// The 3 to 4 upgrade charges the 3000 the label shows.
		Prefs.ModernLocked = 1;
		Prefs.ModernIndex = 3;
		Prefs.TotalCoins = 3000;
		gui.OnModern();
		Assert.Equal("3000", gui.UpgradeCost.text);
		
		gui.OnUpgrade();
		Assert.Equal(4, Prefs.ModernIndex);
		Assert.Equal(0, Prefs.TotalCoins);
	}
	
	[Fact]
	public void BuyingOwnsTheGunOrSendsToTheStore()
	{
		// The Modern costs 5000, leaving 1000, which buys neither a second time nor the Q82.
		Prefs.TotalCoins = 6000;
		gui.OnModern();
		gui.OnBuy();
		Assert.Equal(1, Prefs.ModernLocked);
		Assert.Equal(2, Prefs.unlockedguns);
		Assert.Equal(1000, Prefs.TotalCoins);
		Assert.Equal(1, PlayerPrefs.GetInt("ModernLock"));
		Assert.True(gui.UpgradeBTn.activeSelf && !gui.BuyButton.activeSelf);
		
		gui.OnBuy();
		Assert.Equal(1000, Prefs.TotalCoins);
		Assert.True(gui.NotEnoughCoins.activeSelf);
		PlayerLoop.Run(1);
		Assert.Equal(GameManager.MainStates.STORE, State);
		
		gui.OnQ82();
		gui.OnBuy();
		Assert.Equal(0, Prefs.Q82Locked);
		Assert.True(gui.NotEnoughCoins.activeSelf);
	}
	
	[Fact]
	public void EquippingSavesTheGun()
	{
		// EquipGun2 reads the Modern flag from PlayerPrefs, still 0 here, so it refuses; BuyModern
		// spends the 15000 saved coins.
		gui.OnModern();
		gui.OnEquip();
		PlayerLoop.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentGun"));
		Assert.True(gui.MissionSelectionObj.activeSelf);
		Assert.DoesNotContain(gui.GunsinMenu, model => model.activeSelf);
		
		gui.EquipGun1();
		Assert.Equal(0, PlayerPrefs.GetInt("CurrentGun"));
		Assert.Equal(GameManager.MainStates.MISSION, State);
		
		gui.EquipGun2();
		Assert.Equal(0, PlayerPrefs.GetInt("CurrentGun"));
		Assert.True(gui.notpurchasedModern.activeSelf);
		PlayerLoop.Run(1.3f);
		Assert.False(gui.notpurchasedModern.activeSelf);
		
		PlayerPrefs.SetInt("Totalcoins", 15000);
		gui.BuyModern();
		Assert.Equal(0, PlayerPrefs.GetInt("Totalcoins"));
		Assert.True(gui.ModernSuccess.activeSelf);
	}
	
	[Fact]
	public void SavedProgressIsReadBackAndABoughtModernCanBeEquipped()
	{
		// The defaults Preferences reads from wiped PlayerPrefs.
		Assert.Equal(1, Prefs.levels);
		Assert.Equal(1, Prefs.Wanted);
		Assert.Equal(1, Prefs.unlockedguns);
		Assert.Equal(1, Prefs.HuntingLocked);
		Assert.Equal(0, Prefs.ModernLocked);
		
		Prefs.levels = 7;
		Prefs.Wanted = 4;
		Prefs.Tar21Index = 2;
		Prefs.unlockedguns = 3;
		Prefs.TotalCoins = 5000;
		Prefs.SetPrefs();
		Launch();
		Assert.Equal(7, Prefs.levels);
		Assert.Equal(4, Prefs.Wanted);
		Assert.Equal(2, Prefs.Tar21Index);
		
		// The purchase is saved, so after Launch EquipGun2 finds the Modern owned.
		gui.OnModern();
		gui.OnBuy();
		Launch();
		Assert.Equal(1, Prefs.ModernLocked);
		Assert.Equal(3, Prefs.unlockedguns);
		gui.EquipGun2();
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentGun"));
		Assert.Equal(GameManager.MainStates.MISSION, State);
	}
	
	[Fact]
	public void StoreTabsSwap()
	{
		gui.OnStore();
		PlayerLoop.Frame();
		Assert.True(gui.StoreObj.activeSelf && gui.StoreDiamondPanel.activeSelf);
		Assert.Equal(255, Alpha(gui.StoreDiamondBtn));
		
		gui.OnCoinsinStore();
		Assert.True(gui.StoreCoinPanel.activeSelf && !gui.StoreDiamondPanel.activeSelf);
		Assert.Equal(0, Alpha(gui.StoreDiamondBtn));
		Assert.Equal(255, Alpha(gui.StoreCoinBtn));
	}
	
	[Fact]
	public void OptionsShowAndSaveTheControl()
	{
		// 0 selects tilt, 1 touch.
		PlayerPrefs.SetInt("Controls", 0);
		gui.OnOptions();
		PlayerLoop.Frame();
		Assert.True(gui.OptionsObj.activeSelf);
		Assert.True(gui.TiltButton.activeSelf && !gui.TouchButton.activeSelf);
		
		gui.OnTOuch();
		Assert.Equal(1, PlayerPrefs.GetInt("Controls"));
		Assert.True(gui.TouchButton.activeSelf && !gui.TiltButton.activeSelf);
		gui.OnTilt();
		Assert.Equal(0, PlayerPrefs.GetInt("Controls"));
	}
	
	[Fact]
	public void BackKeyLeavesEachScreen()
	{
		// A first back on the menu asks to quit and shows an advert; a second closes the question.
		// Back leaves weapons for the menu and mission selection for weapons, where model 0 shows.
		Assert.Contains("Advert shown", Printed(Back));
		Assert.True(gui.quitObj.activeSelf);
		Back();
		Assert.True(gui.mainMenuObj.activeSelf);
		
		gui.OnWeapons();
		Back();
		Assert.Equal(GameManager.MainStates.MENU, State);
		Assert.DoesNotContain(gui.GunsinMenu, model => model.activeSelf);
		
		gui.OnPlayBtn();
		Back();
		Assert.Equal(GameManager.MainStates.WEAPONS, State);
		Assert.True(gui.GunsinMenu [0].activeSelf);
		
		foreach (GameManager.MainStates state in new[] { GameManager.MainStates.STORE, GameManager.MainStates.OPTIONS, GameManager.MainStates.RECORD })
		{
			GameManager.Instance.mainstate = state;
			Back();
			Assert.Equal(GameManager.MainStates.MENU, State);
		}
	}
	
	[Fact]
	public void TheRestOfTheMenu()
	{
		// OnPlay hides the cross-promotion and opens missions; BackTOMenu also hides coming soon.
		Assert.Contains("Cross-promotion hidden", Printed(gui.OnPlay));
		Assert.Equal(GameManager.MainStates.MISSION, State);
		gui.StartLevel();
		Assert.Equal(GameManager.MainStates.GAME, State);
		gui.comingSoon.SetActive(true);
		gui.BackTOMenu();
		Assert.Equal(GameManager.MainStates.MENU, State);
		Assert.False(gui.comingSoon.activeSelf);
		
		gui.OnBackInPanel();
		Assert.True(gui.ScrollBtns.activeSelf && gui.UpgradeBTn.activeSelf);
		Assert.False(gui.BackBTn.activeSelf || gui.updrades.activeSelf);
		
		Assert.StartsWith("Application.OpenURL: https://", Printed(gui.MoreApps));
		Assert.StartsWith("Shared: ", Printed(gui.share));
		Assert.StartsWith("Application.Quit", Printed(gui.OnQuit));
	}
}
