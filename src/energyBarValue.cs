using UnityEngine;

/// <summary>
/// The energy bar: each mission started costs one life, and it is full at launch.
/// </summary>
public class energyBarValue : MonoBehaviour
{
	public static energyBarValue Instance;
	public const int maxLives = 5;
	public int lives = maxLives;
	
	void Awake()
	{
		Instance = this;
	}
	
	/// <summary>
	/// Takes one life, or returns false when none is left.
	/// </summary>
	public bool SubtractLife()
	{
		if (lives == 0)
		{
			return false;
		}
		lives --;
		return true;
	}
	
	public void FullLife()
	{
		lives = maxLives;
	}
}
