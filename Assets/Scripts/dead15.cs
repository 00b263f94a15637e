/*
 * Each frame, checks a public static counter; once it equals two, it saves level16 as unlocked in
 * PlayerPrefs and sets the Mission animator flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class dead15 : MonoBehaviour {
	public static int deadc;
	private Animator anim;
	public GameObject anims;

	void Start () {
		// Static values survive scene reloads, so the counter is zeroed on start.
		deadc = 0;
		anim = anims.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {

		if (deadc == 2) {
			Debug.Log ("Bolum Gecildi");
			PlayerPrefs.SetInt ("level16", 1);
			anim.SetBool ("Mission", true);
		}
	}
}
