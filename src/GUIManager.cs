/*
 * Runs the menu screens, mission briefings, weapon shop and in-game overlays through one shared
 * value, GameManager.mainstate: button handlers set that state, and Update shows the matching
 * panel and handles the Escape key against it. Mission choice flows through the mode flags and
 * currentLevel. The briefing methods set currentLevel and the reward, OnStartMission checks weapon
 * progress, and MissionStart spends energy and loads the scene derived from currentLevel. The
 * weapons screen keeps the shown gun in j; its page methods copy the saved tier from Preferences
 * into gunvlaues and draw the stats, while OnUpgrade and OnBuy charge Preferences.TotalCoins, save
 * with SetPrefs and redraw the page. MissionComplete and GameOver close a run by updating the
 * saved progress counters and filling the result texts, and other scripts reach this object
 * through the static Instance set in Awake.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Most inspector references below are used without null checks by Update and the handlers, so each
/// panel, text and button must be assigned in the scene; only coins and the zoom slider are checked
/// for null.
/// </summary>
public class GUIManager : MonoBehaviour
{
	/// <summary>
	/// Backing field for Instance. Awake overwrites it with whichever GUIManager wakes last, so
	/// other scripts reach only that one.
	/// </summary>
	private static GUIManager instance;
	public Gun[] myGuns;

	/// <summary>
	/// Mission index that picks the scene. Story briefings set 1 to 20 and wanted briefings set 21
	/// to 30. MissionStart and OnRestart load scene currentLevel + 1 for story levels, with level
	/// 20 mapped to scene 32. Nextlevel and PrevLevel step it while browsing.
	/// </summary>
	public int currentLevel = 1;
	public Slider energy, Xp;

	/// <summary>
	/// Bars for the shown gun's current tier; the page methods scale each stat into them, e.g. a
	/// damage of 450 becomes 0.45.
	/// </summary>
	public Slider WeaponDamageSlider;
	public Slider WeaponRangeSlider;
	public Slider WeaponStabilitySlider;
	public Slider WeaponZoomSlider;
	public Slider WeaponClipSizeSlider;

	/// <summary>
	/// The same five stats at the next tier, or at tier 4 once the gun is fully upgraded, so each
	/// pair of bars previews what an upgrade adds.
	/// </summary>
	public Slider WeaponDamageSliderUP;
	public Slider WeaponRangeSliderUP;
	public Slider WeaponStabilitySliderUP;
	public Slider WeaponZoomSliderUP;
	public Slider WeaponClipSizeSliderUP;

	public Image[] LevelLocks;

	public GameObject headshot;
	/// <summary>
	/// Briefing, result and weapon-stat labels. The briefing methods, MissionComplete, GameOver and
	/// the gun page methods overwrite them, and nothing here clears them, so a label keeps its last
	/// text until a later call replaces it.
	/// </summary>
	public Text  missionCompleteRewards, TotalRewards,HeadShotCoins,GunNames, DamageNum, RangeNum, StabilityNum , ZoomNum, ClipNum, UpgradeCost, buyCost,MissionNum, MissionEnergy , MissionDesp , MissionReward,MissionHeading ,GameOverHeading,gameOverDesp;
	/// <summary>
	/// Primary, Wanted and Multi are the mission-mode flags; PrimaryMissions, WantedMissions and
	/// MultiMissions each set one of them true and the other two false. enemRan, KilledInnocent and
	/// meKilled choose the GameOver message and are tested in that order.
	/// </summary>
	public bool Primary, Wanted, Multi,enemRan ,KilledInnocent, meKilled;
	/// <summary>
	/// coins is redrawn from Preferences.TotalCoins every frame in Update whenever it is assigned.
	/// </summary>
	public Text coins  , coins1, Kills;
	int coinss;
	
	/// <summary>
	/// Per-gun stat tables indexed by j, from 0 (OnHunting) to 11 (OnTavTAr21). The Damage, Range,
	/// Stability, Zoom and Clip arrays are read at indexes 0 to 4, so each needs at least five
	/// tiers.
	/// </summary>
	public MygunValues[] gunvlaues;
	/// <summary>
	/// Display models in the same order as gunvlaues. A page method activates only GunsinMenu[j],
	/// and BackTOMenu, OnPlayBtn and OnEquip switch them all off.
	/// </summary>
	public GameObject[] GunsinMenu;
	public bool Isplaying, hittingOnTarget;
	public GameObject LoadingImg, zoomManager, Zoomimg, comingSoon , HeadShotmsg;
	public GameObject targetRunningMsg;
	/// <summary>
	/// energyRefillPanel opens when SubtractLife reports no energy, and WeaponUpgradePanel opens
	/// when OnStartMission finds the weapon progress too low; cancelPurchase closes both.
	/// </summary>
	public GameObject  backbtnoff ,energyRefillPanel , WeaponUpgradePanel   , wantedLock , cubeimage;
	
	/// <summary>
	/// Screen panels that Update switches between according to GameManager.mainstate.
	/// </summary>
	public GameObject PanelinMenu, mainMenuObj, gameHUDObj, WeaponsOBJ, StoreObj, MissionSelectionObj, pauseObj
		, missionObj, gameOverObj, OptionsObj, quitObj, MissioncompleteObj;
	
	public GameObject StoreDiamondBtn, StoreCoinBtn, StoreDiamondPanel, StoreCoinPanel,
		ScrollBtns, UpgradeBTn, updrades, BackBTn , PrimaryActive , WantedActive , MultiActive ;
	
	/// <summary>
	/// Gun tab buttons. Each page method gives its own tab alpha 255 and sets alpha 0 on the other
	/// eleven, which hides their images and marks the selection.
	/// </summary>
	public GameObject HuntingBtn, ModernBtn, Q82Btn, VHSBtn, FN2000Btn, HK416Btn, G36Btn, XM8Btn, M4A1Btn ,COwboyBtn , ColtBtn , TAvTarBtn , BuyButton ,notpurchasedModern ,ModernSuccess , NotEnoughCoins;
	
	public GameObject  healthSlider ,  TiltButton, TouchButton  , Bomb;
	private float panelTime = 0;
	
	/// <summary>
	/// j is the gun shown on the weapons screen, 0 to 11. Here it is set only by the page methods
	/// and read by OnUpgrade, OnBuy, OnEquip and BackTOMenu, so it must be a valid GunsinMenu index
	/// before those run.
	/// </summary>
	public int what, j;
	int unlocking;
	
	
	public GameObject left, right;
	
	/// <summary>
	/// Read-only access to the GUIManager stored by Awake; it is null until an Awake has run.
	/// </summary>
	public static GUIManager Instance
	{
		get{ return instance; }
	}
	
	
	/// <summary>
	/// Registers the instance before any Start runs, so scripts that read Instance from their own
	/// Start find it. timeScale is global and survives scene loads, so it is reset here in case the
	/// previous scene left time paused. The screen is also kept from dimming.
	/// </summary>
	void Awake()
	{
		instance = this;
		
		Time.timeScale = 1;
		//sleeptimeout
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	
	/// <summary>
	/// Plays m1[0] on start. The Unlocked key is written as 5 and BOOM as 0 each time this runs,
	/// and Unlocked is then read back, so unlocking ends up 5.
	/// </summary>
	void Start()
	{
		SoundManager.Instance.m1 [0].Play ();
		
		PlayerPrefs.SetInt ("Unlocked" ,5);
		PlayerPrefs.SetInt ("BOOM" , 0);
		
		unlocking = PlayerPrefs.GetInt ("Unlocked" ,0);
		
		// The zoom image stays hidden until a mission's zoom set-up runs.
		Zoomimg.SetActive (false);
	}
	
	
	
	/// <summary>
	/// Opens the coming-soon panel from the mission screen.
	/// </summary>
	public void NewMissions()
	{
		comingSoon.SetActive(true);
	}
	
	/// <summary>
	/// Returns to the story tab first, which also clears the Wanted and Multi flags and reloads the
	/// briefing, then closes the coming-soon panel.
	/// </summary>
	public void BackNewMission()
	{
		PrimaryMissions();
		comingSoon.SetActive(false);
	}
	
	
	
	/// <summary>
	/// Gate for the start button. Level 1 starts freely. Each later block of levels needs either
	/// enough guns bought (unlockedguns) or enough upgrade tiers on one gun. Levels 2-5 use
	/// HuntingIndex, 6-9 ModernIndex, 10-13 Q82Index, 14-17 VHSIndex and 18-20 FN2000Index, and
	/// level n needs that tier above n minus the block's first level. Example: level 7 with
	/// unlockedguns 2 needs ModernIndex above 1, so tier 2 starts it and tier 1 opens
	/// WeaponUpgradePanel.
	/// </summary>
	public void OnStartMission()
	{
		if(Primary)
		{
			
			if(currentLevel == 1)
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 2 && Preferences.Instance.unlockedguns >= 2) ||  (currentLevel == 2 && Preferences.Instance.HuntingIndex >0 ) )
			{
				MissionStart ();
			}	
			
			else if ((currentLevel == 3 && Preferences.Instance.unlockedguns >= 2) || (currentLevel == 3 && Preferences.Instance.HuntingIndex >1 ))
			{
				MissionStart ();
			}
			else if ((currentLevel == 4 && Preferences.Instance.unlockedguns >= 2) || (currentLevel == 4 && Preferences.Instance.HuntingIndex >2 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 5 && Preferences.Instance.unlockedguns >= 2) || (currentLevel == 5 && Preferences.Instance.HuntingIndex >3 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 6 && Preferences.Instance.unlockedguns >= 3) || (currentLevel == 6 && Preferences.Instance.ModernIndex >0 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 7 && Preferences.Instance.unlockedguns >= 3) || (currentLevel == 7 && Preferences.Instance.ModernIndex >1 ))
			{
				MissionStart ();
			}		
			
			else if ((currentLevel == 8 && Preferences.Instance.unlockedguns >= 3) || (currentLevel == 8 && Preferences.Instance.ModernIndex >2 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 9 && Preferences.Instance.unlockedguns >= 3) || (currentLevel == 9 && Preferences.Instance.ModernIndex >3 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 10 && Preferences.Instance.unlockedguns >= 4) || (currentLevel == 10 && Preferences.Instance.Q82Index >0 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 11 && Preferences.Instance.unlockedguns >= 4) || (currentLevel == 11 && Preferences.Instance.Q82Index >1 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 12 && Preferences.Instance.unlockedguns >= 4) || (currentLevel == 12 && Preferences.Instance.Q82Index >2 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 13 && Preferences.Instance.unlockedguns >= 4) || (currentLevel == 13 && Preferences.Instance.Q82Index >3 ))
			{
				MissionStart ();
			}
			
			
			else if ((currentLevel == 14 && Preferences.Instance.unlockedguns >= 5) || (currentLevel == 14 && Preferences.Instance.VHSIndex >0 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 15 && Preferences.Instance.unlockedguns >= 5) || (currentLevel == 15 && Preferences.Instance.VHSIndex >1 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 16 && Preferences.Instance.unlockedguns >= 5) || (currentLevel == 16 && Preferences.Instance.VHSIndex >2 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 17 && Preferences.Instance.unlockedguns >= 5) || (currentLevel == 17 && Preferences.Instance.VHSIndex >3 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 18 && Preferences.Instance.unlockedguns >= 6) || (currentLevel == 18 && Preferences.Instance.FN2000Index >0 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 19 && Preferences.Instance.unlockedguns >= 6) || (currentLevel == 19 && Preferences.Instance.FN2000Index >1 ))
			{
				MissionStart ();
			}
			
			else if ((currentLevel == 20 && Preferences.Instance.unlockedguns >= 6) || (currentLevel == 20 && Preferences.Instance.FN2000Index >2 ))
			{
				MissionStart ();
			}
			
			else
			{
				// Reached when a story level fails its check, and also for any currentLevel above
				// 20 while Primary is set.
				WeaponUpgradePanel.SetActive (true);
			}
			
		}
		
		
		else if (Wanted)
		{
			// Wanted missions have no weapon gate; MissionStart only checks energy. With Multi
			// set, neither branch runs and the button has no effect.
			MissionStart ();
		}
	}
	
	/// <summary>
	/// Spends one energy and loads the mission scene. equipWala is set to 0 here and to 1 by
	/// OnNextMission. If no energy is left, only the refill panel opens: nothing loads and the
	/// state stays as it was.
	/// </summary>
	public void MissionStart()
	{
		
		PlayerPrefs.SetInt ("equipWala", 0);
		
		targetRunningMsg.SetActive(false);
		
		// Reset before loading so the next scene starts at normal speed. The Invoke delays below
		// also follow scaled time and would not run out if time were stopped.
		Time.timeScale = 1;
		
		
		// A false return from SubtractLife means there was no energy to spend.
		if(!energyBarValue.Instance.SubtractLife())
		{
			energyRefillPanel.SetActive(true);
			Debug.Log("NO  MORE LIFES");
		}
		
		else
		{
			if(Primary)
			{
				
				
				// Story level n is scene n + 1 (level 1 is scene 2). Level 20 is the exception and
				// uses scene 32, because scenes 22 to 31 are taken by the wanted missions below.
				if(currentLevel  == 20)
				{
					//LEVEL CONDITION FOR LEVEL NO 32
					Application.LoadLevel(32);				
				}
				
				else
				{
					Application.LoadLevel(currentLevel + 1);		//STAY LIKE THIS
				}
				// ZoomManagerOn runs after 1 second, and GetZoom 0.5 seconds after that.
				Invoke ("ZoomManagerOn", 1f);
			
				cubeimage.SetActive(false);
			}
			
			else if(Wanted)
			{
				// Wanted progress n loads scene 22 + (n - 1) mod 10, so wanted 1 and 11 share
				// scene 22, and 10 and 20 share scene 31. The wanted briefing for n set
				// currentLevel to that scene minus 1, which is what OnRestart uses. A value of 21
				// or more shows comingSoon instead of loading a scene.
				if(Preferences.Instance.Wanted == 1 )
				{
					//LEVEL CONDITION FOR LEVEL NO 22
					Application.LoadLevel(22);
				}
				
				else if(Preferences.Instance.Wanted  == 2 )
				{
					Application.LoadLevel(23);				//STAY LIKE THIS	
				}
				
				else if(Preferences.Instance.Wanted  == 3 )
				{
					Application.LoadLevel(24);				//STAY LIKE THIS
				}
				
				else if(Preferences.Instance.Wanted  == 4 )
				{
					Application.LoadLevel(25);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 5 )
				{
					Application.LoadLevel(26);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 6 )
				{
					Application.LoadLevel(27);				//STAY LIKE THIS	
				}
				
				else if(Preferences.Instance.Wanted  == 7 )
				{
					Application.LoadLevel(28);				//STAY LIKE THIS	
				}
				
				else if(Preferences.Instance.Wanted  == 8 )
				{
					Application.LoadLevel(29);				//STAY LIKE THIS	
				}
				
				else if(Preferences.Instance.Wanted  == 9 )
				{
					Application.LoadLevel(30);				//STAY LIKE THIS	
				}
				
				else if(Preferences.Instance.Wanted  == 10 )
				{
					Application.LoadLevel(31);				//STAY LIKE THIS	
				}
				
				else if(Preferences.Instance.Wanted  == 11 )
				{
					Application.LoadLevel(22);				//STAY LIKE THIS
				}
				
				else if(Preferences.Instance.Wanted  == 12 )
				{
					Application.LoadLevel(23);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 13 )
				{
					Application.LoadLevel(24);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 14 )
				{
					Application.LoadLevel(25);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 15 )
				{
					Application.LoadLevel(26);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 16 )
				{
					Application.LoadLevel(27);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 17 )
				{
					Application.LoadLevel(28);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 18 )
				{
					Application.LoadLevel(29);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 19 )
				{
					Application.LoadLevel(30);				//STAY LIKE THIS		
				}
				
				else if(Preferences.Instance.Wanted  == 20 )
				{
					Application.LoadLevel(31);				//STAY LIKE THIS	
				}
				
				else if (Preferences.Instance.Wanted  >= 21)
				{
					comingSoon.SetActive(true);
				}
				
			}
			
			
			
			// Runs for both modes once energy has been spent: the loading overlay, the zoom
			// set-up, the GAME state and the switch from m1[0] to m1[1].
			LoadingImg.SetActive(true);
			Invoke ("ZoomManagerOn", 1f);
			
			cubeimage.SetActive (false);
			// Setting GAME makes Update swap in the in-game HUD on a following frame.
			GameManager.Instance.mainstate = GameManager.MainStates.GAME;
			
			SoundManager.Instance.m1 [0].Stop();
			SoundManager.Instance.m1 [1].Play();
			
		}
		
		
		
	}
	
	
	
	/// <summary>
	/// Activates the zoom object, then waits 0.5 seconds before GetZoom reads zoommanager.Instance,
	/// so the read happens only after the object has been switched on here.
	/// </summary>
	public void ZoomManagerOn()
	{
		zoomManager.SetActive (true);
		Invoke("GetZoom" , 0.5f );
	}
	
	/// <summary>
	/// Asks the zoom manager to look up the player; it depends on zoommanager.Instance having been
	/// set by then.
	/// </summary>
	public void GetZoom()
	{
		zoommanager.Instance.GetPlayer ();
	}
	
	/// <summary>
	/// The Controls key holds 0 for tilt and 1 for touch, and defaults to touch when missing. The
	/// matching button is shown before switching to OPTIONS.
	/// </summary>
	public void OnOptions()
	{
		if (PlayerPrefs.GetInt ("Controls", 1) == 0) {
			TiltButton.SetActive(true);
			TouchButton.SetActive (false);
		} else {
			TiltButton.SetActive(false);
			TouchButton.SetActive (true);
		}
		
		SoundManager.Instance.onButtonClick();
		GameManager.Instance.mainstate = GameManager.MainStates.OPTIONS;
	}
	/// <summary>
	/// Plays the click and opens the developer's store page through Application.OpenURL.
	/// </summary>
	public void MoreApps()
	{
		SoundManager.Instance.onButtonClick();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=MileVio");
	}
	/// <summary>
	/// Passes the game's title and its store link to SocialNetworks.ShareURL.
	/// </summary>
	public void share()
	{
		SoundManager.Instance.onButtonClick();
		SocialNetworks.ShareURL ("City Sniper: Military Encounter" , "https://play.google.com/store/apps/details?id=com.milevio.citysniper.military.encounter");
	}
	
	void OnRight()
	{
		right.SetActive (true);
	}
	
	void OnLeft()
	{
		left.SetActive (true);
	}
	
	
	/// <summary>
	/// Forwards the fire button to GunHanddle.instance.
	/// </summary>
	public void onShoot()
	{
		GunHanddle.instance.Shoot ();
	}
	
	/// <summary>
	/// Application.Quit does nothing in the editor; it only ends a built player.
	/// </summary>
	public void OnQuit()
	{
		Application.Quit();
	}
	
	/// <summary>
	/// Restores the time scale before leaving the game, because timeScale carries across scene
	/// loads. The state is set to MENU so Update shows the main menu, and the menu scene is loaded
	/// by name.
	/// </summary>
	public void OnQuitInGame()
	{
		Time.timeScale = 1;
		GameManager.Instance.mainstate = GameManager.MainStates.MENU;
		LoadingImg.SetActive(true);
		Application.LoadLevel("main menui");
	}
	
	/// <summary>
	/// Restarts m1[0], the clip that MissionStart stops when a mission begins.
	/// </summary>
	public void soundoninquit()
	{
		SoundManager.Instance.m1 [0].Play();
	}
	
	
	
	/// <summary>
	/// Loads the menu scene and runs OnWeapons 0.6 seconds later to open the weapons screen. The
	/// call is an Invoke on this object, so it happens only if this object is still alive after the
	/// load.
	/// </summary>
	public void OnUpgradeinGameOver()
	{
		Time.timeScale = 1;
		Application.LoadLevel("main menui");
		Invoke ("OnWeapons", 0.6f);
	}
	
	/// <summary>
	/// Sets equipWala to 1 and loads the menu scene. After 0.6 seconds OnEquip saves gun j as
	/// CurrentGun and opens mission selection on the story tab.
	/// </summary>
	public void OnNextMission()
	{
		Time.timeScale = 1;
		LoadingImg.SetActive(true);
		PlayerPrefs.SetInt ("equipWala", 1);
		Application.LoadLevel("main menui");
		Invoke ("OnEquip", 0.6f);
	}
	
	/// <summary>
	/// Retries the mission by loading the scene MissionStart loads for it, after spending one
	/// energy: scene currentLevel + 1, or 32 for story level 20. For wanted missions, currentLevel
	/// 21-30 gives scenes 22-31. For example, Wanted 3 sets currentLevel 23 and loads scene 24.
	/// </summary>
	public void OnRestart()
	{
		// Energy is checked first. On failure only the refill panel opens, but the message and
		// scrollbar resets below run in both cases.
		if(!energyBarValue.Instance.SubtractLife())
		{
			energyRefillPanel.SetActive(true);
			Debug.Log("NO  MORE LIFES");
		}
		
		else
		{
			Time.timeScale = 1;
			Application.LoadLevel(currentLevel == 20 ? 32 : currentLevel + 1);
			GameManager.Instance.mainstate = GameManager.MainStates.GAME;
		}
		
		
		
		// The target-running message is cleared whether or not the restart went ahead.
		targetRunningMsg.SetActive(false);
		
		// The zoom slider's Scrollbar goes back to 0; the null check skips scenes whose zoom
		// manager has no slider linked.
		if (zoommanager.Instance.Slider != null) 
		{	
			
			zoommanager.Instance.Slider.GetComponent<Scrollbar>().value = 0;
		}
	}
	
	
	/// <summary>
	/// Reverses OnPause: turns the action camera back on, returns to GAME and puts the time scale
	/// back to 1.
	/// </summary>
	public void OnResume()
	{
		levelManager.Instance.ActionCamera.SetActive (true);
		SoundManager.Instance.onButtonClick();
		GameManager.Instance.mainstate = GameManager.MainStates.GAME;
		Time.timeScale = 1;
	}
	
	
	/// <summary>
	/// Turns off the action camera and sets PAUSE, which Update turns into the pause panel on every
	/// frame. The ad call waits 0.5 seconds, and this method does not change timeScale.
	/// </summary>
	public void OnPause()
	{
		levelManager.Instance.ActionCamera.SetActive (false);
		SoundManager.Instance.onButtonClick();
		GameManager.Instance.mainstate = GameManager.MainStates.PAUSE;	
		Invoke("ShowAd" , 0.5f);
	}
	
	/// <summary>
	/// Invoke target for OnPause's delayed ad call.
	/// </summary>
	public void ShowAd()
	{
		AdsManager.Instance.ShowUnityAdmobHeyzap ();
	}
	
	/// <summary>
	/// Ends a failed run. Head-shot coins are zeroed so none are credited, the action camera is
	/// switched off, and s1[3] and s1[1] are stopped. GAMEOVER then shows the panel, and the ad
	/// call waits 0.5 seconds.
	/// </summary>
	public void GameOver()
	{
		CurrencyManager.Instance.HeadShotCoins = 0;
		levelManager.Instance.ActionCamera.SetActive (false);
		GameManager.Instance.mainstate = GameManager.MainStates.GAMEOVER;
		SoundManager.Instance.s1 [3].Stop ();
		SoundManager.Instance.s1 [1].Stop ();
		Invoke("ShowAdGO" , 0.5f);
		
		// Returns the zoom slider to 0 so the next mission does not start zoomed in.
		if (zoommanager.Instance.Slider != null) 
		{	
			
			zoommanager.Instance.Slider.GetComponent<Scrollbar>().value = 0;
		}
		
		// The message comes from the first true flag among enemRan, KilledInnocent and meKilled.
		// If none is set, the texts from the previous game over stay in place.
		if(enemRan)
		{
			GameOverHeading.text = "You lost the enemy";
			gameOverDesp.text = "Keep an eye on the enemy, spot him and kill him !";
		}
		
		else if (KilledInnocent)
		{
			GameOverHeading.text = "you killed an innocent";
			gameOverDesp.text = "read the description properly and identify the target to kill him!";
		}
		else if (meKilled)
		{
			GameOverHeading.text = "you've been killed!";
			gameOverDesp.text = "kill the target quickly and dont let him respond, else he'll kill you !";
		}
		
	}
	
	/// <summary>
	/// Invoke target for the ad shown after a game over or a completed mission.
	/// </summary>
	public void ShowAdGO()
	{
		AdsManager.Instance.ShowUnityAdmobHeyzap ();
	}
	
	/// <summary>
	/// Records and pays out a won mission, then fills the result panel. The action camera goes off
	/// first and the ad waits 0.5 seconds.
	/// </summary>
	public void MissionComplete()
	{
		
		Debug.Log ("IN MissionComplete");
		levelManager.Instance.ActionCamera.SetActive (false);
		Invoke("ShowAdGO" , 0.5f);
		if (Primary) 
		{
			// Story progress: if the finished level is at or beyond the furthest unlocked one,
			// levels becomes the next level, capped at 20. Example: with levels 6, replaying level
			// 3 leaves it at 6, finishing level 6 makes it 7, and finishing level 20 keeps 20.
			CurrencyManager.Instance.OnMissionComplete ();
			
			if(currentLevel == 1)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 2;
				}
			}
			
			else if(currentLevel == 2)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 3;
				}
			}
			
			else if(currentLevel == 3)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 4;
				}
			}
			
			else if(currentLevel == 4)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 5;
				}
			}
			
			else if(currentLevel == 5)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 6;
				}
			}

			
			else if(currentLevel == 6)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 7;
				}
			}
			
			else if(currentLevel == 7)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 8;
				}
			}
			
			else if(currentLevel == 8)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 9;
				}
			}
			else if(currentLevel == 9)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 10;
				}
			}
			
			else if(currentLevel == 10)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 11;
				}
			}
			
			
			else if(currentLevel == 11)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 12;
				}
			}
			
			else if(currentLevel == 12)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 13;
				}
			}
			
			else if(currentLevel == 13)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 14;
				}
			}
			
			else if(currentLevel == 14)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 15;
				}
			}
			else if(currentLevel == 15)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 16;
				}
			}
			
			else if(currentLevel == 16)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 17;
				}
			}
			
			
			else if(currentLevel == 17)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 18;
				}
			}
			
			
			else if(currentLevel == 18)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 19;
				}
			}
			
			else if(currentLevel == 19)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 20;
				}
			}
			
			else if(currentLevel == 20)
			{
				if(currentLevel >= Preferences.Instance.levels)
				{
					Preferences.Instance.levels = 20;
				}
			}
			
			
		}
		
		else if(Wanted)
		{
			// Wanted missions pay out and advance the wanted counter; once it reaches 21,
			// WantedMissions shows coming soon.
			CurrencyManager.Instance.OnMissionComplete ();
			
			Preferences.Instance.Wanted ++;
		}
		
		else if(Multi)
		{
			// Multi raises the story counter with no payout and with no cap at 20.
			Preferences.Instance.levels ++;
		}
		
		// MISSIONCOMPLETE makes Update show the result panel.
		GameManager.Instance.mainstate = GameManager.MainStates.MISSIONCOMPLETE;
		
		// The rewards are displayed before HeadShotCoins is reset below. Example: missionCoins
		// 2500 and 300 head-shot coins show 2500, 300 and a total of 3000.
		missionCompleteRewards.text = "" + CurrencyManager.Instance.missionCoins;
		HeadShotCoins.text = "" + CurrencyManager.Instance.HeadShotCoins;
		TotalRewards.text = "" + (CurrencyManager.Instance.missionCoins + CurrencyManager.Instance.HeadShotCoins);
		
		if (zoommanager.Instance.Slider != null) 
		{	
			
			zoommanager.Instance.Slider.GetComponent<Scrollbar>().value = 0;
		}
		
		// The zoom object is switched off here, and ZoomManagerOn switches it back on in the next
		// mission.
		zoomManager.SetActive(false);
		
		
		// Stops the same two s1 entries that GameOver stops.
		SoundManager.Instance.s1 [1].Stop();
		SoundManager.Instance.s1 [3].Stop();
		
		// Saves Preferences after the counters above have changed.
		Preferences.Instance.SetPrefs();
		
		// Reset last, after the totals have been shown, so the next mission starts counting head
		// shots from 0.
		CurrencyManager.Instance.HeadShotCoins = 0;
		
		
	}
	
	
	
	/// <summary>
	/// Closes both refusal panels without any purchase.
	/// </summary>
	public void cancelPurchase()
	{
		energyRefillPanel.SetActive(false);
		WeaponUpgradePanel.SetActive (false);
	}
	
	/// <summary>
	/// Refills energy for 5 diamonds kept under the PlayerPrefs key Diamond. With 7 diamonds the
	/// player pays 5 and keeps 2; with fewer than 5 the store opens instead, and the refill panel
	/// closes either way.
	/// </summary>
	public void GetEnergybyGems()
	{
		if(PlayerPrefs.GetInt("Diamond",0)>=5)
		{
			PlayerPrefs.SetInt("Diamond",PlayerPrefs.GetInt("Diamond")-5);
			
			energyBarValue.Instance.FullLife();
			energyRefillPanel.SetActive(false);
		}
		else
		{
			OnStore();
			energyRefillPanel.SetActive(false);
		}
	}
	
	/// <summary>
	/// Moves to the MISSION state and hides the cross-promotion overlay.
	/// </summary>
	public  void OnPlay()
	{
		SoundManager.Instance.onButtonClick();
		
		GameManager.Instance.mainstate = GameManager.MainStates.MISSION;
		CrossMarket.Hide ();

	}
	
	/// <summary>
	/// Opens the weapons screen on the equipped gun. CurrentGun 0 to 11 picks the matching page
	/// method, which also sets j; any other value leaves j and the page as they were.
	/// </summary>
	public void OnWeapons()
	{
		int currentGun = PlayerPrefs.GetInt ("CurrentGun",0);
		
		Time.timeScale = 1;
		
		SoundManager.Instance.onButtonClick();
		
		// The cube image is shown for the weapon and mission screens, and MissionStart and
		// BackTOMenu hide it.
		cubeimage.SetActive (true);
		
		GameManager.Instance.mainstate = GameManager.MainStates.WEAPONS;
		
		if(currentGun == 0)
		{
			OnHunting ();	
		}
		
		else if(currentGun == 1)
		{
			OnModern ();
		}
		
		else if(currentGun == 2)
		{
			OnQ82 ();
		}
		
		else if(currentGun == 3)
		{
			OnVhs ();
		}
		
		else if(currentGun == 4)
		{
			OnFn2000 ();
		}
		
		else if(currentGun == 5)
		{
			OnHk416 ();
		}
		
		else if(currentGun == 6)
		{
			OnG36 ();
		}
		
		else if(currentGun == 7)
		{
			OnXm8 ();
		}
		
		else if(currentGun == 8)
		{
			OnM4a1 ();
		}
		
		else if(currentGun == 9)
		{
			OnCowboy ();
		}
		else if(currentGun == 10)
		{
			OnColtM4 ();
		}
		else if(currentGun == 11)
		{
			OnTavTAr21();
		}
		
		
		// Hides the cross-promotion overlay, as OnPlay does.
		CrossMarket.Hide ();
		
		
	}
	
	/// <summary>
	/// Opens the store on its diamond tab.
	/// </summary>
	public void OnStore()
	{
		SoundManager.Instance.onButtonClick();
		GameManager.Instance.mainstate = GameManager.MainStates.STORE;
		OnDiamondinStore ();
	}
	
	/// <summary>
	/// The active tab image gets alpha 255 and the other gets alpha 0, which hides it.
	/// </summary>
	public void OnDiamondinStore()
	{
		StoreDiamondPanel.SetActive(true);
		StoreCoinPanel.SetActive (false);
		StoreCoinBtn.GetComponent<Image> ().color = new Color (255, 255, 255, 0);
		StoreDiamondBtn.GetComponent<Image> ().color = new Color (255 , 255 , 255 , 255);
		
	}
	
	public void OnCoinsinStore()
	{
		StoreDiamondPanel.SetActive(false);
		StoreCoinPanel.SetActive (true);
		StoreCoinBtn.GetComponent<Image> ().color = new Color (255, 255, 255, 255);
		StoreDiamondBtn.GetComponent<Image> ().color = new Color (255 , 255 , 255 , 0);
	}

	/// <summary>
	/// Opens mission selection on the story tab. currentLevel is set to 1, and PrimaryMissions then
	/// replaces it with Preferences.levels when that is 1 to 20. The CurrentGun write stores the
	/// key's own value, or 0 when the key is missing.
	/// </summary>
	public void OnPlayBtn()
	{
		cubeimage.SetActive (true);
		currentLevel = 1;
		PlayerPrefs.SetInt ("CurrentGun" , PlayerPrefs.GetInt ("CurrentGun" , 0));
		SoundManager.Instance.onButtonClick();
		energyRefillPanel.SetActive (false);
		WeaponUpgradePanel.SetActive (false);
		
		
		GameManager.Instance.mainstate = GameManager.MainStates.MISSIONSELECTION;
		// Hides every gun model, since the mission screen shows none of them.
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			GunsinMenu[i].SetActive (false);
		}
		PrimaryMissions ();
		
	}
	
	/// <summary>
	/// Works like OnPlayBtn but saves the gun shown on the weapons screen (j) as CurrentGun. It
	/// also hides the loading overlay that OnNextMission left on.
	/// </summary>
	public void OnEquip()
	{
		cubeimage.SetActive (true);
		currentLevel = 1;
		LoadingImg.SetActive (false);
		PlayerPrefs.SetInt ("CurrentGun" , j);
		SoundManager.Instance.onButtonClick();
		energyRefillPanel.SetActive (false);
		WeaponUpgradePanel.SetActive (false);
		
		
		GameManager.Instance.mainstate = GameManager.MainStates.MISSIONSELECTION;
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			GunsinMenu[i].SetActive (false);
		}
		
		PrimaryMissions ();
	}
	
	/// <summary>
	/// Switches to story mode and shows the briefing for the furthest unlocked level,
	/// Preferences.levels. A value outside 1 to 20 shows no briefing and leaves currentLevel as it
	/// was.
	/// </summary>
	public void PrimaryMissions()
	{
		Primary = true;
		Multi = false;
		Wanted =false;
		
		PrimaryActive.SetActive (true);
		WantedActive.SetActive (false);
		MultiActive.SetActive (false);
		
		if(Preferences.Instance.levels == 1)
		{
			Primarymission1 ();
		}
		
		else if(Preferences.Instance.levels == 2)
		{
			Primarymission2 ();
		}
		
		else if(Preferences.Instance.levels == 3)
		{
			Primarymission3 ();
		}
		else if(Preferences.Instance.levels == 4)
		{
			Primarymission4 ();
		}
		else if(Preferences.Instance.levels == 5)
		{
			Primarymission5();
		}
		
		else if(Preferences.Instance.levels == 6)
		{
			Primarymission6 ();
		}
		
		else if(Preferences.Instance.levels == 7)
		{
			Primarymission7 ();
		}
		
		else if(Preferences.Instance.levels == 8)
		{
			Primarymission8 ();
		}
		else if(Preferences.Instance.levels == 9)
		{
			Primarymission9 ();
		}
		
		else if(Preferences.Instance.levels == 10)
		{
			Primarymission10 ();
		}
		
		else if(Preferences.Instance.levels == 11)
		{
			Primarymission11 ();
		}
		
		else if(Preferences.Instance.levels == 12)
		{
			Primarymission12 ();
		}
		else if(Preferences.Instance.levels == 13)
		{
			Primarymission13 ();
		}
		else if(Preferences.Instance.levels == 14)
		{
			Primarymission14();
		}
		
		else if(Preferences.Instance.levels == 15)
		{
			Primarymission15 ();
		}
		
		else if(Preferences.Instance.levels == 16)
		{
			Primarymission16 ();
		}
		
		else if(Preferences.Instance.levels == 17)
		{
			Primarymission17 ();
		}
		else if(Preferences.Instance.levels == 18)
		{
			Primarymission18 ();
		}
		
		else if(Preferences.Instance.levels == 19)
		{
			Primarymission19 ();
		}
		
		else if(Preferences.Instance.levels == 20)
		{
			Primarymission20 ();
		}
	}
	
	
	
	/// <summary>
	/// Only switches the flags and tab markers. No briefing is loaded, so currentLevel and the
	/// texts keep their last values.
	/// </summary>
	public void MultiMissions()
	{
		Multi = true;
		Primary = false;
		Wanted = false;
		
		PrimaryActive.SetActive (false);
		WantedActive.SetActive (false);
		MultiActive.SetActive (true);
	}
	
	/// <summary>
	/// Switches to wanted mode and shows the briefing for the saved wanted counter.
	/// </summary>
	public void WantedMissions()
	{
		Wanted = true;
		Primary = false;
		Multi = false;
		
		PrimaryActive.SetActive (false);
		WantedActive.SetActive (true);
		MultiActive.SetActive (false);
		
		
		// At 21 or more all wanted missions are done, so the tab marker is hidden again and
		// comingSoon is shown.
		if(Preferences.Instance.Wanted >= 21)
		{
			WantedActive.SetActive(false);
			comingSoon.SetActive(true);
		}
		
		else
		{
			WantedMissions (Preferences.Instance.Wanted);	
		}
		
	}
	
	/// <summary>
	/// Ten briefings serve twenty wanted numbers: n and n + 10 both use WantedMission n, with the
	/// number itself shown in the label. Example: 13 opens WantedMission3 labelled Wanted 13.
	/// Values outside 1 to 20 do nothing.
	/// </summary>
	public void WantedMissions(int wanted)
	{
		if(wanted == 1 || wanted == 11)
		{
			WantedMission1 (wanted);
		}
		
		else if(wanted == 2 || wanted == 12)
		{
			WantedMission2 (wanted);
		}
		
		else if(wanted == 3 || wanted == 13)
		{
			WantedMission3 (wanted);
		}
		
		else if(wanted == 4 || wanted == 14)
		{
			WantedMission4 (wanted);
		}
		
		else if(wanted == 5 || wanted == 15)
		{
			WantedMission5 (wanted);
		}
		
		else if(wanted == 6 || wanted == 16)
		{
			WantedMission6 (wanted);
		}
		
		else if(wanted == 7 || wanted == 17)
		{
			WantedMission7 (wanted);
		}
		
		else if(wanted == 8 || wanted == 18)
		{
			WantedMission8 (wanted);
		}
		
		else if(wanted == 9 || wanted == 19)
		{
			WantedMission9 (wanted);
		}
		
		else if(wanted == 10 || wanted == 20)
		{
			WantedMission10 (wanted);
		}
	}
	
	/// <summary>
	/// Each wanted briefing sets currentLevel to 20 plus its slot, and a fixed 1450 reward written
	/// both to missionCoins and as literal text. MissionStart picks wanted scenes from
	/// Preferences.Wanted, but OnRestart uses currentLevel, so slot 1 (currentLevel 21) reloads
	/// scene 22.
	/// </summary>
	public void WantedMission1(int wanted)
	{
		currentLevel = 21;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " a wanted guy is spotted in blue and black outfit, kill him before he disappears ";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 2, for wanted 2 and 12: currentLevel 22, so OnRestart reloads scene 23, the scene
	/// MissionStart loads for these numbers.
	/// </summary>
	public void WantedMission2(int wanted)
	{
		currentLevel = 22;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " a highly wanted criminal is spotted in brown and black dress, kill him before he disappears ";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 3, for wanted 3 and 13: currentLevel 23, which maps to scene 24 both here and in
	/// MissionStart.
	/// </summary>
	public void WantedMission3(int wanted)
	{
		currentLevel = 23;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " 4 criminals have planned a meeting, kill the guy wearing blue and orange outfit before he reached to his partners.";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 4, for wanted 4 and 14: currentLevel 24, scene 25.
	/// </summary>
	public void WantedMission4(int wanted)
	{
		currentLevel = 24;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = "a kidnapper in green shirt is goig towards the phone booth to call for demanding the ransom money, kill him! ";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 5, for wanted 5 and 15: currentLevel 25, scene 26.
	/// </summary>
	public void WantedMission5(int wanted)
	{
		currentLevel = 25;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " kill the guy with the bag! just kill him... ";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 6, for wanted 6 and 16: currentLevel 26, scene 27.
	/// </summary>
	public void WantedMission6(int wanted)
	{
		currentLevel = 26;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " an escaped prisoner has robbed a guy with a gun and is now running away, kill him! ";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 7, for wanted 7 and 17: currentLevel 27, scene 28.
	/// </summary>
	public void WantedMission7(int wanted)
	{
		currentLevel = 27;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = "a serial killer, in red shirt, is assigned to kill the guy near the vending machine. kill the killer !";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 8, for wanted 8 and 18: currentLevel 28, scene 29.
	/// </summary>
	public void WantedMission8(int wanted)
	{
		currentLevel = 28;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " a high profile wanted criminal is on the way to his home, kill him in the street! ";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 9, for wanted 9 and 19: currentLevel 29, scene 30.
	/// </summary>
	public void WantedMission9(int wanted)
	{
		currentLevel = 29;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " a prisoner is moving on the over head bridge, kill him before he goes in town. ";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Slot 10, for wanted 10 and 20: currentLevel 30, scene 31, the last wanted scene before story
	/// level 20's scene 32.
	/// </summary>
	public void WantedMission10(int wanted)
	{
		currentLevel = 30;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "Wanted " + wanted;
		MissionHeading.text =  "Kill the wanted criminal";
		MissionEnergy.text = "1";
		MissionDesp.text = " a serial killer is coming out from the back door of the pink building, identify, shoot and kill !";
		MissionReward.text  =  "1450";
	}
	
	/// <summary>
	/// Each story briefing sets currentLevel, the missionCoins value that MissionComplete later
	/// shows, and the texts. The reward text is built from missionCoins, so the two cannot differ.
	/// Level 1 pays 1450, loads scene 2 and has no weapon gate.
	/// </summary>
	public void Primarymission1()
	{
		currentLevel = 1;
		CurrencyManager.Instance.missionCoins = 1450;
		MissionNum.text = "1/20";
		MissionHeading.text =  "The ticket to 'hell'";
		MissionEnergy.text = "1";
		MissionDesp.text = " A high profile criminal is passing by the street wearing an Orange outfit, you are assigned to book him a ticket to 'HELL' ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	/// <summary>
	/// Level 2 pays 1700 and loads scene 3; OnStartMission needs HuntingIndex 1 or more, or
	/// unlockedguns of at least 2.
	/// </summary>
	public void Primarymission2()
	{
		currentLevel =2;
		CurrencyManager.Instance.missionCoins = 1700;
		MissionNum.text = "2/20";
		MissionHeading.text =  "Keep in Limits";
		MissionEnergy.text = "1";
		MissionDesp.text = " shoot the person crossing the road , make sure he never crosses his limits again !!!";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 3 pays 1950 and loads scene 4; it needs HuntingIndex 2 or more, or at least 2 guns.
	/// </summary>
	public void Primarymission3()
	{
		currentLevel =3;
		CurrencyManager.Instance.missionCoins = 1950;
		MissionNum.text = "3/20";
		MissionHeading.text =  "Terror mastermind";
		MissionEnergy.text = "1";
		MissionDesp.text = " 2 persons are planning for a huge massacare kill the one with the gun !!!";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 4 pays 2500 and loads scene 5; it needs HuntingIndex 3 or more, or at least 2 guns.
	/// </summary>
	public void Primarymission4()
	{
		currentLevel =4;
		CurrencyManager.Instance.missionCoins = 2500;
		MissionNum.text = "4/20";
		MissionHeading.text =  "Secret Phonecall";
		MissionEnergy.text = "1";
		MissionDesp.text = " A person is going to leak highly classified information which could endanger many lives, Kill him before he gets to the phone booth ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 5 pays 2650 and loads scene 6; it needs HuntingIndex 4, the top tier, or at least 2
	/// guns.
	/// </summary>
	public void Primarymission5()
	{
		currentLevel =5;
		CurrencyManager.Instance.missionCoins = 2650;
		MissionNum.text = "5/20";
		MissionHeading.text =  "The Kidnapping";
		MissionEnergy.text = "1";
		MissionDesp.text = " Watch out the kids playing in the park, 2 armed criminals will try to kidnap the children. Kill them before they get to them  ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 6 pays 2790 and loads scene 7; it starts the ModernIndex block and needs tier 1 or
	/// more, or at least 3 guns.
	/// </summary>
	public void Primarymission6()
	{
		currentLevel =6;
		CurrencyManager.Instance.missionCoins = 2790;
		MissionNum.text = "6/20";
		MissionHeading.text =  "War Lord";
		MissionEnergy.text = "1";
		MissionDesp.text = " We got secret intell about the gang leader who is coming for an undercover meeting. A yellow car will drop him, kill him before he gets to the building";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 7 pays 2950 and loads scene 8; it needs ModernIndex 2 or more, or at least 3 guns.
	/// </summary>
	public void Primarymission7()
	{
		currentLevel =7;
		CurrencyManager.Instance.missionCoins = 2950;
		MissionNum.text = "7/20";
		MissionHeading.text =  "the drug trafficker";
		MissionEnergy.text = "1";
		MissionDesp.text = " 2 drug dealers are making a deal with a bag full of drugs , Kill the person who takes the bag";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 8 pays 3500 and loads scene 9; it needs ModernIndex 3 or more, or at least 3 guns.
	/// </summary>
	public void Primarymission8()
	{
		currentLevel =8;
		CurrencyManager.Instance.missionCoins = 3500;
		MissionNum.text = "8/20";
		MissionHeading.text =  "Save the Innocent";
		MissionEnergy.text = "1";
		MissionDesp.text = " 2 Hostages are running from a Criminal, Kill the terrorist before he gets to them";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 9 pays 3680 and loads scene 10; it needs ModernIndex 4, or at least 3 guns.
	/// </summary>
	public void Primarymission9()
	{
		currentLevel =9;
		CurrencyManager.Instance.missionCoins = 3680;
		MissionNum.text = "9/20";
		MissionHeading.text =  "Mafia Group Leader";
		MissionEnergy.text = "1";
		MissionDesp.text = " There's a secret information about the mafia boss passing in his black car, Take him down ! ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 10 pays 4000 and loads scene 11; it starts the Q82Index block and needs tier 1 or
	/// more, or at least 4 guns.
	/// </summary>
	public void Primarymission10()
	{
		currentLevel =10;
		CurrencyManager.Instance.missionCoins = 4000;
		MissionNum.text = "10/20";
		MissionHeading.text =  "The sniper Head";
		MissionEnergy.text = "1";
		MissionDesp.text = " a sniper shooter is on a roof, looking for its target , kill him before he disappears";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 11 pays 4150 and loads scene 12; it needs Q82Index 2 or more, or at least 4 guns.
	/// </summary>
	public void Primarymission11()
	{
		currentLevel =11;
		CurrencyManager.Instance.missionCoins = 4150;
		MissionNum.text = "11/20";
		MissionHeading.text =  "the death vendor";
		MissionEnergy.text = "1";
		MissionDesp.text = " a wanted criminal is on the streets, going towards the vending machine, be a death vendor for him!";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 12 pays 4500 and loads scene 13; it needs Q82Index 3 or more, or at least 4 guns.
	/// </summary>
	public void Primarymission12()
	{
		currentLevel =12;
		CurrencyManager.Instance.missionCoins = 4500;
		MissionNum.text = "12/20";
		MissionHeading.text =  "kill the escapee";
		MissionEnergy.text = "1";
		MissionDesp.text = " a terrorist has escaped the encounter and is running away in the police car, Shoot Him ! ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 13 pays 4680 and loads scene 14; it needs Q82Index 4, or at least 4 guns.
	/// </summary>
	public void Primarymission13()
	{
		currentLevel =13;
		CurrencyManager.Instance.missionCoins = 4680;
		MissionNum.text = "13/20";
		MissionHeading.text =  "the prison break";
		MissionEnergy.text = "1";
		MissionDesp.text = " criminals have escaped the prison, shoot at least 6 of them to DEath !!! ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 14 pays 4890 and loads scene 15; it starts the VHSIndex block and needs tier 1 or
	/// more, or at least 5 guns.
	/// </summary>
	public void Primarymission14()
	{
		currentLevel =14;
		CurrencyManager.Instance.missionCoins = 4890;
		MissionNum.text = "14/20";
		MissionHeading.text =  "The overhead bridge";
		MissionEnergy.text = "1";
		MissionDesp.text = " a rapist is going in a town with some real bad intentions, He'll cross by the over head bridge, Kill him! ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 15 pays 5000 and loads scene 16; it needs VHSIndex 2 or more, or at least 5 guns.
	/// </summary>
	public void Primarymission15()
	{
		currentLevel =15;
		CurrencyManager.Instance.missionCoins = 5000;
		MissionNum.text = "15/20";
		MissionHeading.text =  "The scooter guy";
		MissionEnergy.text = "1";
		MissionDesp.text = " a robber has done a robbery and is running on a scooter, take him down! ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 16 pays 5550 and loads scene 17; it needs VHSIndex 3 or more, or at least 5 guns.
	/// </summary>
	public void Primarymission16()
	{
		currentLevel =16;
		CurrencyManager.Instance.missionCoins = 5550;
		MissionNum.text = "16/20";
		MissionHeading.text =  "Save the VIP";
		MissionEnergy.text = "1";
		MissionDesp.text = " a vip convoy is crossing , watch for a killer who is aiming for the VIP, kill him before he shoots!";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 17 pays 6450 and loads scene 18; it needs VHSIndex 4, or at least 5 guns.
	/// </summary>
	public void Primarymission17()
	{
		currentLevel =17;
		CurrencyManager.Instance.missionCoins = 6450;
		MissionNum.text = "17/20";
		MissionHeading.text =  "Multi Killings";
		MissionEnergy.text = "1";
		MissionDesp.text = " a gang is going for a huge massacare , kill at least 6 of them!";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 18 pays 6850 and loads scene 19; it starts the FN2000Index block and needs tier 1 or
	/// more, or at least 6 guns.
	/// </summary>
	public void Primarymission18()
	{
		currentLevel =18;
		CurrencyManager.Instance.missionCoins = 6850;
		MissionNum.text = "18/20";
		MissionHeading.text =  "The Gang Bang";
		MissionEnergy.text = "1";
		MissionDesp.text = " a Gang of the underworld mafia is roaming in the city and creating chaos , Kill them all before they spot you and kill you!";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 19 pays 6999 and loads scene 20; it needs FN2000Index 2 or more, or at least 6 guns.
	/// </summary>
	public void Primarymission19()
	{
		currentLevel =19;
		CurrencyManager.Instance.missionCoins = 6999;
		MissionNum.text = "19/20";
		MissionHeading.text =  "The bank robbery";
		MissionEnergy.text = "1";
		MissionDesp.text = " a group of 7 criminals are going to rob a bank stop them by killing at least 4 of them";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}
	
	/// <summary>
	/// Level 20 pays 7500 and loads scene 32, not 21; it needs FN2000Index 3 or more, or at least 6
	/// guns. MissionComplete keeps levels at 20 after it.
	/// </summary>
	public void Primarymission20()
	{
		currentLevel =20;
		CurrencyManager.Instance.missionCoins = 7500;
		MissionNum.text = "20/20";
		MissionHeading.text =  "End to chaos";
		MissionEnergy.text = "1";
		MissionDesp.text = " 10 escaped prisoners are creating a huge chaos in the city, kill them all !!! ";
		MissionReward.text  =  ""+ CurrencyManager.Instance.missionCoins;
	}


	/// <summary>
	/// Uses the same mapping as PrimaryMissions() but for any level, and leaves the mode flags
	/// alone; Nextlevel and PrevLevel use it while browsing.
	/// </summary>
	public void PrimaryMissions(int level)
	{
		if(level == 1)
		{
			Primarymission1 ();
		}
		
		else if(level == 2)
		{
			Primarymission2 ();
		}
		
		else if(level == 3)
		{
			Primarymission3 ();
		}
		
		else if(level == 4)
		{
			Primarymission4 ();
		}
		
		else if(level == 5)
		{
			Primarymission5();
		}
		
		else if(level == 6)
		{
			Primarymission6 ();
		}
		
		else if(level == 7)
		{
			Primarymission7 ();
		}
		
		else if(level == 8)
		{
			Primarymission8 ();
		}
		
		else if(level == 9)
		{
			Primarymission9 ();
		}
		
		else if(level == 10)
		{
			Primarymission10 ();
		}
		
		else if(level == 11)
		{
			Primarymission11 ();
		}
		
		else if(level == 12)
		{
			Primarymission12 ();
		}
		
		else if(level == 13)
		{
			Primarymission13 ();
		}
		
		else if(level == 14)
		{
			Primarymission14();
		}
		
		else if(level == 15)
		{
			Primarymission15 ();
		}
		
		else if(level == 16)
		{
			Primarymission16 ();
		}
		
		else if(level == 17)
		{
			Primarymission17 ();
		}
		else if(level == 18)
		{
			Primarymission18 ();
		}
		
		else if(level == 19)
		{
			Primarymission19 ();
		}
		
		else if(level == 20)
		{
			Primarymission20 ();
		}
	}
	
	
	/// <summary>
	/// Browsing forward works only in story mode and stops at the furthest unlocked level. Example:
	/// with levels 4, currentLevel 3 steps to 4, and at 4 the check fails.
	/// </summary>
	public void Nextlevel()
	{
		if(Primary)
		{
			if(currentLevel < Preferences.Instance.levels)
			{
				currentLevel ++;
				PrimaryMissions(currentLevel);
			}
		}
	}
	
	/// <summary>
	/// Browsing back stops at level 1 and reloads that level's briefing.
	/// </summary>
	public void PrevLevel()
	{
		if(currentLevel >  1)
		{
			currentLevel --;
			PrimaryMissions(currentLevel);
		}
	}
	
	/// <summary>
	/// Buys the next upgrade tier, 0 to 4, for gun j. Each gun has four prices, one per step, and a
	/// step goes through only if TotalCoins covers it; otherwise NotEnoughCoins shows and
	/// MsgDeactive hides it after 2 seconds and opens the store. Example: the modern sniper at tier
	/// 1 with 2000 coins pays 1800, reaches tier 2 and keeps 200. Ownership is not checked here,
	/// because the page methods show the upgrade button only for owned guns.
	/// </summary>
	public void OnUpgrade()
	{
		if(j == 0)
		{
			// Hunting rifle prices are 500, 800, 1200 and 2000, so tier 0 to 4 costs 4500 in
			// total; tier 4 is the end.
			if (Preferences.Instance.HuntingIndex <4)
			{
				if (Preferences.Instance.HuntingIndex ==0)
				{
					if (Preferences.Instance.TotalCoins >=500)
					{
						Preferences.Instance.HuntingIndex = Preferences.Instance.HuntingIndex +1 ;
						Preferences.Instance.TotalCoins -=500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
					}
				}
				
				else if (Preferences.Instance.HuntingIndex ==1)
				{
					if (Preferences.Instance.TotalCoins >=800)
					{
						Preferences.Instance.HuntingIndex = Preferences.Instance.HuntingIndex +1 ;
						Preferences.Instance.TotalCoins -=800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.HuntingIndex ==2)
				{
					if (Preferences.Instance.TotalCoins >=1200)
					{
						Preferences.Instance.HuntingIndex = Preferences.Instance.HuntingIndex +1 ;
						Preferences.Instance.TotalCoins -=1200;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.HuntingIndex ==3)
				{
					if (Preferences.Instance.TotalCoins >=2000)
					{
						Preferences.Instance.HuntingIndex = Preferences.Instance.HuntingIndex +1 ;
						Preferences.Instance.TotalCoins -=2000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				// Saves first, then redraws the page so the bars, texts and next price show the
				// new tier.
				Preferences.Instance.SetPrefs();			
				OnHunting ();
			}
		}
		
		else if(j == 1)
		{
			// Modern sniper prices are 1000, 1800, 2200 and 3000, 8000 in total.
			if (Preferences.Instance.ModernIndex <4)
			{
				
				if (Preferences.Instance.ModernIndex ==0)
				{
					if (Preferences.Instance.TotalCoins >=1000)
					{
						Preferences.Instance.ModernIndex = Preferences.Instance.ModernIndex +1 ;
						Preferences.Instance.TotalCoins -=1000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.ModernIndex ==1)
				{
					if (Preferences.Instance.TotalCoins >=1800)
					{
						Preferences.Instance.ModernIndex = Preferences.Instance.ModernIndex +1 ;
						Preferences.Instance.TotalCoins -=1800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.ModernIndex ==2)
				{
					if (Preferences.Instance.TotalCoins >=2200)
					{
						Preferences.Instance.ModernIndex = Preferences.Instance.ModernIndex +1 ;
						Preferences.Instance.TotalCoins -=2200;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.ModernIndex ==3)
				{
					if (Preferences.Instance.TotalCoins >=3000)
					{
						Preferences.Instance.ModernIndex = Preferences.Instance.ModernIndex +1 ;
						Preferences.Instance.TotalCoins -=3000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}

			// Saved and redrawn even when no step was bought.
			Preferences.Instance.SetPrefs();
			OnModern ();
		}
		
		else if(j == 2)
		{
			// Q82 prices are 1800, 2800, 3600 and 4800, 13000 in total.
			if (Preferences.Instance.Q82Index <4)
			{
				if (Preferences.Instance.Q82Index ==0)
				{
					if (Preferences.Instance.TotalCoins >=1800)
					{
						Preferences.Instance.Q82Index = Preferences.Instance.Q82Index +1 ;
						Preferences.Instance.TotalCoins -=1800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
					}
				}
				
				else if (Preferences.Instance.Q82Index ==1)
				{
					if (Preferences.Instance.TotalCoins >=2800)
					{
						Preferences.Instance.Q82Index = Preferences.Instance.Q82Index +1 ;
						Preferences.Instance.TotalCoins -=2800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
					}
				}
				
				else if (Preferences.Instance.Q82Index ==2)
				{
					if (Preferences.Instance.TotalCoins >=3600)
					{
						Preferences.Instance.Q82Index = Preferences.Instance.Q82Index +1 ;
						Preferences.Instance.TotalCoins -=3600;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);	
					}
				}
				
				else if (Preferences.Instance.Q82Index ==3)
				{
					if (Preferences.Instance.TotalCoins >=4800)
					{
						Preferences.Instance.Q82Index = Preferences.Instance.Q82Index +1 ;
						Preferences.Instance.TotalCoins -=4800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
		
			Preferences.Instance.SetPrefs();
			Preferences.Instance.SetPrefs();
			OnQ82 ();
		}

		else if(j == 3)
		{
			// VHS prices are 2500, 3600, 4800 and 5400, 16300 in total.
			if (Preferences.Instance.VHSIndex <4)
			{
				if (Preferences.Instance.VHSIndex ==0)
				{
					if (Preferences.Instance.TotalCoins >=2500)
					{
						Preferences.Instance.VHSIndex = Preferences.Instance.VHSIndex +1 ;
						Preferences.Instance.TotalCoins -=2500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
						
					}
				}
				
				else if (Preferences.Instance.VHSIndex ==1)
				{
					if (Preferences.Instance.TotalCoins >=3600)
					{
						Preferences.Instance.VHSIndex = Preferences.Instance.VHSIndex +1 ;
						Preferences.Instance.TotalCoins -=3600;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
						
					}
				}
				
				else if (Preferences.Instance.VHSIndex ==2)
				{
					if (Preferences.Instance.TotalCoins >=4800)
					{
						Preferences.Instance.VHSIndex = Preferences.Instance.VHSIndex +1 ;
						Preferences.Instance.TotalCoins -=4800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
					}
				}
				
				else if (Preferences.Instance.VHSIndex ==3)
				{
					if (Preferences.Instance.TotalCoins >=5400)
					{
						Preferences.Instance.VHSIndex = Preferences.Instance.VHSIndex +1 ;
						Preferences.Instance.TotalCoins -=5400;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnVhs ();
		}

		else if(j == 4)
		{
			// FN2000 prices are 2600, 3800, 5200 and 6100, 17700 in total.
			if (Preferences.Instance.FN2000Index <4)
			{
				if (Preferences.Instance.FN2000Index ==0)
				{
					if (Preferences.Instance.TotalCoins >=2600)
					{
						Preferences.Instance.FN2000Index = Preferences.Instance.FN2000Index +1 ;
						Preferences.Instance.TotalCoins -=2600;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.FN2000Index ==1)
				{
					if (Preferences.Instance.TotalCoins >=3800)
					{
						Preferences.Instance.FN2000Index = Preferences.Instance.FN2000Index +1 ;
						Preferences.Instance.TotalCoins -=3800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.FN2000Index ==2)
				{
					if (Preferences.Instance.TotalCoins >=5200)
					{
						Preferences.Instance.FN2000Index = Preferences.Instance.FN2000Index +1 ;
						Preferences.Instance.TotalCoins -=5200;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.FN2000Index ==3)
				{
					if (Preferences.Instance.TotalCoins >=6100)
					{
						Preferences.Instance.FN2000Index = Preferences.Instance.FN2000Index +1 ;
						Preferences.Instance.TotalCoins -=6100;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnFn2000 ();
		}

		else if(j == 5)
		{
			// HK416 prices are 3500, 5800, 7200 and 8500, 25000 in total.
			if (Preferences.Instance.HK416Index <4)
			{
				if (Preferences.Instance.HK416Index ==0)
				{
					if (Preferences.Instance.TotalCoins >=3500)
					{
						Preferences.Instance.HK416Index = Preferences.Instance.HK416Index +1 ;
						Preferences.Instance.TotalCoins -=3500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.HK416Index ==1)
				{
					if (Preferences.Instance.TotalCoins >=5800)
					{
						Preferences.Instance.HK416Index = Preferences.Instance.HK416Index +1 ;
						Preferences.Instance.TotalCoins -=5800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.HK416Index ==2)
				{
					if (Preferences.Instance.TotalCoins >=7200)
					{
						Preferences.Instance.HK416Index = Preferences.Instance.HK416Index +1 ;
						Preferences.Instance.TotalCoins -=7200;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.HK416Index ==3)
				{
					if (Preferences.Instance.TotalCoins >=8500)
					{
						Preferences.Instance.HK416Index = Preferences.Instance.HK416Index +1 ;
						Preferences.Instance.TotalCoins -=8500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnHk416 ();
		}

		else if(j == 6)
		{
			// G36 prices are 4200, 5900, 8300 and 9500, 27900 in total.
			if (Preferences.Instance.G36Index <4)
			{
				if (Preferences.Instance.G36Index ==0)
				{
					if (Preferences.Instance.TotalCoins >=4200)
					{
						Preferences.Instance.G36Index = Preferences.Instance.G36Index +1 ;
						Preferences.Instance.TotalCoins -=4200;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
						
					}
				}
				
				else if (Preferences.Instance.G36Index ==1)
				{
					if (Preferences.Instance.TotalCoins >=5900)
					{
						Preferences.Instance.G36Index = Preferences.Instance.G36Index +1 ;
						Preferences.Instance.TotalCoins -=5900;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
						
					}
				}
				
				else if (Preferences.Instance.G36Index ==2)
				{
					if (Preferences.Instance.TotalCoins >=8300)
					{
						Preferences.Instance.G36Index = Preferences.Instance.G36Index +1 ;
						Preferences.Instance.TotalCoins -=8300;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
					}
				}
				
				else if (Preferences.Instance.G36Index ==3)
				{
					if (Preferences.Instance.TotalCoins >=9500)
					{
						Preferences.Instance.G36Index = Preferences.Instance.G36Index +1 ;
						Preferences.Instance.TotalCoins -=9500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
						
						
					}
				}
			}
			Preferences.Instance.SetPrefs();
			OnG36 ();
		}

		else if(j == 7)
		{
			// XM8 prices are 4000, 6800, 8200 and 9900, 28900 in total.
			if (Preferences.Instance.XM8Index <4)
			{
				if (Preferences.Instance.XM8Index ==0)
				{
					if (Preferences.Instance.TotalCoins >=4000)
					{
						Preferences.Instance.XM8Index = Preferences.Instance.XM8Index +1 ;
						Preferences.Instance.TotalCoins -=4000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.XM8Index ==1)
				{
					if (Preferences.Instance.TotalCoins >=6800)
					{
						Preferences.Instance.XM8Index = Preferences.Instance.XM8Index +1 ;
						Preferences.Instance.TotalCoins -=6800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.XM8Index ==2)
				{
					if (Preferences.Instance.TotalCoins >=8200)
					{
						Preferences.Instance.XM8Index = Preferences.Instance.XM8Index +1 ;
						Preferences.Instance.TotalCoins -=8200;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.XM8Index ==3)
				{
					if (Preferences.Instance.TotalCoins >=9900)
					{
						Preferences.Instance.XM8Index = Preferences.Instance.XM8Index +1 ;
						Preferences.Instance.TotalCoins -=9900;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnXm8 ();
		}

		else if(j == 8)
		{
			// M4A1 prices are 6000, 9800, 12200 and 16500, 44500 in total.
			if (Preferences.Instance.M4A1Index <4)
			{
				if (Preferences.Instance.M4A1Index ==0)
				{
					if (Preferences.Instance.TotalCoins >=6000)
					{
						Preferences.Instance.M4A1Index = Preferences.Instance.M4A1Index +1 ;
						Preferences.Instance.TotalCoins -=6000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.M4A1Index ==1)
				{
					if (Preferences.Instance.TotalCoins >=9800)
					{
						Preferences.Instance.M4A1Index = Preferences.Instance.M4A1Index +1 ;
						Preferences.Instance.TotalCoins -=9800;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.M4A1Index ==2)
				{
					if (Preferences.Instance.TotalCoins >=12200)
					{
						Preferences.Instance.M4A1Index = Preferences.Instance.M4A1Index +1 ;
						Preferences.Instance.TotalCoins -=12200;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.M4A1Index ==3)
				{
					if (Preferences.Instance.TotalCoins >=16500)
					{
						Preferences.Instance.M4A1Index = Preferences.Instance.M4A1Index +1 ;
						Preferences.Instance.TotalCoins -=16500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnM4a1 ();
		}
		
		else if(j == 9)
		{
			// Cowboy prices are 10000, 18000, 22000 and 35000, 85000 in total.
			if (Preferences.Instance.CowboyIndex <4)
			{
				if (Preferences.Instance.CowboyIndex ==0)
				{
					if (Preferences.Instance.TotalCoins >=10000)
					{
						Preferences.Instance.CowboyIndex = Preferences.Instance.CowboyIndex +1 ;
						Preferences.Instance.TotalCoins -=10000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.CowboyIndex ==1)
				{
					if (Preferences.Instance.TotalCoins >=18000)
					{
						Preferences.Instance.CowboyIndex = Preferences.Instance.CowboyIndex +1 ;
						Preferences.Instance.TotalCoins -=18000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.CowboyIndex ==2)
				{
					if (Preferences.Instance.TotalCoins >=22000)
					{
						Preferences.Instance.CowboyIndex = Preferences.Instance.CowboyIndex +1 ;
						Preferences.Instance.TotalCoins -=22000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.CowboyIndex ==3)
				{
					if (Preferences.Instance.TotalCoins >=35000)
					{
						Preferences.Instance.CowboyIndex = Preferences.Instance.CowboyIndex +1 ;
						Preferences.Instance.TotalCoins -=35000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnCowboy ();
		}
		
		
		else if(j == 10)
		{
			// Colt prices are 12000, 17500, 21500 and 35500, 86500 in total.
			if (Preferences.Instance.ColtIndex <4)
			{
				if (Preferences.Instance.ColtIndex ==0)
				{
					if (Preferences.Instance.TotalCoins >=12000)
					{
						Preferences.Instance.ColtIndex = Preferences.Instance.ColtIndex +1 ;
						Preferences.Instance.TotalCoins -=12000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.ColtIndex ==1)
				{
					if (Preferences.Instance.TotalCoins >=17500)
					{
						Preferences.Instance.ColtIndex = Preferences.Instance.ColtIndex +1 ;
						Preferences.Instance.TotalCoins -=17500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.ColtIndex ==2)
				{
					if (Preferences.Instance.TotalCoins >=21500)
					{
						Preferences.Instance.ColtIndex = Preferences.Instance.ColtIndex +1 ;
						Preferences.Instance.TotalCoins -=21500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.ColtIndex ==3)
				{
					if (Preferences.Instance.TotalCoins >=35500)
					{
						Preferences.Instance.ColtIndex = Preferences.Instance.ColtIndex +1 ;
						Preferences.Instance.TotalCoins -=35500;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnColtM4 ();
		}
		
		else if(j == 11)
		{
			// Tar21 prices are 15000, 20000, 28000 and 40000, 103000 in total, the highest of the
			// twelve.
			if (Preferences.Instance.Tar21Index <4)
			{
				if (Preferences.Instance.Tar21Index ==0)
				{
					if (Preferences.Instance.TotalCoins >=15000)
					{
						Preferences.Instance.Tar21Index = Preferences.Instance.Tar21Index +1 ;
						Preferences.Instance.TotalCoins -=15000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.Tar21Index ==1)
				{
					if (Preferences.Instance.TotalCoins >=20000)
					{
						Preferences.Instance.Tar21Index = Preferences.Instance.Tar21Index +1 ;
						Preferences.Instance.TotalCoins -=20000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.Tar21Index ==2)
				{
					if (Preferences.Instance.TotalCoins >=28000)
					{
						Preferences.Instance.Tar21Index = Preferences.Instance.Tar21Index +1 ;
						Preferences.Instance.TotalCoins -=28000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
				
				else if (Preferences.Instance.Tar21Index ==3)
				{
					if (Preferences.Instance.TotalCoins >=40000)
					{
						Preferences.Instance.Tar21Index = Preferences.Instance.Tar21Index +1 ;
						Preferences.Instance.TotalCoins -=40000;
					}
					
					else
					{
						NotEnoughCoins.SetActive (true);
						Invoke("MsgDeactive" , 2f);
					}
				}
			}
			
			Preferences.Instance.SetPrefs();
			OnTavTAr21 ();
		}
		
	}
	
	/// <summary>
	/// Leaves the upgrade detail view and brings back the gun scroll buttons and the upgrade
	/// button.
	/// </summary>
	public void OnBackInPanel()
	{
		ScrollBtns.SetActive(true);
		UpgradeBTn.SetActive(true);
		BackBTn.SetActive(false);
		updrades.SetActive(false);
		
		
	}
	
	/// <summary>
	/// Controls 0 selects tilt and is written to disk at once with PlayerPrefs.Save.
	/// </summary>
	public void OnTilt()
	{
		PlayerPrefs.SetInt ("Controls",0);
		PlayerPrefs.Save ();
		TiltButton.SetActive(true);
		TouchButton.SetActive(false);
	}
	
	/// <summary>
	/// Controls 1 selects touch, the same value OnOptions assumes when the key is missing.
	/// </summary>
	public void OnTOuch()
	{
		
		PlayerPrefs.SetInt ("Controls",1);
		TiltButton.SetActive(false);
		TouchButton.SetActive(true);
	}
	
	/// <summary>
	/// Shows gun 0 on the weapons screen. Every page method follows the same steps: mark its tab,
	/// set j, show only GunsinMenu[j], copy the saved tier into gunvlaues[j].IndexNO, choose
	/// between the buy and upgrade buttons, then draw the bars and texts from gunvlaues[j].
	/// </summary>
	public void OnHunting()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,255);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "HUNTING SNIPER";
		
		j=0;
		
		SoundManager.Instance.onButtonClick();
		
		
		// Shows only the model whose index equals j, so GunsinMenu has to be ordered like
		// gunvlaues.
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		
		// IndexNO mirrors the saved tier, so every lookup below reads the right column.
		gunvlaues [j].IndexNO = Preferences.Instance.HuntingIndex;
		
		// A Locked value of 1 marks an owned gun, since OnBuy sets it on purchase. Owned guns
		// below tier 4 show the upgrade button with the price OnUpgrade will charge, and at tier 4
		// the button is hidden.
		if (Preferences.Instance.HuntingLocked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "500";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "800";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "1200";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "2000";
				}
				
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
			
		}
		
		else
		{
			// No buyCost text is set for this gun, and OnBuy has no purchase for j 0.
			BuyButton.SetActive(true);
			UpgradeBTn.SetActive(false);
		}
		
		
		
		// The bars map stats to fractions: damage and range are divided by 1000, stability by 100
		// and clip by 10. Zoom uses (Zoom - 100) / -100, so a smaller stored value fills more of
		// the bar: 60 gives 0.4 and 20 gives 0.8.
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		// Upgrade preview: tiers 0 to 3 show the next tier. At tier 4 there is no next tier, so
		// the else branch reads index 4 and both sets of bars match.
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		// The texts read current / maximum, using tier 4 as the maximum. The zoom text uses (Zoom
		// - 100) / -10, so a stored 60 shows 4X against a tier-4 value of 20 shown as 8X;
		// stability adds a percent sign.
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 1, following OnHunting's steps, with the tier from ModernIndex and ownership
	/// from ModernLocked.
	/// </summary>
	public void OnModern()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,255);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "MODERN SNIPER";
		
		j=1;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.ModernIndex;
		if (Preferences.Instance.ModernLocked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				// These prices mirror OnUpgrade's modern sniper table and have to be changed
				// together with it.
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "1000";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "1800";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "2200";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "3000";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
			
		}
		else
		{
			BuyButton.SetActive(true);
			// An unowned modern sniper costs 5000, the same amount OnBuy checks and charges.
			buyCost.text = "5000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 2, with the tier from Q82Index and ownership from Q82Locked.
	/// </summary>
	public void OnQ82()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,255);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "Q82-03";
		
		j=2;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		
		
		gunvlaues [j].IndexNO = Preferences.Instance.Q82Index;
		if (Preferences.Instance.Q82Locked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "1800";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "2800";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "3600";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "4800";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		else
		{
			BuyButton.SetActive(true);
			// The Q82 buy price of 20000 matches OnBuy's check for j 2.
			buyCost.text = "20000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 3, with the tier from VHSIndex and ownership from VHSLocked.
	/// </summary>
	public void OnVhs()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,255);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "VHS";
		
		j=3;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.VHSIndex;
		if (Preferences.Instance.VHSLocked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "2500";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "3600";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "4800";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "5400";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The VHS buy price of 45000 matches OnBuy's check for j 3.
			buyCost.text = "45000";
			UpgradeBTn.SetActive(false);
		}
		
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 4, with the tier from FN2000Index and ownership from FN2000Locked.
	/// </summary>
	public void OnFn2000()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,255);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		
		GunNames.text = "FN 2000";
		
		j=4;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.FN2000Index;
		if (Preferences.Instance.FN2000Locked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "2600";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "3800";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "5200";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "6100";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The FN2000 buy price of 67500 matches OnBuy's check for j 4.
			buyCost.text = "67500";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 5, with the tier from HK416Index and ownership from HK416Locked.
	/// </summary>
	public void OnHk416()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,255);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "HK 416";
		
		j=5;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.HK416Index;
		if (Preferences.Instance.HK416Locked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "3500";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "5800";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "7200";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "8500";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The HK416 buy price of 98000 matches OnBuy's check for j 5.
			buyCost.text = "98000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 6, with the tier from G36Index and ownership from G36Locked.
	/// </summary>
	public void OnG36()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,255);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "G36";
		
		j=6;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.G36Index;
		if (Preferences.Instance.G36Locked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "4200";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "5900";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "8300";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "9500";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The G36 buy price of 132000 matches OnBuy's check for j 6.
			buyCost.text = "132000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 7, with the tier from XM8Index and ownership from XM8Locked.
	/// </summary>
	public void OnXm8()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,255);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "XM-8";
		
		j=7;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		
		gunvlaues [j].IndexNO = Preferences.Instance.XM8Index;
		if (Preferences.Instance.XM8Locked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "4000";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "6800";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "8200";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "9900";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The XM8 buy price of 155000 matches OnBuy's check for j 7.
			buyCost.text = "155000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	
	/// <summary>
	/// Page for gun 8, with the tier from M4A1Index and ownership from M4A1Locked.
	/// </summary>
	public void OnM4a1()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,255);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "M4A1";
		
		j=8;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		gunvlaues [j].IndexNO = Preferences.Instance.M4A1Index;
		if (Preferences.Instance.M4A1Locked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "6000";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "9800";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "12200";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "16500";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The M4A1 buy price of 185000 matches OnBuy's check for j 8.
			buyCost.text = "185000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 9, with the tier from CowboyIndex and ownership from CowboyLocked.
	/// </summary>
	public void OnCowboy()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,255);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "COWBOY SNIPER";
		
		j=9;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.CowboyIndex;
		if (Preferences.Instance.CowboyLocked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "10000";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "18000";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "22000";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "35000";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The Cowboy buy price of 199000 matches OnBuy's check for j 9.
			buyCost.text = "199000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 10, with the tier from ColtIndex and ownership from ColtLocked.
	/// </summary>
	public void OnColtM4()
	{
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,255);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		
		GunNames.text = "COLT M4A1";
		
		j=10;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.ColtIndex;
		if (Preferences.Instance.ColtLocked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "12000";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "17500";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "21500";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "35500";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The Colt buy price of 220000 matches OnBuy's check for j 10.
			buyCost.text = "220000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	/// <summary>
	/// Page for gun 11, the last index in gunvlaues and GunsinMenu, with the tier from Tar21Index
	/// and ownership from Tar21Locked.
	/// </summary>
	public void OnTavTAr21()
	{
		Debug.Log ("IN TAV TARRR");
		HuntingBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ModernBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		Q82Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		VHSBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		FN2000Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		HK416Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		G36Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		XM8Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		M4A1Btn.GetComponent<Image>().color = new Color(255,255,255,0);
		COwboyBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		ColtBtn.GetComponent<Image>().color = new Color(255,255,255,0);
		TAvTarBtn.GetComponent<Image>().color = new Color(255,255,255,255);
		
		GunNames.text = "TAV TAR-21";
		
		j=11;
		
		SoundManager.Instance.onButtonClick();
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			if(i == j)
			{
				GunsinMenu[i].SetActive (true);
			}
			else
			{
				GunsinMenu[i].SetActive (false);
			}	
		}
		
		gunvlaues [j].IndexNO = Preferences.Instance.Tar21Index;
		if (Preferences.Instance.Tar21Locked  == 1)
		{
			BuyButton.SetActive(false);
			if(gunvlaues[j].IndexNO < 4)
			{
				UpgradeBTn.SetActive(true);
				if(gunvlaues[j].IndexNO == 0)
				{
					UpgradeCost.text = "15000";
				}
				
				else if (gunvlaues[j].IndexNO == 1)
				{
					UpgradeCost.text = "20000";
				}
				else if (gunvlaues[j].IndexNO == 2)
				{
					UpgradeCost.text = "28000";
				}
				else if (gunvlaues[j].IndexNO == 3)
				{
					UpgradeCost.text = "40000";
				}
			}
			
			else
			{
				UpgradeBTn.SetActive(false);
			}
		}
		
		else
		{
			BuyButton.SetActive(true);
			// The Tar21 buy price of 295000, the highest, matches OnBuy's check for j 11.
			buyCost.text = "295000";
			UpgradeBTn.SetActive(false);
		}
		
		WeaponDamageSlider.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO]/ 1000f;
		WeaponRangeSlider.value = gunvlaues[j].Range[gunvlaues[j].IndexNO]/ 1000f;
		WeaponStabilitySlider.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO] / 100f;
		WeaponZoomSlider.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100f)/ -100f;
		WeaponClipSizeSlider.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO]/ 10f;
		
		
		if(gunvlaues[j].IndexNO < 4)
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[gunvlaues[j].IndexNO+1]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[gunvlaues[j].IndexNO+1] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[gunvlaues[j].IndexNO+1] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[gunvlaues[j].IndexNO+1]/ 10f;
		}
		
		else
		{
			WeaponDamageSliderUP.value = gunvlaues[j].Damage[4]/ 1000f;
			WeaponRangeSliderUP.value = gunvlaues[j].Range[4]/ 1000f;
			WeaponStabilitySliderUP.value = gunvlaues[j].Stability[4] / 100f;
			WeaponZoomSliderUP.value = (gunvlaues[j].Zoom[4] - 100f)/ -100f;
			WeaponClipSizeSliderUP.value = gunvlaues[j].Clip[4]/ 10f;
		}
		
		
		DamageNum.text = ""+ gunvlaues[j].Damage[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Damage[4] ;
		RangeNum.text = ""+ gunvlaues[j].Range[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Range[4] ;
		StabilityNum.text = ""+ gunvlaues[j].Stability[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Stability[4] + "%" ;
		ZoomNum.text = ""+ (gunvlaues[j].Zoom[gunvlaues[j].IndexNO] - 100) / -10f +"/" + (gunvlaues[j].Zoom[4] - 100)  / -10f + "X" ;
		ClipNum.text = "" + gunvlaues[j].Clip[gunvlaues[j].IndexNO] + "/" + gunvlaues[j].Clip[4] ;
	}
	
	
	/// <summary>
	/// Equips gun 0 with no ownership check and moves to the MISSION state.
	/// </summary>
	public void EquipGun1()
	{
		SoundManager.Instance.onButtonClick();
		PlayerPrefs.SetInt ("CurrentGun" , 0);
		GameManager.Instance.mainstate = GameManager.MainStates.MISSION;
	}
	
	/// <summary>
	/// Equips gun 1 only if the PlayerPrefs key ModernLock reads 1; this reads PlayerPrefs
	/// directly, not Preferences. Otherwise the not-purchased message shows, and MsgDeactive hides
	/// it after 1.3 seconds and opens the store.
	/// </summary>
	public void EquipGun2()
	{
		SoundManager.Instance.onButtonClick();
		
		if(PlayerPrefs.GetInt("ModernLock") == 1)
		{
			PlayerPrefs.SetInt ("CurrentGun" , 1);
			GameManager.Instance.mainstate = GameManager.MainStates.MISSION;
		}
		
		else
		{
			notpurchasedModern.SetActive(true);
			Invoke("MsgDeactive",1.3f);
		}
	}
	
	/// <summary>
	/// Buys gun j outright. A purchase needs the gun still unowned and enough coins. On success it
	/// marks the gun owned, raises unlockedguns, deducts the price, saves and redraws the page,
	/// which swaps the buy button for the upgrade button. If either check fails, NotEnoughCoins
	/// shows and MsgDeactive closes it after 1 second and opens the store.
	/// </summary>
	public void OnBuy()
	{

		// Gun 0 has no purchase; pressing buy on it does nothing.
		if (j == 0)
		{


		}
		else if (j == 1)
		{
			if(Preferences.Instance.ModernLocked == 0 && Preferences.Instance.TotalCoins>=5000)
			{
				Preferences.Instance.ModernLocked = 1;
				// unlockedguns rises to the gun's position + 1 and never falls. This count is what
				// OnStartMission compares against the level thresholds.
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 2);
				Preferences.Instance.TotalCoins -= 5000;
				Preferences.Instance.SetPrefs();
				OnModern ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}

		}

		else if (j == 2)
		{
			// Q82 costs 20000 and raises unlockedguns to at least 3, which passes OnStartMission's
			// check for levels 6 to 9.
			if(Preferences.Instance.Q82Locked == 0 && Preferences.Instance.TotalCoins>=20000)
			{
				Preferences.Instance.Q82Locked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 3);
				Preferences.Instance.TotalCoins -= 20000;
				Preferences.Instance.SetPrefs();
				OnQ82 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}

		else if (j == 3)
		{
			// VHS costs 45000 and raises unlockedguns to at least 4, which opens levels 10 to 13.
			if(Preferences.Instance.VHSLocked == 0 && Preferences.Instance.TotalCoins>=45000)
			{
				Preferences.Instance.VHSLocked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 4);
				Preferences.Instance.TotalCoins -= 45000;
				Preferences.Instance.SetPrefs();
				OnVhs ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}

		else if (j == 4)
		{
			// FN2000 costs 67500 and raises unlockedguns to at least 5, which opens levels 14 to
			// 17.
			if(Preferences.Instance.FN2000Locked == 0 && Preferences.Instance.TotalCoins>=67500)
			{
				Preferences.Instance.FN2000Locked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 5);
				Preferences.Instance.TotalCoins -= 67500;
				Preferences.Instance.SetPrefs();
				OnFn2000 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}

		
		else if (j == 5)
		{
			// HK416 costs 98000 and raises unlockedguns to at least 6, which opens levels 18 to
			// 20; no story level checks a higher count.
			if(Preferences.Instance.HK416Locked == 0 && Preferences.Instance.TotalCoins>=98000)
			{
				Preferences.Instance.HK416Locked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 6);
				Preferences.Instance.TotalCoins -= 98000;
				Preferences.Instance.SetPrefs();
				OnHk416 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}


		
		else if (j == 6)
		{
			// G36 costs 132000; after purchase the page redraw shows the upgrade button at tier 0.
			if(Preferences.Instance.G36Locked == 0 && Preferences.Instance.TotalCoins>=132000)
			{
				Preferences.Instance.G36Locked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 7);
				Preferences.Instance.TotalCoins -= 132000;
				Preferences.Instance.SetPrefs();
				OnG36 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}

		
		else if (j == 7)
		{
			// XM8 costs 155000.
			if(Preferences.Instance.XM8Locked == 0 && Preferences.Instance.TotalCoins>=155000)
			{
				Preferences.Instance.XM8Locked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 8);
				Preferences.Instance.TotalCoins -= 155000;
				Preferences.Instance.SetPrefs();
				OnXm8 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}


		
		else if (j == 8)
		{
			// M4A1 costs 185000.
			if(Preferences.Instance.M4A1Locked == 0 && Preferences.Instance.TotalCoins>=185000)
			{
				Preferences.Instance.M4A1Locked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 9);
				Preferences.Instance.TotalCoins -= 185000;
				Preferences.Instance.SetPrefs();
				OnM4a1 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}

		else if (j == 9)
		{
			// Cowboy costs 199000.
			if(Preferences.Instance.CowboyLocked == 0 && Preferences.Instance.TotalCoins>=199000)
			{
				Preferences.Instance.CowboyLocked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 10);
				Preferences.Instance.TotalCoins -= 199000;
				Preferences.Instance.SetPrefs();
				OnCowboy ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}



		else if (j == 10)
		{
			// Colt costs 220000.
			if(Preferences.Instance.ColtLocked == 0 && Preferences.Instance.TotalCoins>=220000)
			{
				Preferences.Instance.ColtLocked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 11);
				Preferences.Instance.TotalCoins -= 220000;
				Preferences.Instance.SetPrefs();
				OnColtM4 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
				
				
			}
		}


		else if (j == 11)
		{
			// Tar21 costs 295000.
			if(Preferences.Instance.Tar21Locked == 0 && Preferences.Instance.TotalCoins>= 295000)
			{
				Preferences.Instance.Tar21Locked = 1;
				Preferences.Instance.unlockedguns = Mathf.Max(Preferences.Instance.unlockedguns, 12);
				Preferences.Instance.TotalCoins -= 295000;
				Preferences.Instance.SetPrefs();
				OnTavTAr21 ();
			}
			else
			{
				NotEnoughCoins.SetActive (true);
				Invoke("MsgDeactive" , 1f);
			}
		}

	}
	
	/// <summary>
	/// Uses PlayerPrefs keys directly, Totalcoins and VictorLock, rather than Preferences. With
	/// 15000 or more under Totalcoins it charges 15000, sets VictorLock to 1 and shows
	/// ModernSuccess; with less, nothing happens beyond the click sound.
	/// </summary>
	public void BuyModern()
	{
		SoundManager.Instance.onButtonClick();
		if(PlayerPrefs.GetInt("Totalcoins") >= 15000)
		{
			PlayerPrefs.SetInt("VictorLock" , 1);
			PlayerPrefs.SetInt("Totalcoins" , PlayerPrefs.GetInt("Totalcoins")- 15000);
			ModernSuccess.SetActive(true);
		}
	}
	
	/// <summary>
	/// Moves straight to GAME, and Update then shows the HUD.
	/// </summary>
	public void StartLevel()
	{
		SoundManager.Instance.onButtonClick();
		GameManager.Instance.mainstate = GameManager.MainStates.GAME;
	}
	
	/// <summary>
	/// Leaves the weapon or mission screens for the main menu. GunRotate is switched back on for
	/// the shown model before all models are hidden, and GunsinMenu[j] needs j to be a valid index.
	/// </summary>
	public void BackTOMenu()
	{
		comingSoon.SetActive(false);
		cubeimage.SetActive (false);
		SoundManager.Instance.onButtonClick();
		
		GunsinMenu[j].GetComponent<GunRotate>().enabled = true;
		
		GameManager.Instance.mainstate = GameManager.MainStates.MENU;
		
		for (int i  = 0; i < GunsinMenu.Length ; i ++)
		{
			GunsinMenu[i].SetActive (false);
		}
		
	}
	
	/// <summary>
	/// Shared Invoke target for the failure messages. It opens the store before hiding both
	/// messages, so every insufficient-coins or not-purchased message ends on the store screen.
	/// </summary>
	public void MsgDeactive()
	{
		OnStore();
		NotEnoughCoins.SetActive(false);
		notpurchasedModern.SetActive(false);
	}
	
	/// <summary>
	/// Does two jobs each frame: Escape handling as a small state machine on GameManager.mainstate,
	/// then switching the panels to match the state.
	/// </summary>
	void Update()
	{
		// The coin label is optional; when it is assigned it tracks TotalCoins every frame, so
		// purchases show up without a redraw call.
		if (coins != null) {
			coins.text = "" + Preferences.Instance.TotalCoins;
		}


		// The Escape checks form one else-if chain, so a press causes one transition per frame.
		// MENU goes to QUIT with an ad, QUIT back to MENU, GAME to PAUSE, WEAPONS, STORE, OPTIONS
		// and RECORD to MENU, and MISSIONSELECTION to WEAPONS. Without the chain, MENU to QUIT
		// would fall straight into the QUIT-to-MENU test in the same frame.
		if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.MENU)
		{
			GameManager.Instance.mainstate = GameManager.MainStates.QUIT;
			
			AdsManager.Instance.ShowUnityAdmobHeyzap();
		}
		
		else if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.QUIT)
		{
			GameManager.Instance.mainstate = GameManager.MainStates.MENU;
		}
		
		
		else if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.GAME)
		{
			
			Debug.Log ("ingame");
			
			GameManager.Instance.mainstate = GameManager.MainStates.PAUSE;
			
			// OnPause sets PAUSE again, switches off the action camera and schedules the ad.
			OnPause();
		}
		
		else if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.WEAPONS)
		{
			GameManager.Instance.mainstate = GameManager.MainStates.MENU;
			
			// BackTOMenu hides the gun models and sets MENU again.
			BackTOMenu();
		}
		
		else if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.STORE)
		{
			GameManager.Instance.mainstate = GameManager.MainStates.MENU;
		}
		
		else if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.MISSIONSELECTION)
		{
			
			// OnWeapons sets WEAPONS itself and redraws the equipped gun's page; the assignment
			// after it repeats that state.
			OnWeapons();
			GameManager.Instance.mainstate = GameManager.MainStates.WEAPONS;
		}
		
		else if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.OPTIONS)
		{
			GameManager.Instance.mainstate = GameManager.MainStates.MENU;
		}
		else if(Input.GetKeyDown(KeyCode.Escape) && GameManager.Instance.mainstate == GameManager.MainStates.RECORD)
		{
			GameManager.Instance.mainstate = GameManager.MainStates.MENU;
		}
		
		// Panel switching: each state shows its own panel and hides the others it lists. The
		// activeSelf guard makes most branches run only on the first frame after a state change.
		// PAUSE and GAMEOVER have no guard and reapply every frame, and panels a branch does not
		// list keep their state.
		if(GameManager.Instance.mainstate == GameManager.MainStates.MENU && !mainMenuObj.activeSelf)
		{
			
			backbtnoff.SetActive(true);
			
			
			PanelinMenu.SetActive(true);
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(true);
			StoreObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.GAME && !gameHUDObj.activeSelf)
		{
			
			// The head-shot message is cleared each time the HUD is first switched on.
			HeadShotmsg.SetActive(false);
			Debug.Log ("Enetring times");
			backbtnoff.SetActive(false);
			
			PanelinMenu.SetActive(false);
			gameHUDObj.SetActive(true);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.WEAPONS && !WeaponsOBJ.activeSelf)
		{
			
			// This branch leaves PanelinMenu as it was.
			backbtnoff.SetActive(false);
			
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(true);
			MissionSelectionObj.SetActive(false);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.MISSIONSELECTION && !MissionSelectionObj.activeSelf)
		{
			
			backbtnoff.SetActive(false);
			// The mission selection panel sits on top of PanelinMenu, which is switched on with
			// it.
			MissionSelectionObj.SetActive(true);
			PanelinMenu.SetActive(true);
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.STORE && !StoreObj.activeSelf)
		{
			// The store keeps PanelinMenu on as its background.
			backbtnoff.SetActive(false);
			PanelinMenu.SetActive(true);
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			StoreObj.SetActive(true);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
			
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.PAUSE)
		{
			
			// With no activeSelf guard, these calls repeat every frame while paused.
			backbtnoff.SetActive(true);
			PanelinMenu.SetActive(false);
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			
			pauseObj.SetActive(true);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.GAMEOVER)
		{
			// Also unguarded, so the game-over layout is reapplied every frame while in GAMEOVER.
			backbtnoff.SetActive(true);
			
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			PanelinMenu.SetActive(true);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(true);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.MISSIONCOMPLETE && !MissioncompleteObj.activeSelf)
		{
			// Guarded like most branches, so it runs once when MissionComplete sets the state.
			backbtnoff.SetActive(true);
			
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			
			MissioncompleteObj.SetActive(true);
			PanelinMenu.SetActive(true);
			pauseObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.MISSION && !missionObj.activeSelf)
		{
			// The mission info panel is shown without touching PanelinMenu or StoreObj.
			backbtnoff.SetActive(false);
			Debug.Log("ABCDEFGH");
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			pauseObj.SetActive(false);
			missionObj.SetActive(true);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.OPTIONS && !OptionsObj.activeSelf)
		{
			// The options panel keeps PanelinMenu on as its background.
			backbtnoff.SetActive(false);
			PanelinMenu.SetActive(true);
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(true);
			quitObj.SetActive(false);
		}
		
		else if(GameManager.Instance.mainstate == GameManager.MainStates.QUIT && !quitObj.activeSelf)
		{
			// The quit prompt hides every other listed panel, including PanelinMenu.
			backbtnoff.SetActive(false);
			PanelinMenu.SetActive(false);
			gameHUDObj.SetActive(false);
			mainMenuObj.SetActive(false);
			WeaponsOBJ.SetActive(false);
			MissionSelectionObj.SetActive(false);
			pauseObj.SetActive(false);
			MissioncompleteObj.SetActive(false);
			gameOverObj.SetActive(false);
			OptionsObj.SetActive(false);
			quitObj.SetActive(true);
		}	
	}
}
