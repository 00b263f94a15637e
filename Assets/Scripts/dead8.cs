using UnityEngine;
using UnityEngine.SceneManagement;

public class dead8 : MonoBehaviour {
	public static int deadc;
	public GameObject anims;
	Animator anim;

	// Use this for initialization
	void Start () {
		deadc = 0;
		anim = anims.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {

		if (deadc == 2) {
			Debug.Log ("Bolum Gecildi");
			// Saved flag unlocks the next level; PlayerPrefs keeps it between sessions.
			PlayerPrefs.SetInt ("level9", 1);
			anim.SetBool ("Mission", true);
		}
	}
}
