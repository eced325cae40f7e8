using UnityEngine;

public class SaveLoadScr : MonoBehaviour {

	/// <summary>
	/// The saved progress and settings, shared by every scene. Each is saved under its own
	/// PlayerPrefs key by the script that changes it, and loaded here once at boot.
	/// </summary>
	[System.NonSerialized]
 public static int gmney;
	[System.NonSerialized]
 public static int besttime;
	[System.NonSerialized]
 public static int bestchecks;
	[System.NonSerialized]
 public static int selcar = 1;
	[System.NonSerialized]
 public static int cara, carb, carc;
	[System.NonSerialized]
 public static int selguy = 1;
	[System.NonSerialized]
 public static int guya, guyb, guyc, guyd, guye, guyf;
	[System.NonSerialized]
 public static int selcofn = 1;
	[System.NonSerialized]
 public static int cofna, cofnb, cofnc, cofnd, cofne, cofnf, cofng, cofnh, cofni;
	// 1 is tilt steering, 2 the on-screen buttons.
	[System.NonSerialized]
 public static int CtrlOpts = 2;
	[System.NonSerialized]
 public static int musicenable = 1;

	// Not saved: the level chosen in the menu, the furthest level unlocked and the free ride flag.
	[System.NonSerialized]
 public static int lvlsel, lvlunlck;
	[System.NonSerialized]
 public static bool isFreeRide;

	void Awake () {
		gmney = PlayerPrefs.GetInt("gmcsh", 0);
		besttime = PlayerPrefs.GetInt("gmbstm", 0);
		bestchecks = PlayerPrefs.GetInt("gmbschk", 0);
		selcar = PlayerPrefs.GetInt("selcar", 1);
		carb = PlayerPrefs.GetInt("carb", 0);
		carc = PlayerPrefs.GetInt("carc", 0);
		selguy = PlayerPrefs.GetInt("selguy", 1);
		guyb = PlayerPrefs.GetInt("guyb", 0);
		guyc = PlayerPrefs.GetInt("guyc", 0);
		guyd = PlayerPrefs.GetInt("guyd", 0);
		guye = PlayerPrefs.GetInt("guye", 0);
		guyf = PlayerPrefs.GetInt("guyf", 0);
		selcofn = PlayerPrefs.GetInt("selcofn", 1);
		cofnb = PlayerPrefs.GetInt("cofnb", 0);
		cofnc = PlayerPrefs.GetInt("cofnc", 0);
		cofnd = PlayerPrefs.GetInt("cofnd", 0);
		cofne = PlayerPrefs.GetInt("cofne", 0);
		cofnf = PlayerPrefs.GetInt("cofnf", 0);
		cofng = PlayerPrefs.GetInt("cofng", 0);
		cofnh = PlayerPrefs.GetInt("cofnh", 0);
		cofni = PlayerPrefs.GetInt("cofni", 0);
		CtrlOpts = PlayerPrefs.GetInt("CtrlOpts", 2);
		musicenable = PlayerPrefs.GetInt("gmaudio", 1);
	}
}
