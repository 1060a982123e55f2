/*
 * xUnit tests that stand in for scene loads by adding a GlobalGameObject to a new GameObject,
 * checking that settings in PlayerPrefs.txt are seeded only when absent and that one copy survives
 * later loads.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GlobalGameObjectTests {
	static GlobalGameObject LoadScene()
	{
		return new GameObject().AddComponent<GlobalGameObject>();
	}

	[Fact]
	public void SeedsSettingsOnce()
	{
		PlayerPrefs.DeleteAll();
		var first = LoadScene();
		var saved = File.ReadAllLines("PlayerPrefs.txt");
		Assert.Equal(31, saved.Length);
		Assert.Contains("Level1Locked=0", saved);
		Assert.Contains("Level2Locked=1", saved);
		Assert.Contains("Level15Time=200", saved);

		// Changing a seeded key before reloading checks that a later load keeps existing settings
		// instead of seeding them again.
		PlayerPrefs.SetInt("Level2Locked", 0);
		Object.Destroy(first);
		var next = LoadScene();
		PlayerPrefs.Save();
		Assert.Contains("Level2Locked=0", File.ReadAllLines("PlayerPrefs.txt"));
		Object.Destroy(next);
	}

	[Fact]
	public void KeepsOneCopyAcrossLoads()
	{
		var kept = LoadScene();
		var second = LoadScene();
		var third = LoadScene();
		Assert.True(kept.gameObject.keptAcrossLoads && !kept.destroyed);
		Assert.True(second.destroyed && third.destroyed && !third.gameObject.keptAcrossLoads);

		Object.Destroy(kept);
		var next = LoadScene();
		Assert.True(next.gameObject.keptAcrossLoads && !next.destroyed);
		Object.Destroy(next);
	}
}
