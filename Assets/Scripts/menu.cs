/// <summary>
/// Runs a level-select menu. On Start it reads a saved value for each of levels 2 to 20 from
/// PlayerPrefs and shows or hides the matching scene object. Its public methods take no input: one
/// plays a menu animation, one loads a scene for each level, and two open external links. Start
/// must run before levelsecim, because Start caches the Animator that levelsecim uses. The level
/// values are static fields, so they hold whatever the latest Start of any instance read.
/// </summary>
public class menu : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject anims;
	private UnityEngine.Animator anim;
	public static int lvl1;
	public static int lvl2;
	public static int lvl3;
	public static int lvl4;
	public static int lvl5;
	public static int lvl6;
	public static int lvl7;
	public static int lvl8;
	public static int lvl9;
	public static int lvl10;
	public static int lvl11;
	public static int lvl12;
	public static int lvl13;
	public static int lvl14;
	public static int lvl15;
	public static int lvl16;
	public static int lvl17;
	public static int lvl18;
	public static int lvl19;
	public static int lvl20;
	public UnityEngine.GameObject lvlk2;
	public UnityEngine.GameObject lvlk3;
	public UnityEngine.GameObject lvlk4;
	public UnityEngine.GameObject lvlk5;
	public UnityEngine.GameObject lvlk6;
	public UnityEngine.GameObject lvlk7;
	public UnityEngine.GameObject lvlk8;
	public UnityEngine.GameObject lvlk9;
	public UnityEngine.GameObject lvlk10;
	public UnityEngine.GameObject lvlk11;
	public UnityEngine.GameObject lvlk12;
	public UnityEngine.GameObject lvlk13;
	public UnityEngine.GameObject lvlk14;
	public UnityEngine.GameObject lvlk15;
	public UnityEngine.GameObject lvlk16;
	public UnityEngine.GameObject lvlk17;
	public UnityEngine.GameObject lvlk18;
	public UnityEngine.GameObject lvlk19;
	public UnityEngine.GameObject lvlk20;
	private void Start() {
		// Caches the Animator on the anims object; if that object has none, anim stays null and
		// levelsecim fails when it calls SetBool.
		anim = anims.GetComponent<UnityEngine.Animator>();
		// GetInt returns 0 for a key that was never saved, so an unplayed level reads as 0 and
		// keeps its object active. Only the exact value 1 hides the object; for example, a stored
		// 2 or -1 leaves lvlk2 visible. No key or object is read for level 1, so nothing here ever
		// hides anything for it.
		lvl2 = UnityEngine.PlayerPrefs.GetInt("level2");
		if (lvl2 == 1) {
			lvlk2.SetActive(false);
		} else {
			lvlk2.SetActive(true);
		}
		// The same step repeats for levels 3 to 20, where key "levelN" pairs with field lvlN and
		// object lvlkN; a new level needs all three plus a loader method.
		lvl3 = UnityEngine.PlayerPrefs.GetInt("level3");
		if (lvl3 == 1) {
			lvlk3.SetActive(false);
		} else {
			lvlk3.SetActive(true);
		}
		lvl4 = UnityEngine.PlayerPrefs.GetInt("level4");
		if (lvl4 == 1) {
			lvlk4.SetActive(false);
		} else {
			lvlk4.SetActive(true);
		}
		lvl5 = UnityEngine.PlayerPrefs.GetInt("level5");
		if (lvl5 == 1) {
			lvlk5.SetActive(false);
		} else {
			lvlk5.SetActive(true);
		}
		lvl6 = UnityEngine.PlayerPrefs.GetInt("level6");
		if (lvl6 == 1) {
			lvlk6.SetActive(false);
		} else {
			lvlk6.SetActive(true);
		}
		lvl7 = UnityEngine.PlayerPrefs.GetInt("level7");
		if (lvl7 == 1) {
			lvlk7.SetActive(false);
		} else {
			lvlk7.SetActive(true);
		}
		lvl8 = UnityEngine.PlayerPrefs.GetInt("level8");
		if (lvl8 == 1) {
			lvlk8.SetActive(false);
		} else {
			lvlk8.SetActive(true);
		}
		lvl9 = UnityEngine.PlayerPrefs.GetInt("level9");
		if (lvl9 == 1) {
			lvlk9.SetActive(false);
		} else {
			lvlk9.SetActive(true);
		}
		lvl10 = UnityEngine.PlayerPrefs.GetInt("level10");
		if (lvl10 == 1) {
			lvlk10.SetActive(false);
		} else {
			lvlk10.SetActive(true);
		}
		lvl11 = UnityEngine.PlayerPrefs.GetInt("level11");
		if (lvl11 == 1) {
			lvlk11.SetActive(false);
		} else {
			lvlk11.SetActive(true);
		}
		lvl12 = UnityEngine.PlayerPrefs.GetInt("level12");
		if (lvl12 == 1) {
			lvlk12.SetActive(false);
		} else {
			lvlk12.SetActive(true);
		}
		lvl13 = UnityEngine.PlayerPrefs.GetInt("level13");
		if (lvl13 == 1) {
			lvlk13.SetActive(false);
		} else {
			lvlk13.SetActive(true);
		}
		lvl14 = UnityEngine.PlayerPrefs.GetInt("level14");
		if (lvl14 == 1) {
			lvlk14.SetActive(false);
		} else {
			lvlk14.SetActive(true);
		}
		lvl15 = UnityEngine.PlayerPrefs.GetInt("level15");
		if (lvl15 == 1) {
			lvlk15.SetActive(false);
		} else {
			lvlk15.SetActive(true);
		}
		lvl16 = UnityEngine.PlayerPrefs.GetInt("level16");
		if (lvl16 == 1) {
			lvlk16.SetActive(false);
		} else {
			lvlk16.SetActive(true);
		}
		lvl17 = UnityEngine.PlayerPrefs.GetInt("level17");
		if (lvl17 == 1) {
			lvlk17.SetActive(false);
		} else {
			lvlk17.SetActive(true);
		}
		lvl18 = UnityEngine.PlayerPrefs.GetInt("level18");
		if (lvl18 == 1) {
			lvlk18.SetActive(false);
		} else {
			lvlk18.SetActive(true);
		}
		lvl19 = UnityEngine.PlayerPrefs.GetInt("level19");
		if (lvl19 == 1) {
			lvlk19.SetActive(false);
		} else {
			lvlk19.SetActive(true);
		}
		// This is the last pair; every lvlk field from 2 to 20 must be assigned in the Inspector,
		// or SetActive throws on an unassigned reference and Start stops partway.
		lvl20 = UnityEngine.PlayerPrefs.GetInt("level20");
		if (lvl20 == 1) {
			lvlk20.SetActive(false);
		} else {
			lvlk20.SetActive(true);
		}
	}
	private void Update() {
	}
	public void levelsecim() {
		// Sets the Animator's "Play" bool to true; nothing in this class sets it back to false, so
		// repeated calls leave the parameter unchanged.
		anim.SetBool("Play", true);
	}
	public void Level1() {
		// Loads a scene by its exact name, which must be in the build's scene list; each LevelN
		// method below loads the scene whose suffix is N.
		UnityEngine.Application.LoadLevel("Polis_sahne1");
	}
	public void Level2() {
		UnityEngine.Application.LoadLevel("Polis_sahne2");
	}
	public void Level3() {
		UnityEngine.Application.LoadLevel("Polis_sahne3");
	}
	public void Level4() {
		UnityEngine.Application.LoadLevel("Polis_sahne4");
	}
	public void Level5() {
		UnityEngine.Application.LoadLevel("Polis_sahne5");
	}
	public void Level6() {
		UnityEngine.Application.LoadLevel("Polis_sahne6");
	}
	public void Level7() {
		UnityEngine.Application.LoadLevel("Polis_sahne7");
	}
	public void Level8() {
		UnityEngine.Application.LoadLevel("Polis_sahne8");
	}
	public void Level9() {
		UnityEngine.Application.LoadLevel("Polis_sahne9");
	}
	public void Level10() {
		UnityEngine.Application.LoadLevel("Polis_sahne10");
	}
	public void Level11() {
		UnityEngine.Application.LoadLevel("Polis_sahne11");
	}
	public void Level12() {
		UnityEngine.Application.LoadLevel("Polis_sahne12");
	}
	public void Level13() {
		UnityEngine.Application.LoadLevel("Polis_sahne13");
	}
	public void Level14() {
		UnityEngine.Application.LoadLevel("Polis_sahne14");
	}
	public void Level15() {
		UnityEngine.Application.LoadLevel("Polis_sahne15");
	}
	public void Level16() {
		UnityEngine.Application.LoadLevel("Polis_sahne16");
	}
	public void Level17() {
		UnityEngine.Application.LoadLevel("Polis_sahne17");
	}
	public void Level18() {
		UnityEngine.Application.LoadLevel("Polis_sahne18");
	}
	public void Level19() {
		UnityEngine.Application.LoadLevel("Polis_sahne19");
	}
	public void Level20() {
		UnityEngine.Application.LoadLevel("Polis_sahne20");
	}
	public void MoreGame() {
		// Passes the URI to the operating system; on Android the market scheme is handled by an
		// app store, not a web browser.
		UnityEngine.Application.OpenURL("market://search?q=pub:Brightfield");
	}
	public void Face() {
		// Opens a fixed web page in the system's default handler for https links.
		UnityEngine.Application.OpenURL("https://www.facebook.com/brightfieldstudio");
	}
}
