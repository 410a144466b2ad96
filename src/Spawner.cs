/*
 * Spawns enemies that follow a fixed waypoint path, only while SetGameActive(true) is in effect.
 * Start sums the path length once. Each spawn faces the first waypoint and gets a random texture,
 * the speed, the waypoints, the number and that total distance.
 */
using UnityEngine;

public class Spawner : MonoBehaviour {

	public Transform[] waypoints;
	public int textureCount;
	private Transform thisTransform;
	private float dist;
	private bool bGameActive;
	
	void Start () {
		thisTransform = transform;
		// Adds consecutive segment lengths: three waypoints give two segments, and fewer than two
		// leave the distance at 0.
		for(int i = 0;i<waypoints.Length-1;i++)
		{
			dist+=Vector3.Distance(waypoints[i].position, waypoints[i+1].position);
		}
	}
	
	public void SendNextEnemy(float speed, string number)
	{
		if(bGameActive)
		{
			GameObject enemyObj = Instantiate(Resources.Load("Enemy"),thisTransform.position, Quaternion.LookRotation(waypoints[0].position-thisTransform.position)) as GameObject;
			// Integer Random.Range excludes the maximum, so textureCount 3 picks Texture1 to
			// Texture3.
			int i = Random.Range(1,textureCount+1);
			string tex = "Texture"+i;
			Enemy enemy = (Enemy)enemyObj.GetComponent("Enemy");
			if(enemy)
			{
				enemy.SetTexture((Texture)Resources.Load(tex));
				enemy.SetSpeed(speed);
				enemy.SetWaypoints(waypoints);
				enemy.SetNumber(number);
				enemy.SetDistance(dist);
			}
		}
	}
	
	public void SetGameActive(bool active)
	{
		bGameActive=active;
	}
}
