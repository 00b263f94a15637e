using UnityEngine;
using UnityEngine.SceneManagement;

public class dead14 : MonoBehaviour {
	public static int deadc;
	private Animator anim;
	public GameObject anims;

	// Use this for initialization
	void Start () {
		deadc = 0;
		anim = anims.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {

		// Checked every frame; while the count equals 2, the unlock and animation repeat.
		if (deadc == 2) {
			Debug.Log ("Bolum Gecildi");
			PlayerPrefs.SetInt ("level15", 1);
			anim.SetBool ("Mission", true);
		}
	}
}
