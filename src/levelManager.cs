using UnityEngine;

/// <summary>
/// The manager of a mission level.
/// </summary>
public class levelManager : MonoBehaviour
{
	public static levelManager Instance;
	public GameObject ActionCamera;
	
	void Awake()
	{
		Instance = this;
	}
}
