using UnityEngine;
using UnityEngine.SceneManagement;

public class dead9 : MonoBehaviour {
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

		// Equality test: the condition holds only while the count is exactly 2.
		if (deadc == 2) {
			Debug.Log ("Bolum Gecildi");
			PlayerPrefs.SetInt ("level10", 1);
			anim.SetBool ("Mission", true);
		}
	}
}
