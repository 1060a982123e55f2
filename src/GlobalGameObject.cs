/*
 * Keeps a single live instance of this component across scene loads, seeds default per-level times
 * and lock flags in PlayerPrefs on first launch, and exposes shared audio clips. Awake claims the
 * static slot, Start seeds the defaults and pins the object, and OnDestroy frees the slot.
 */
using UnityEngine;

public class GlobalGameObject : MonoBehaviour {
	private static GlobalGameObject instance = null;

	private void Awake()
	{
		if (instance != null) {
			// Destroy(this) removes only this component, so its GameObject stays in the scene.
			Destroy(this);
			return;
		}
		instance = this;
	}

	void Start()
	{
		// Seeding runs only while the marker key is absent, so later launches keep stored values.
		if (!PlayerPrefs.HasKey("settingsDone1011")) {
			PlayerPrefs.SetInt("settingsDone1011", 2000);

			PlayerPrefs.SetFloat("Level1Time", 80f);
			PlayerPrefs.SetFloat("Level2Time", 80f);
			PlayerPrefs.SetFloat("Level3Time", 90f);
			PlayerPrefs.SetFloat("Level4Time", 100f);
			PlayerPrefs.SetFloat("Level5Time", 120f);

			PlayerPrefs.SetFloat("Level6Time", 175f);
			PlayerPrefs.SetFloat("Level7Time", 200f);
			PlayerPrefs.SetFloat("Level8Time", 225f);
			PlayerPrefs.SetFloat("Level9Time", 240f);
			PlayerPrefs.SetFloat("Level10Time", 250f);

			PlayerPrefs.SetFloat("Level11Time", 290f);
			PlayerPrefs.SetFloat("Level12Time", 300f);
			PlayerPrefs.SetFloat("Level13Time", 250f);
			PlayerPrefs.SetFloat("Level14Time", 220f);
			PlayerPrefs.SetFloat("Level15Time", 200f);
			
			// A value of 0 means unlocked, so only Level1 starts open.
			PlayerPrefs.SetInt("Level1Locked", 0);
			PlayerPrefs.SetInt("Level2Locked", 1);
			PlayerPrefs.SetInt("Level3Locked", 1);
			PlayerPrefs.SetInt("Level4Locked", 1);
			PlayerPrefs.SetInt("Level5Locked", 1);

			PlayerPrefs.SetInt("Level6Locked", 1);
			PlayerPrefs.SetInt("Level7Locked", 1);
			PlayerPrefs.SetInt("Level8Locked", 1);
			PlayerPrefs.SetInt("Level9Locked", 1);
			PlayerPrefs.SetInt("Level10Locked", 1);

			PlayerPrefs.SetInt("Level11Locked", 1);
			PlayerPrefs.SetInt("Level12Locked", 1);
			PlayerPrefs.SetInt("Level13Locked", 1);
			PlayerPrefs.SetInt("Level14Locked", 1);
			PlayerPrefs.SetInt("Level15Locked", 1);

			// Save writes the values to disk immediately rather than waiting for application quit.
			PlayerPrefs.Save();
		}

		DontDestroyOnLoad(gameObject);
    }

	private void OnDestroy()
	{
		// Clears the slot only if this is the registered instance.
		if (instance == this) {
			instance = null;
		}
	}

	public AudioClip clickSound, bucksSpentAudio, bucksAddedAudio;

}
