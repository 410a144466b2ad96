/*
 * Stores a dog's health, speed and target, each set through a plain setter. Heal resets health to
 * 100 and SetHealthBar only logs it. SetPlayer must run before SetTargetToPlayer.
 */
using UnityEngine;

public class Dog : MonoBehaviour {

	public float health = 100;
	public float speed;
	public Transform target;
	private Player player;
	private bool bCanMove;
	
	public void SetPlayer(Player val)
	{
		player = val;
	}
	
	public void SetTargetToPlayer()
	{
		target = player.transform;
	}
	
	public void SetSpeed(float val)
	{
		speed = val;
	}
	
	public void SetCanMove()
	{
		bCanMove = true;
	}
	
	public void Heal()
	{
		health = 100;
	}
	
	public void SetHealthBar()
	{
		Debug.Log("Dog health: "+health);
	}
}
