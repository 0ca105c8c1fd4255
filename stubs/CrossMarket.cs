// Stand-in for the cross-promotion service, which these machines cannot have: it prints that it hides.
using UnityEngine;

public static class CrossMarket
{
	public static void Hide()
	{
		Debug.Log("Cross-promotion hidden");
	}
}
