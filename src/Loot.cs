/*
 * Holds a loot item's type and a number string, returned by GetNumber.
 */
using UnityEngine;

public class Loot : MonoBehaviour {

	public LootType type;
	public string number;
	
	public string GetNumber()
	{
		return number;
	}
}
