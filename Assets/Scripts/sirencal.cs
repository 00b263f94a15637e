public class sirencal : UnityEngine.MonoBehaviour {
	public sirencal() {
	}
	private void Start() {
	}
	private void Update() {
	}
	/// <summary>
	/// Needs an AudioSource on this object. A press while playing stops it; the next press plays
	/// from the start.
	/// </summary>
	public void SirenCal() {
		if (!base.audio.isPlaying) {
			base.audio.Play();
		} else {
			base.audio.Stop();
		}
	}
}
