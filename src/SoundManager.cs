using UnityEngine;

/// <summary>
/// m1 holds the music (0 menu, 1 in game); s1 the effects (0 button click, 2 shot, 1 and 3 the
/// in-game sounds).
/// </summary>
public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;
	public AudioSource[] m1, s1;
	
	void Awake()
	{
		Instance = this;
	}
	
	public void onButtonClick()
	{
		s1 [0].Play ();
	}
}
