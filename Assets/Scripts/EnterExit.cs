using UnityEngine;
using System.Collections;
[System.Serializable]
public class EnterExit : MonoBehaviour {
	/// <summary>
	/// Flag pair: opened marks the player as inside; waiting blocks a new trigger or exit until
	/// waitTime seconds pass after entering.
	/// </summary>
	public GameObject vehicleCam;
	public Transform vehicleCameraTarget;
	public GameObject vehicle;
	private GameObject Player;
	public Transform GetOutPosition;
	public string VehicleControllScript = "CarControl";
	private bool opened;
	private float waitTime = 1;
	private bool waiting;
	private  GameObject mainCamera;
	public virtual void  Start (){
		// Found once: an object that is turned off is not found by tag.
		Player = GameObject.FindWithTag ("Player");
		mainCamera = GameObject.FindWithTag ("MainCamera");
	}

	public virtual void  GetIn (){
		Player.SetActive (false);
		mainCamera.SetActive (false);
		vehicleCam.SetActive (true);
	}

	public virtual void  GetOut (){
		Player.transform.position = GetOutPosition.position;
		Player.SetActive (true);
		mainCamera.SetActive (true);
		vehicleCam.SetActive (false);
	}

	public virtual void  Update (){
		// Exit is ignored during the post-entry wait because waiting is still true.
		if (Input.GetKeyDown ("e") && opened && !waiting){
			GetOut();
			opened = false;
			waiting = false;
		}
	}

	public virtual IEnumerator Action (){
		if(!opened && !waiting){
			GetIn();
			opened = true;
			waiting = true;
			yield return new WaitForSeconds(waitTime);
			waiting = false;
		}
	}

}
