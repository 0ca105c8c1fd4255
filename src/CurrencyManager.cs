using UnityEngine;

/// <summary>
/// The reward of the mission on the card (missionCoins) and the headshot bonus earned in the run.
/// </summary>
public class CurrencyManager : MonoBehaviour
{
	public static CurrencyManager Instance;
	public int missionCoins, HeadShotCoins;
	
	void Awake()
	{
		Instance = this;
	}
	
	/// <summary>
	/// Pays the reward and the bonus into the player's coins; the caller saves them.
	/// </summary>
	public void OnMissionComplete()
	{
		Preferences.Instance.TotalCoins += missionCoins + HeadShotCoins;
	}
}
