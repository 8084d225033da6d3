/*
 * Plays one half-second clip through the Audio component, prints the sound source it created, then
 * adds a ProtectionArmy component and prints the page address afterward.
 */
using System;
using UnityEngine;

static class Example {
	static void Main() {
		new GameObject("Audio").AddComponent<Audio>();
		Audio.instance.PlaySound(new AudioClip { name = "click", length = 0.5f }, 0.8f, new Vector3(1, 2, 3));
		AudioSource source = AudioSource.played[0];
		Console.WriteLine(source.gameObject.name + " " + source.transform.position + " volume " + source.volume + " destroyed in " + source.gameObject.destroyAfter + " s");
		new GameObject("Lock").AddComponent<ProtectionArmy>();
		Console.WriteLine("page: " + Application.absoluteURL);
	}
}
