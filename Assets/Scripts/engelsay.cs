using UnityEngine;
using UnityEngine.SceneManagement;

public class engelsay : MonoBehaviour {
	public GameObject anims;
	Animator anim;

	// Use this for initialization
	void Start () {
		anim = anims.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any collider entering the trigger counts; no tag or object check is made.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		Debug.Log ("Level Up");
		anim.SetBool ("Mission", true);
		PlayerPrefs.SetInt ("level2", 1);
	}
}
