/*
 * Builds a small test scene and drives it by hand, standing in for the engine loop. Scene wires a
 * player, camera, spawner and game controller together, then broadcasts Start once. Frames
 * broadcasts Update to every object in the scene. Scene therefore has to run before Frames. Main
 * holds W for ten frames and logs where the player and dog end up.
 */
using UnityEngine;

public static class Example
{
	public static Player Scene()
	{
		// The scene list is static and shared by every call. Without clearing it, objects from an
		// earlier run would still receive the broadcasts.
		GameObject.scene.Clear();
		Player player = new GameObject().AddComponent<Player>();
		player.gameObject.AddComponent<CharacterController>();
		player.human = player.transform;
		player.cameraController = new GameObject().AddComponent<CameraController>();
		Spawner spawner = new GameObject().AddComponent<Spawner>();
		Transform end = new GameObject().transform;
		end.position = new Vector3(0, 0, 9);
		// The first waypoint is the spawner itself at the origin and the second is 9 units forward
		// along z.
		spawner.waypoints = [spawner.transform, end];
		spawner.textureCount = 3;
		GameController game = new GameObject().AddComponent<GameController>();
		game.player = player;
		game.spawner = spawner;
		GameObject.Broadcast("Start");
		return player;
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++) GameObject.Broadcast("Update");
	}

	public static void Main()
	{
		Player player = Scene();
		Input.held.Add(KeyCode.W);
		Frames(10);
		Debug.Log(player.transform.position);
		Debug.Log(player.GetDog().transform.position);
	}
}
