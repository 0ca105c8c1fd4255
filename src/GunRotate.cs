using UnityEngine;

/// <summary>
/// Turns a gun model of the weapons screen while it is enabled.
/// </summary>
public class GunRotate : MonoBehaviour
{
	public float speed = 30;
	
	void Update()
	{
		transform.Rotate (0, speed * Time.deltaTime, 0);
	}
}
