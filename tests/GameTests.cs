/*
 * These xUnit facts run the scene built by Example.Scene. They check starting positions, movement
 * under a held key, loot effects on the player and dog, and camera focus on the spawned enemy.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void RoundStarts()
	{
		Player player = Example.Scene();
		Assert.Equal(new Vector3(-3, 1, -2), player.GetDog().transform.position);
		Input.held.Add(KeyCode.D);
		Example.Frames(2);
		Assert.Equal(new Vector3(-1, 1, 0), player.transform.position);
	}

	[Fact]
	public void LootTakesEffect()
	{
		Player player = Example.Scene();
		Dog dog = player.GetDog();
		dog.health = 50;
		// A loot left at its default type is expected to restore the dog's health from 50 to 100.
		player.AddLoot(new GameObject().AddComponent<Loot>());
		Assert.Equal(100, dog.health);
		Loot shoe = new GameObject().AddComponent<Loot>();
		shoe.type = LootType.Shoe;
		player.AddLoot(shoe);
		Assert.Equal(11, player.speed);
		Assert.Equal(11, dog.speed);
	}

	[Fact]
	public void CameraFocus()
	{
		Player player = Example.Scene();
		// This relies on the enemy sent during Start being the newest object in the static scene
		// list. Its distance of 9 equals the z of the second waypoint.
		Enemy enemy = (Enemy)GameObject.scene[^1].GetComponent("Enemy");
		Assert.Equal(9, enemy.distance);
		enemy.transform.position = Vector3.forward;
		player.gameObject.SendMessage("SetCameraFocus", enemy.transform);
		Assert.Equal(Vector3.forward, player.cameraController.transform.position);
		((Spawner)enemy.waypoints[0].GetComponent("Spawner")).SendNextEnemy(2, "");
		// Sending another enemy is expected to leave exactly one Enemy in the scene, so the
		// earlier one must be removed.
		Assert.Single(GameObject.scene, o => o.GetComponent("Enemy"));
	}
}
