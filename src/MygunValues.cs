/// <summary>
/// One gun's stats, five tiers each; IndexNO is the tier shown on the weapons screen.
/// </summary>
[System.Serializable]
public class MygunValues
{
	public int IndexNO;
	public int[] Damage, Range, Stability, Zoom, Clip;
}
