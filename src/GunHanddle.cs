using UnityEngine;

/// <summary>
/// The player's gun in a mission level.
/// </summary>
public class GunHanddle : MonoBehaviour
{
	public static GunHanddle instance;
	public int bullets;
	
	void Awake()
	{
		instance = this;
	}
	
	/// <summary>
	/// Fills the clip from the equipped gun at the tier the player owns.
	/// </summary>
	void Start()
	{
		Preferences prefs = Preferences.Instance;
		int gun = PlayerPrefs.GetInt ("CurrentGun", 0);
		int[] tiers = { prefs.HuntingIndex, prefs.ModernIndex, prefs.Q82Index, prefs.VHSIndex, prefs.FN2000Index, prefs.HK416Index,
			prefs.G36Index, prefs.XM8Index, prefs.M4A1Index, prefs.CowboyIndex, prefs.ColtIndex, prefs.Tar21Index };
		bullets = GUIManager.Instance.gunvlaues [gun].Clip [tiers [gun]];
	}
	
	/// <summary>
	/// Fires one round from the clip; an empty clip fires nothing.
	/// </summary>
	public void Shoot()
	{
		if (bullets > 0)
		{
			bullets --;
			SoundManager.Instance.s1 [2].Play ();
		}
	}
}
