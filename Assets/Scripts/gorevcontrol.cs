using UnityEngine;

public class gorevcontrol : MonoBehaviour {
	private Animator anim;
	// Use this for initialization
	void Start () {
		// Animator must be on this same object, unlike the level scripts.
		anim = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Ok()
	{
		anim.SetBool ("Gorev", false);
	}
	public void GorevAc()
	{
		anim.SetBool ("Gorev", true);
	}
}
