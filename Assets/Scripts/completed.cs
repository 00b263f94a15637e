/*
 * Loads the Menu_screen scene when Next is called.
 */
using UnityEngine;

public class completed : MonoBehaviour {

	void Start ()
	{
		
	}

	void Update ()
	{
		

	}
	public void Next()
    {
		Application.LoadLevel ("Menu_screen");


    }
}
