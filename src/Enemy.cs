/*
 * Holds an enemy's texture, speed, waypoints, number string and distance. Each is set by its own
 * setter without checks, and SetWaypoints keeps the caller's array itself.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {

	public Texture texture;
	public float speed;
	public Transform[] waypoints;
	public string number;
	public float distance;
	
	public void SetTexture(Texture val)
	{
		texture = val;
	}
	
	public void SetSpeed(float val)
	{
		speed = val;
	}
	
	public void SetWaypoints(Transform[] val)
	{
		waypoints = val;
	}
	
	public void SetNumber(string val)
	{
		number = val;
	}
	
	public void SetDistance(float val)
	{
		distance = val;
	}
}
