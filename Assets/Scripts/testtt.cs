/// <summary>
/// Loads the scene named Polis_sahne1 when Play is called.
/// </summary>
public class testtt : UnityEngine.MonoBehaviour {
	private void Start() {
	}
	private void Update() {
	}
	public void Play() {
		UnityEngine.Application.LoadLevel("Polis_sahne1");
	}
}
