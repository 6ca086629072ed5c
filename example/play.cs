// Does the engine's part for the scripts in src/: builds what each scene holds, starts the scripts and lets time pass.
using UnityEngine;

public static class play {
	public static void Main () {
		GameObject music = new GameObject ("music");
		music.AddComponent<AudioSource> ();
		// AddComponent runs Awake before it returns, so the clip is set only after Awake. It is
		// still set before Start, which waits for time to pass.
		music.AddComponent<playDesert> ().desert = new AudioClip { name = "desert" };
		music.AddComponent<indestructible> ();
		new GameObject ("splash").AddComponent<loadScene> ();
		// Runs every Start queued so far and whatever those calls schedule up to four seconds on,
		// leaving the clock at 4.
		Time.Pass (4);

		GameObject explosion = new GameObject ("dustExplosion");
		// Children hang from their parent, so a search of dustExplosion's children finds cloud,
		// ground, then sparks.
		new GameObject ("cloud", explosion).AddComponent<ParticleSystem> ();
		GameObject ground = new GameObject ("ground", explosion);
		ground.AddComponent<ParticleSystem> ();
		new GameObject ("sparks", ground).AddComponent<ParticleSystem> ();
		GameObject dust = new GameObject ("dust");
		Rigidbody body = dust.AddComponent<Rigidbody> ();
		dustGo go = dust.AddComponent<dustGo> ();
		// Runs what is due now, which here is the Start calls just queued.
		Time.Pass (0);
		go.SendMessage ("OnCollisionEnter", new Collision ());
		Console.WriteLine ("dust kinematic: " + body.isKinematic);
		go.SendMessage ("OnCollisionEnter", new Collision ());
		Time.Pass (1);

		GameObject bat = new GameObject ("bat") { tag = "Hitter" };
		new GameObject ("room").AddComponent<whiteRoom> ();
		GameObject win = new GameObject ("win");
		win.AddComponent<AudioSource> ().clip = new AudioClip { name = "win" };
		win.AddComponent<winning> ();
		Time.Pass (0);
		Console.WriteLine ("bat gravity: " + bat.GetComponent<Rigidbody> ().useGravity);
		Time.Pass (150);
	}
}
