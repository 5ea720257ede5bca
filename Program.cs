// The start: does the engine's part, building the level "game" and running a frame for each typed line.
using System;
using System.Linq;
using UnityEngine;
using static UnityEngine.Object;

public static class Program {
	public static void Game() {
		// The bale template. Destroy takes it out of the scene list at once, so it gets no
		// messages or collisions and is never printed as a bale. Resources still keeps it under
		// "HayBlock", where it can be loaded and copied.
		var hay = new GameObject { tag = "HAY" };
		Destroy(hay);
		hay.AddComponent<Collider>();
		hay.AddComponent<BlockMovement>();
		hay.AddComponent<BaleRotation>().rotSpeed = 90;
		Resources.assets["HayBlock"] = hay;
		var player = new GameObject();
		player.AddComponent<Collider>();
		player.AddComponent<PlayerCollision>();
		var movement = player.AddComponent<PlayerMovement>();
		movement.moveSpeed = 5;
		movement.lockXLeft = -3;
		movement.lockXRight = 3;
		var spawner = new GameObject().AddComponent<HaySpawner>();
		spawner.transform.position = new(0, 0, 30);
		spawner.minSpawnTime = 1;
		spawner.maxSpawnTime = 3;
		var end = new GameObject().AddComponent<DestroyHay>();
		end.transform.position = new(0, 0, -5);
		end.gameObject.AddComponent<Collider>();
		var road = new GameObject().AddComponent<ScrollTexture>();
		road.uvAnimRate = new(0, 0.5f);
		road.gameObject.AddComponent<Renderer>();
		var show = new GameObject().AddComponent<ShowBatman>();
		show.batman = new GameObject().AddComponent<GUITexture>();
		show.tryAgain = new GameObject().AddComponent<GUITexture>();
	}

	public static void Main() {
		// Registered so that LoadLevel("game") can rebuild the level, by calling Game again after
		// the scene is cleared.
		Application.levels["game"] = Game;
		Game();
		for (string line; (line = Console.ReadLine()) != null;) {
			// Each line is one 0.1-second frame. Its words name the held keys, ignoring case, so
			// "a d" holds A and D and an empty line holds none. An unknown name makes Enum.Parse
			// throw.
			Application.Frame(0.1f, line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(key => Enum.Parse<KeyCode>(key, true)).ToArray());
			// Each live bale prints as z:x-rotation, for example 29:-9.
			var hay = Application.scene.Where(o => o.tag == "HAY").Select(o => $"{o.transform.position.z}:{o.transform.rotation.eulerAngles.x}");
			var show = FindObjectOfType<ShowBatman>();
			Console.WriteLine($"x={PlayerMovement.Instance.transform.position.x} running={PlayerMovement.Instance.Running} hay={string.Join(",", hay)} road={FindObjectOfType<ScrollTexture>().renderer.material.offset.y:0.###} messages={show.batman.enabled && show.tryAgain.enabled}");
		}
	}
}
