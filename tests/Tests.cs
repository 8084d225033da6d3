/*
 * Checks that PlaySound puts the clip on a new named object under the Audio transform, and that
 * each protection component redirects or keeps the page as expected.
 */
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void PlaySoundPlaysTheClipThroughATemporaryObject() {
		Audio audio = new GameObject("Audio").AddComponent<Audio>();
		AudioClip clip = new AudioClip { name = "hit", length = 2f };
		Audio.instance.PlaySound(clip, 0.5f, new Vector3(1, 2, 3));
		// played is static and shared by every test, so the newest entry is read instead of the
		// first.
		AudioSource source = AudioSource.played[^1];
		Assert.Equal("SOUND_hit", source.gameObject.name);
		Assert.Same(audio.transform, source.transform.parent);
		Assert.Equal(new Vector3(1, 2, 3), source.transform.position);
		Assert.Same(clip, source.clip);
		Assert.Equal(0.5f, source.volume);
		// Because the stub's Destroy only records its delay, a 2 s clip is expected to be
		// scheduled for removal after 3 s.
		Assert.Equal(3f, source.gameObject.destroyAfter);
	}

	static string PageAfter<T>(string page) where T : Component, new() {
		// The page is set before AddComponent, because the stub runs Awake and Start there;
		// OpenURL overwrites absoluteURL, so the result is the redirect target or the unchanged
		// page.
		Application.absoluteURL = page;
		new GameObject("Lock").AddComponent<T>();
		return Application.absoluteURL;
	}

	[Fact]
	public void SiteLockSendsPagesOffTheSiteToRedirectTo() {
		Assert.Equal("https://www.battle-site.example", PageAfter<ProtectionArmy>("https://copy.example"));
		Assert.Equal("https://www.battle-site.example/play", PageAfter<ProtectionArmy>("https://www.battle-site.example/play"));
		Assert.Equal("http://www.arcade-portal.example", PageAfter<ProtectionQuanerio>("https://www.arcade-portal.example/play"));
		Assert.Equal("https://www.studio-portal.example", PageAfter<ProtectionSydebex>(""));
	}
}
