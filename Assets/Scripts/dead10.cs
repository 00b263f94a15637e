using UnityEngine;
using UnityEngine.SceneManagement;

public class dead10 : MonoBehaviour {
	public static int deadc;
	public GameObject anims;
	Animator anim;

	// Use this for initialization
	void Start () {
		// Static, so without this reset it would keep the previous run's count.
		deadc = 0;
		anim = anims.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {

		if (deadc == 3) {
			Debug.Log ("Bolum Gecildi");
			PlayerPrefs.SetInt ("level11", 1);
			anim.SetBool ("Mission", true);
		}
	}
}
