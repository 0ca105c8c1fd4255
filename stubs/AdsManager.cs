// Stand-in for the advert service, which these machines cannot have: it prints that an advert shows.
using UnityEngine;

public class AdsManager : MonoBehaviour
{
	public static AdsManager Instance;
	
	void Awake()
	{
		Instance = this;
	}
	
	public void ShowUnityAdmobHeyzap()
	{
		Debug.Log("Advert shown");
	}
}
