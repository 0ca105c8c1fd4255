using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The example host: does the engine's part for GUIManager. Each line read is a button (a public
/// method, with one int where it takes one), `back` for the back key, `wait S` for S seconds of
/// frames, or a public field and its value, as the level's scripts set them.
/// </summary>
public static class Program
{
	static void Main()
	{
		GUIManager gui = Scene.Build();
		PlayerLoop.Frame();
		Print(gui);
		
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length > 0 && Run(gui, words))
			{
				PlayerLoop.Frame();
				Print(gui);
			}
		}
	}
	
	/// <summary>
	/// Carries out one line; false, with one line said, when it names nothing, lacks its number or
	/// gives a field a value of another kind.
	/// </summary>
	static bool Run(GUIManager gui, string[] words)
	{
		float number = 0;
		bool hasNumber = words.Length > 1 && float.TryParse(words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		FieldInfo field = typeof(GUIManager).GetField(words [0]);
		MethodInfo[] methods = typeof(GUIManager).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
			.Where(m => m.Name == words [0]).ToArray();
		MethodInfo method = methods.FirstOrDefault(m => m.GetParameters().Length == (hasNumber ? 1 : 0)) ?? methods.FirstOrDefault(m => m.GetParameters().Length == 0);
		
		if (words [0] == "back")
		{
			Input.keyDown = KeyCode.Escape;
		}
		else if (words [0] == "wait" && hasNumber)
		{
			PlayerLoop.Run(number);
		}
		else if (field != null && words.Length > 1)
		{
			try
			{
				field.SetValue(gui, Convert.ChangeType(words [1], field.FieldType, CultureInfo.InvariantCulture));
			}
			catch (Exception)
			{
				Console.WriteLine("wrong value: " + words [0] + " " + words [1]);
				return false;
			}
		}
		else if (method != null)
		{
			try
			{
				method.Invoke(gui, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 1 ? new object[] { (int)number } : null, null);
			}
			catch (Exception e)
			{
				// The engine logs an exception thrown by a button and goes on.
				Debug.Log(e.GetType().Name + ": " + e.Message);
			}
		}
		else
		{
			Console.WriteLine(methods.Length > 0 || words [0] == "wait" || field != null ? "missing number: " + words [0] : "unknown: " + words [0]);
			return false;
		}
		return true;
	}
	
	static void Print(GUIManager gui)
	{
		FieldInfo[] fields = typeof(GUIManager).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		Console.WriteLine("state " + GameManager.Instance.mainstate + " | scene " + Application.loadedLevelName + " | coins " + Preferences.Instance.TotalCoins
			+ " | energy " + energyBarValue.Instance.lives + (GunHanddle.instance != null ? " | clip " + GunHanddle.instance.bullets : ""));
		Console.WriteLine("panels: " + string.Join(" ", fields.Where(f => f.GetValue(gui) is GameObject panel && panel.activeSelf).Select(f => f.Name))
			+ string.Join("", Enumerable.Range(0, gui.GunsinMenu.Length).Where(i => gui.GunsinMenu [i].activeSelf).Select(i => " model " + i)));
		Console.WriteLine("highlighted: " + string.Join(" ", fields.Where(f => f.GetValue(gui) is GameObject button && button.GetComponent<Image>().color.a > 0).Select(f => f.Name)));
		Console.WriteLine("labels: " + string.Join(" ", fields.Where(f => f.GetValue(gui) is Text label && label.text != "").Select(f => f.Name + "=\"" + (f.GetValue(gui) as Text).text + "\"")));
		if (gui.WeaponsOBJ.activeSelf)
		{
			Console.WriteLine("sliders: " + string.Join(" ", fields.Where(f => f.Name.StartsWith("Weapon") && f.GetValue(gui) is Slider).Select(f => f.Name.Substring(6) + "=" + (f.GetValue(gui) as Slider).value.ToString("0.###", CultureInfo.InvariantCulture))));
		}
		Console.WriteLine("playing: " + string.Join(" ", Enumerable.Range(0, 2).Where(i => SoundManager.Instance.m1 [i].isPlaying).Select(i => "m1[" + i + "]")
			.Concat(Enumerable.Range(0, 4).Where(i => SoundManager.Instance.s1 [i].isPlaying).Select(i => "s1[" + i + "]"))));
	}
}
