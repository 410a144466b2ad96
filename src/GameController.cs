/*
 * Starting a round passes this controller to the player's components through SetControlsActive,
 * activates the spawner and sends a first enemy. EndGame stops enemies through the spawner.
 */
using UnityEngine;

public class GameController : MonoBehaviour {

	public Player player;
	public Spawner spawner;
	
	void Start () {
		player.gameObject.SendMessage("SetControlsActive", this);
		spawner.SetGameActive(true);
		// Range excludes its maximum, so the suffix runs from 1000 to 9999 and always has four
		// digits, for example 555-4821.
		spawner.SendNextEnemy(2, "555-"+Random.Range(1000,10000));
	}
	
	public void ShowPhoneNumber(string num)
	{
		Debug.Log(num);
	}
	
	public void SetEnemiesCanMove(bool val)
	{
		spawner.SetGameActive(val);
	}
	
	public void EndGame()
	{
		SetEnemiesCanMove(false);
		Debug.Log("Game over");
	}
}
