using UnityEngine;

/// <summary>
/// The sniper zoom. Slider is the zoom scrollbar's object.
/// </summary>
public class zoommanager : MonoBehaviour
{
	public static zoommanager Instance;
	public GameObject Slider;
	public GameObject player;
	
	void Awake()
	{
		Instance = this;
	}
	
	/// <summary>
	/// Keeps the player of the loaded level: the object that holds its GunHanddle, or null when the
	/// scene holds none.
	/// </summary>
	public void GetPlayer()
	{
		player = GunHanddle.instance != null ? GunHanddle.instance.gameObject : null;
	}
}
