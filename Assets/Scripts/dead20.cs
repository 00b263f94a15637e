using UnityEngine;
using UnityEngine.SceneManagement;

public class dead20 : MonoBehaviour {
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

		// Unlike the other counters, no level is unlocked here; only the animation plays.
		if (deadc == 10) {
			Debug.Log ("Bolum Gecildi");
			anim.SetBool ("Mission", true);
		}
	}
}
