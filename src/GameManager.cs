using UnityEngine;

/// <summary>
/// Holds the main state that GUIManager's Update turns into panels.
/// </summary>
public class GameManager : MonoBehaviour
{
	public enum MainStates
	{
		MENU, GAME, PAUSE, GAMEOVER, MISSIONCOMPLETE, MISSION, MISSIONSELECTION, WEAPONS, STORE, OPTIONS, QUIT, RECORD
	}
	
	public static GameManager Instance;
	public MainStates mainstate = MainStates.MENU;
	
	void Awake()
	{
		Instance = this;
	}
}
