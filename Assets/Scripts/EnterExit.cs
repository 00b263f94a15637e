using UnityEngine;
using System.Collections;
[System.Serializable]
public partial class EnterExit  : MonoBehaviour {
	/// <summary>
	/// Flag pair: opened marks the player as inside; temp blocks a new trigger or exit until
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
	private  bool temp;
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
		// Exit is ignored during the post-entry wait because temp is still true.
		if (Input.GetKeyDown ("e") && opened && !temp){
			GetOut();
			opened = false;
			temp = false;
		}
	}

	public virtual IEnumerator Action (){
		if(!opened && !temp){
			GetIn();
			opened = true;
			temp = true;
			yield return new WaitForSeconds(waitTime);
			temp = false;
		}
	}

}
