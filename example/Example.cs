/*
 * Builds a small scene of GameObjects with animators, sound sources and behaviour components, then
 * drives it by hand the way the engine would. Main wires the bow under the begger and primes the
 * spinner. It sends Start once, then runs five frames of Update, LateUpdate and OnGUI, printing
 * spinner, showcase and propeller state after each frame. At the end it fires two trigger entries
 * into the zone and prints which animator triggers fired and which sounds play.
 */
using UnityEngine;

// The engine's part: one scene, its messages, what happened.
public static class Example {
	public static GameObject begger = new() { tag = "Begger" }, other = new() { tag = "Other" }, bow = new(), zone = new(), showcase = new();
	public static Animator beggerAnimator = begger.AddComponent<Animator>(), otherAnimator = other.AddComponent<Animator>();
	public static AudioSource otherSound = other.AddComponent<AudioSource>(), zoneSound = zone.AddComponent<AudioSource>();
	public static LoadingSpinner spinner = new GameObject().AddComponent<LoadingSpinner>();
	public static PropellerRotate propeller = new GameObject().AddComponent<PropellerRotate>();
	public static PropellerRotatedownsideup downsideUp = new GameObject().AddComponent<PropellerRotatedownsideup>();

	public static void Main() {
		// Parenting the bow to begger means walking up the bow's transform root ends at begger,
		// which carries beggerAnimator.
		bow.transform.parent = begger.transform;
		bow.AddComponent<BeggersHit>();
		bow.AddComponent<OtherHit>().target = other;
		zone.AddComponent<FailHit>();
		showcase.SetActive(false);
		(spinner.loading, spinner.loadingTexture, spinner.timer, spinner.showcase) = (true, new Texture(), 1.7f, showcase);
		propeller.angleRotationSpeed = downsideUp.angleRotationSpeed = 90;
		downsideUp.angleOffset = 10;
		GameObject[] scene = [bow, zone, spinner.gameObject, propeller.gameObject, downsideUp.gameObject];
		// Only objects in this list that are active at the time of each send get the message;
		// showcase is not in the list.
		void Send(string message) { foreach (var o in scene) if (o.activeSelf) o.SendMessage(message); }
		Send("Start");
		// This is set after Start, so Start sees a deltaTime of 0. Each frame then adds 0.5 to
		// Time.time: 0.5, 1.0, and so on up to 2.5 at frame 5.
		Time.deltaTime = 0.5f;
		for (var frame = 1; frame <= 5; frame++) {
			Time.time += Time.deltaTime;
			Send("Update");
			Send("LateUpdate");
			Send("OnGUI");
			Console.WriteLine($"frame {frame}: spinner {GUIUtility.angle} {GUI.rect}, showcase {showcase.activeSelf}, propellers {propeller.transform.localRotation} {downsideUp.transform.localRotation}");
		}
		// The first collider keeps the default tag Untagged, and the second is tagged Arrow.
		zone.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
		zone.SendMessage("OnTriggerEnter", new GameObject { tag = "Arrow" }.AddComponent<Collider>());
		Console.WriteLine($"Begger {string.Join(",", beggerAnimator.triggers)}, Other {string.Join(",", otherAnimator.triggers)}; playing: Other {otherSound.isPlaying}, zone {zoneSound.isPlaying}");
	}
}
