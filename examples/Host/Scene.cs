using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's part of the scenes: builds the objects that the menu scene and a mission scene
/// hold, with their fields filled as the editor fills them.
/// </summary>
public static class Scene
{
	static GameObject level, player;
	
	/// <summary>
	/// Builds the menu scene anew. Its objects start inactive, so the first frame shows the menu.
	/// </summary>
	public static GUIManager Build()
	{
		PlayerLoop.Clear();
		level = null;
		Application.sceneLoader = LoadLevel;
		Application.loadedLevelName = "main menui";
		
		GameObject managers = new GameObject("Managers");
		managers.AddComponent<GameManager>();
		managers.AddComponent<Preferences>();
		managers.AddComponent<CurrencyManager>();
		managers.AddComponent<energyBarValue>();
		managers.AddComponent<AdsManager>();
		SoundManager sound = managers.AddComponent<SoundManager>();
		sound.m1 = Sources(2, true);
		sound.s1 = Sources(4, false);
		sound.s1 [1].loop = true;
		sound.s1 [3].loop = true;
		
		GUIManager gui = new GameObject("GUIManager").AddComponent<GUIManager>();
		foreach (FieldInfo field in typeof(GUIManager).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			if (field.FieldType == typeof(GameObject))
			{
				field.SetValue(gui, UIObject(field.Name));
			}
			else if (field.FieldType == typeof(Text))
			{
				field.SetValue(gui, UIObject(field.Name).AddComponent<Text>());
			}
			else if (field.FieldType == typeof(Slider))
			{
				field.SetValue(gui, UIObject(field.Name).AddComponent<Slider>());
			}
		}
		
		gui.GunsinMenu = new GameObject[12];
		for (int i = 0; i < gui.GunsinMenu.Length; i ++)
		{
			gui.GunsinMenu [i] = new GameObject("Gun" + i);
			gui.GunsinMenu [i].SetActive(false);
			gui.GunsinMenu [i].AddComponent<GunRotate>();
		}
		
		string guns = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Guns.json"));
		gui.gunvlaues = JsonSerializer.Deserialize<MygunValues[]>(guns, new JsonSerializerOptions { IncludeFields = true });
		
		GameObject zoomSlider = UIObject("ZoomSlider");
		zoomSlider.AddComponent<Scrollbar>();
		gui.zoomManager.AddComponent<zoommanager>().Slider = zoomSlider;
		return gui;
	}
	
	static GameObject UIObject(string name)
	{
		GameObject ui = new GameObject(name);
		ui.AddComponent<Image>();
		ui.SetActive(false);
		return ui;
	}
	
	static AudioSource[] Sources(int count, bool loop)
	{
		AudioSource[] sources = new AudioSource[count];
		for (int i = 0; i < count; i ++)
		{
			sources [i] = new GameObject("Audio").AddComponent<AudioSource>();
			sources [i].loop = loop;
		}
		return sources;
	}
	
	/// <summary>
	/// A mission scene (asked for by its build index) holds the level's manager with its action
	/// camera and the player with its gun; the menu scene adds nothing, since the menu stays.
	/// They wake on the next frame.
	/// </summary>
	static void LoadLevel(string name)
	{
		// What the last scene held is destroyed, and the engine's references to it read null.
		if (level != null)
		{
			level.SetActive(false);
			player.SetActive(false);
			levelManager.Instance = null;
			GunHanddle.instance = null;
		}
		level = null;
		
		int index;
		if (int.TryParse(name, out index))
		{
			level = new GameObject("Level " + index);
			level.AddComponent<levelManager>().ActionCamera = new GameObject("ActionCamera");
			player = new GameObject("Player");
			player.AddComponent<GunHanddle>();
		}
	}
}
