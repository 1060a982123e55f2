using UnityEngine;

// Plays the engine's part: the first scene is loaded twice.
for (int load = 1; load <= 2; load++) {
	var copy = new GameObject().AddComponent<GlobalGameObject>();
	System.Console.WriteLine($"load {load}: destroyed {copy.destroyed}, kept across loads {copy.gameObject.keptAcrossLoads}");
}
