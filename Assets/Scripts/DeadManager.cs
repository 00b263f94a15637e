using UnityEngine;

public class DeadManager : MonoBehaviour {
    
    public static int dead;
    public GameObject anims;
    private Animator anim;

    // Use this for initialization
    void Start () {
        // The static count outlives scene reloads, so reset it here.
        dead = 0;
        anim = anims.GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {
		// Exact match: repeats every frame while dead is 3, never fires once past 3.
		if(dead==3)
        {
            Debug.Log("Bolum Gecldi");
            PlayerPrefs.SetInt("level3", 1);
            anim.SetBool("Mission", true);
        }
	}
}
