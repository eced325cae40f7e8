using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the example's scenes as a player does, through the example's own commands, each test on
/// a PlayerPrefs file of its own. A test fails if a script threw in the frame loop.
/// </summary>
public abstract class Game : IDisposable
{
	protected static void Boot(string prefs = "")
	{
		Host.PrefsPath = Path.GetTempFileName();
		File.WriteAllText(Host.PrefsPath, prefs.Replace(' ', '\n'));
		Host.Errors.Clear();
		Time.timeScale = 1;
		LoadLvlScr.actv = false;
		Commands.Boot();
		Do("wait 0.2");
	}

	protected static void Level(string prefs = "", string button = "BtnMissions")
	{
		Boot(prefs);
		Do("tap " + button, "wait 0.4");
	}

	protected static void Do(params string[] lines)
	{
		foreach (string line in lines)
			Commands.Execute(line);
	}

	protected static GameObject Find(string name) { return Host.Find(name); }
	protected static int Count(string name) { return Host.Objects().Count(g => g.name == name); }
	protected static string Text(string name) { return Find(name).GetComponent<GUIText>().text; }
	protected static string Image(string name) { return Find(name).GetComponent<GUITexture>().texture.name; }
	protected static string Look(string name) { return Find(name).GetComponent<Renderer>().sharedMaterial.name; }
	protected static string Paint(string name) { return Find(name).GetComponent<Renderer>().sharedMaterial.mainTexture.name; }
	protected static int Pref(string key) { return PlayerPrefs.GetInt(key, -1); }
	protected static GameObject Hearse { get { return GameObject.FindGameObjectWithTag("Player"); } }
	protected static CarScript Car { get { return Hearse.GetComponent<CarScript>(); } }

	public void Dispose() { Assert.Empty(Host.Errors); }
}
