// Stand-in for the share service, which these machines cannot have: it prints what was shared.
using UnityEngine;

public static class SocialNetworks
{
	public static void ShareURL(string title, string url)
	{
		Debug.Log("Shared: " + title + " " + url);
	}
}
