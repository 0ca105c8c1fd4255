/*
 * Loads the player's saved progress from PlayerPrefs into public int fields when it wakes, and
 * SetPrefs writes every field back under the same keys and saves. Awake also sets the static
 * Instance, which is how GUIManager, GunHanddle and CurrencyManager reach these fields. A change
 * to a field stays in memory only until SetPrefs is called; a scene built anew reads back whatever
 * was last written.
 */
using UnityEngine;

/// <summary>
/// The player's saved progress. A new player has story level 1, wanted mission 1, the Hunting gun
/// owned (Locked 1 means owned), every other gun locked, every upgrade index 0 and no coins.
/// </summary>
public class Preferences : MonoBehaviour
{
	/// <summary>
	/// Each Awake overwrites it, so after a rebuild it names the newly woken Preferences.
	/// </summary>
	public static Preferences Instance;
	
	/// <summary>
	/// levels and Wanted are the next story level and wanted mission; the tests count story levels
	/// out of 20.
	/// </summary>
	public int unlockedguns, levels, Wanted, TotalCoins;
	/// <summary>
	/// Upgrade tiers, 0 to 4, used by GunHanddle.Start as indexes into MygunValues.Clip; they are
	/// listed in the CurrentGun order of GunHanddle's tiers array, 0 for Hunting through 11 for
	/// Tar21.
	/// </summary>
	public int HuntingIndex, ModernIndex, Q82Index, VHSIndex, FN2000Index, HK416Index, G36Index, XM8Index, M4A1Index, CowboyIndex, ColtIndex, Tar21Index;
	/// <summary>
	/// 1 means owned, 0 locked.
	/// </summary>
	public int HuntingLocked, ModernLocked, Q82Locked, VHSLocked, FN2000Locked, HK416Locked, G36Locked, XM8Locked, M4A1Locked, CowboyLocked, ColtLocked, Tar21Locked;
	
	void Awake()
	{
		Instance = this;
		
		// The default 1 applies only when no value was saved, as after PlayerPrefs.DeleteAll, and
		// counts the Hunting gun.
		unlockedguns = PlayerPrefs.GetInt ("unlockedguns", 1);
		levels = PlayerPrefs.GetInt ("levels", 1);
		Wanted = PlayerPrefs.GetInt ("Wanted", 1);
		// GUIManager.BuyModern reads the coins under this key.
		TotalCoins = PlayerPrefs.GetInt ("Totalcoins");
		
		// With no default given, GetInt yields 0, so a gun never upgraded sits at tier 0.
		HuntingIndex = PlayerPrefs.GetInt ("HuntingIndex");
		ModernIndex = PlayerPrefs.GetInt ("ModernIndex");
		Q82Index = PlayerPrefs.GetInt ("Q82Index");
		VHSIndex = PlayerPrefs.GetInt ("VHSIndex");
		FN2000Index = PlayerPrefs.GetInt ("FN2000Index");
		HK416Index = PlayerPrefs.GetInt ("HK416Index");
		G36Index = PlayerPrefs.GetInt ("G36Index");
		XM8Index = PlayerPrefs.GetInt ("XM8Index");
		M4A1Index = PlayerPrefs.GetInt ("M4A1Index");
		CowboyIndex = PlayerPrefs.GetInt ("CowboyIndex");
		ColtIndex = PlayerPrefs.GetInt ("ColtIndex");
		Tar21Index = PlayerPrefs.GetInt ("Tar21Index");
		
		// The Hunting gun has no purchase, so it is owned from the start.
		HuntingLocked = PlayerPrefs.GetInt ("HuntingLocked", 1);
		// GUIManager.EquipGun2 reads the Modern sniper's flag under this key.
		ModernLocked = PlayerPrefs.GetInt ("ModernLock");
		Q82Locked = PlayerPrefs.GetInt ("Q82Locked");
		VHSLocked = PlayerPrefs.GetInt ("VHSLocked");
		FN2000Locked = PlayerPrefs.GetInt ("FN2000Locked");
		HK416Locked = PlayerPrefs.GetInt ("HK416Locked");
		G36Locked = PlayerPrefs.GetInt ("G36Locked");
		XM8Locked = PlayerPrefs.GetInt ("XM8Locked");
		M4A1Locked = PlayerPrefs.GetInt ("M4A1Locked");
		CowboyLocked = PlayerPrefs.GetInt ("CowboyLocked");
		ColtLocked = PlayerPrefs.GetInt ("ColtLocked");
		Tar21Locked = PlayerPrefs.GetInt ("Tar21Locked");
	}
	
	/// <summary>
	/// Each field must be written under the key Awake reads it from, or the next Awake falls back
	/// to the default and the value is lost.
	/// </summary>
	public void SetPrefs()
	{
		PlayerPrefs.SetInt ("unlockedguns", unlockedguns);
		PlayerPrefs.SetInt ("levels", levels);
		PlayerPrefs.SetInt ("Wanted", Wanted);
		PlayerPrefs.SetInt ("Totalcoins", TotalCoins);
		
		PlayerPrefs.SetInt ("HuntingIndex", HuntingIndex);
		PlayerPrefs.SetInt ("ModernIndex", ModernIndex);
		PlayerPrefs.SetInt ("Q82Index", Q82Index);
		PlayerPrefs.SetInt ("VHSIndex", VHSIndex);
		PlayerPrefs.SetInt ("FN2000Index", FN2000Index);
		PlayerPrefs.SetInt ("HK416Index", HK416Index);
		PlayerPrefs.SetInt ("G36Index", G36Index);
		PlayerPrefs.SetInt ("XM8Index", XM8Index);
		PlayerPrefs.SetInt ("M4A1Index", M4A1Index);
		PlayerPrefs.SetInt ("CowboyIndex", CowboyIndex);
		PlayerPrefs.SetInt ("ColtIndex", ColtIndex);
		PlayerPrefs.SetInt ("Tar21Index", Tar21Index);
		
		PlayerPrefs.SetInt ("HuntingLocked", HuntingLocked);
		PlayerPrefs.SetInt ("ModernLock", ModernLocked);
		PlayerPrefs.SetInt ("Q82Locked", Q82Locked);
		PlayerPrefs.SetInt ("VHSLocked", VHSLocked);
		PlayerPrefs.SetInt ("FN2000Locked", FN2000Locked);
		PlayerPrefs.SetInt ("HK416Locked", HK416Locked);
		PlayerPrefs.SetInt ("G36Locked", G36Locked);
		PlayerPrefs.SetInt ("XM8Locked", XM8Locked);
		PlayerPrefs.SetInt ("M4A1Locked", M4A1Locked);
		PlayerPrefs.SetInt ("CowboyLocked", CowboyLocked);
		PlayerPrefs.SetInt ("ColtLocked", ColtLocked);
		PlayerPrefs.SetInt ("Tar21Locked", Tar21Locked);
		
		PlayerPrefs.Save ();
	}
}
