/*
 * Drives the player character. Each frame it reads WASD or arrow keys to move a
 * CharacterController and switches the human model between idle and walk animations. It also
 * spawns and steers a companion Dog and applies collected loot. SetControlsActive with a
 * GameController stores the controller and creates the dog, and the later calls rely on both.
 */
using UnityEngine;

public class Player : MonoBehaviour {

	public float speed = 1.0f;
	public Transform human;
	private Transform thisTransform;
	private Dog dog;
	private CharacterController controller;
	/// <summary>
	/// True while walk is faded in, so Update starts or stops it only when the state changes.
	/// </summary>
	private bool bWalking;
	private bool bControlsActive;
	private GameController gameController;
	public CameraController cameraController;
	
	void Start () {
		thisTransform = transform;
		controller = (CharacterController)thisTransform.GetComponent("CharacterController");
		// Walk is on a higher layer than idle, so it overrides idle while it has weight, and idle
		// keeps looping underneath.
		human.animation["idle"].layer = 0;
		human.animation["idle"].wrapMode = WrapMode.Loop;
		human.animation["walk"].layer = 1;
		human.animation["walk"].wrapMode = WrapMode.Loop;
		human.animation["walk"].speed = speed;
		human.animation.Play("idle");
	}
	
	void SpawnDog(){
		// The dog appears two units along world -Z from the player and takes the player's
		// rotation.
		GameObject dogObj = Instantiate(Resources.Load("Dog"),thisTransform.position-(Vector3.forward*2),thisTransform.rotation) as GameObject;
		dog = (Dog)dogObj.GetComponent("Dog");
		if(dog)
		{
			dog.SetPlayer(this);
			dog.SetTargetToPlayer();
			dog.SetSpeed(speed);
			dog.SetCanMove();
		}
	}
	
	void Update () {
		if(bControlsActive)
		{
			// Keys are checked in order, so the later of two opposite keys wins: holding W and S
			// gives -speed*deltaTime on z.
			Vector3 newMoveVal = Vector3.zero;
			if(Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow))
			{
				newMoveVal.z = speed*Time.deltaTime;
			}
			if(Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
			{
				newMoveVal.z = -speed*Time.deltaTime;
			}
			if(Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow))
			{
				newMoveVal.x = speed*Time.deltaTime;
			}
			if(Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow))
			{
				newMoveVal.x = -speed*Time.deltaTime;
			}
			if(newMoveVal!=Vector3.zero)
			{
				// Heading changes only while moving, so the human keeps its last facing when idle.
				human.rotation = Quaternion.LookRotation(-newMoveVal);
				if(!bWalking)
				{
					bWalking = true;
					human.animation.CrossFade("walk");
				}
			}
			else
			{
				if(bWalking)
				{
					bWalking = false;
					// Fading walk to zero weight over 0.1 seconds lets the idle layer show again.
					human.animation.Blend("walk", 0.0f, 0.1f);
				}
			}
			controller.Move(newMoveVal);
		}
	}
	
	public void AddLoot(Loot loot)
	{
		switch(loot.type)
		{
			case LootType.PhoneNumber:
				ShowNumberGUI(loot.GetNumber());
				break;
			case LootType.Biscuit:
				dog.Heal();
				break;
			case LootType.Shoe:
				AddToSpeed(1.0f);
				break;
		}
		// The loot is destroyed and the dog retargeted to the player for every type.
		Destroy(loot.gameObject);
		dog.SetTargetToPlayer();
	}
	
	void ShowNumberGUI(string num)
	{
		gameController.ShowPhoneNumber(num);
	}
	
	void AddToSpeed(float val)
	{
		// The cap is checked before adding: from 15, one shoe gives 16 and later shoes do nothing.
		// Starting at 10, six shoes reach the cap.
		if(speed<16)
		{
			speed+=val;
			dog.SetSpeed(speed);
		}
	}
	
	void SetSpeed(float val)
	{
		speed = val;
		dog.SetSpeed(speed);
	}
	
	public void EndGame()
	{
		bControlsActive = false;
		gameController.EndGame();
	}
	
	public Dog GetDog()
	{
		return dog;
	}
	
	public void SetDogHealthBar()
	{
		dog.SetHealthBar();
	}
	
	public CharacterController GetController()
	{
		return controller;
	}
	
	void SetControlsActive(GameController gc)
	{
		bControlsActive = true;
		gameController = gc;
		ResetPlayer();
		// SpawnDog must come before SetSpeed, which passes speed to the dog. Speed then starts at
		// 10 whatever the inspector value was.
		SpawnDog();
		SetSpeed(10);
	}
	
	void SetControlsActive(bool val)
	{
		bControlsActive = val;
		// Pausing player input also pauses or resumes the enemies through the game controller.
		gameController.SetEnemiesCanMove(val);
	}
	
	void ResetPlayer()
	{
		thisTransform.position = new Vector3(-3,1,0);
		thisTransform.rotation = Quaternion.identity;
	}
	
	void SetCameraFocus(Transform target)
	{
		cameraController.PopToEnemy(target);
		// Focusing the camera on an enemy freezes player and enemies until controls are
		// reactivated.
		SetControlsActive(false);
	}
	
}
