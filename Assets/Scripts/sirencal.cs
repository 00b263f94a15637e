/// <summary>
/// Toggles the attached audio source, playing it when silent and stopping it otherwise.
/// </summary>
public class sirencal : UnityEngine.MonoBehaviour {
	private void Start() {
	}
	private void Update() {
	}
	public void SirenCal() {
		if (!audio.isPlaying) {
			audio.Play();
		} else {
			audio.Stop();
		}
	}
}
