/*
 * Runs a repeating visit cycle for one character. After a delay the character hops to position2
 * and the PopUp2 popup grows. On the first visit, one to three items are spawned inside the popup,
 * chosen by GameManager.Instance.SelectionNumber. While the order is open, Update fills the timer2
 * clipped sprite at a rate set by the item count and swaps face sprites as it passes thresholds.
 * The order ends either through After_Pop_Collide, which counts a success, or when the timer runs
 * out, which counts a failure. Both routes go through CharacterMoveOut1, and the flags isOk2,
 * round and OrderDone carry state between tween callbacks, Invoke calls and Update.
 */
using UnityEngine;
using DG.Tweening;

public class Character2Move2 : MonoBehaviour
{

	public Vector3 position1 = new Vector3 (-2.33f, 0f, 0f);
	/// <summary>
	/// Target of the arrival jump in CharacterMove11. Being a public serialized field, a value set
	/// in the Inspector replaces this initializer.
	/// </summary>
	public Vector3 position2 = new Vector3 (-1.33f, 0f, 0f);
	public Vector3 position3 = new Vector3 (-0.33f, 0f, 0f);
	public Vector3 position4 = new Vector3 (0.33f, 0f, 0f);
	public Vector3 position5 = new Vector3 (1.33f, 0f, 0f);
	public Vector3 position6 = new Vector3 (2.33f, 0f, 0f);

	public Vector3[] PositionArray;
	/// <summary>
	/// True only while an order is open. It is set when the popup finishes growing and cleared on a
	/// serve or a timeout. It gates both the timer in Update and After_Pop_Collide, so a late
	/// collision cannot count twice.
	/// </summary>
	bool isOk2 ;
	/// <summary>
	/// One-shot flag, so the sad face and its sound trigger once per visit. It is reset to true
	/// only in the failure branch of CharacterMoveOut1.
	/// </summary>
	bool isSad;
	/// <summary>
	/// One-shot flag for the angry face and its breath sound, reset together with isSad.
	/// </summary>
	bool isAngry;
	/// <summary>
	/// True until any PopItemsShow method runs. It decides whether an arrival rolls new items or
	/// re-enables the ones already held in Temp, Temp2 and Temp3. Only Start sets it to true, so
	/// items are rolled once.
	/// </summary>
	bool round;
	/// <summary>
	/// True means the current order has not been served. CharacterMoveOut1 reads it to decide
	/// between counting a failure and doing nothing more. Only Start sets it to true.
	/// </summary>
	bool OrderDone;
	/// <summary>
	/// Spawned item copies. PopItemsShow sets only Temp, PopItemsShow2 sets Temp and Temp2, and
	/// PopItemsShow3 sets all three. The other methods test each one before use.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2;
	public GameObject Temp3;

	// Use this for initialization
	void Start ()
	{
		isOk2 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;
		// Invoke looks the method up by its name string. Renaming CharacterMove11 would stop the
		// first arrival without any compile error.
		Invoke ("CharacterMove11", 15f);
	}

	public void CharacterMove11 ()
	{
		// DOJump moves the world position to position2 with jump height 0.125, 5 hops over 6
		// seconds, without snapping. Everything after it runs in nested OnComplete callbacks:
		// jump, then popup growth, then the order setup.
		GameObject.Find ("Character2").transform.DOJump (position2, 0.125f, 5, 6f, false).OnComplete (delegate() {

			GameObject.Find ("PopUp2").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (delegate() {

				// On later arrivals round is false, so the else branch revives the existing items
				// instead of spawning new ones.
				if (round == true)
				{

					// ItemInPopUp2 stores the item count, and Update uses it to choose the timer
					// speed. For a SelectionNumber outside 1 to 10, no branch runs: no items
					// appear and ItemInPopUp2 keeps its previous value.
					if (GameManager.Instance.SelectionNumber ==1)
					{
						// Random.Range with integers excludes the upper bound, so (1, 2) always
						// yields 1 and level 1 always gets one item.
						int ItemCount=Random.Range (1, 2);		
						GameManager.Instance.ItemInPopUp2 = ItemCount;
						if (ItemCount == 1)
						{
							PopItemsShow ();
						} else if (ItemCount == 2)
						{
							PopItemsShow2 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
					{
						// Yields 1 or 2, so levels 2 to 4 get one or two items.
						int ItemCount=Random.Range (1, 3);							
						GameManager.Instance.ItemInPopUp2 = ItemCount;
						if (ItemCount == 1)
						{
							PopItemsShow ();
						} else if (ItemCount == 2)
						{
							PopItemsShow2 ();
						}
					}else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
					{
						// Yields 1, 2 or 3.
						int ItemCount=Random.Range (1, 4);							
						GameManager.Instance.ItemInPopUp2 = ItemCount;
						if (ItemCount == 1)
						{
							PopItemsShow ();
						} else if (ItemCount == 2)
						{
							PopItemsShow2 ();
						} else if (ItemCount == 3)
						{
							PopItemsShow3 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
					{
						// Yields 2 or 3, so levels 7 and 8 never show a single item.
						int ItemCount=Random.Range (2, 4);							
						GameManager.Instance.ItemInPopUp2 = ItemCount;
						if (ItemCount == 2)
						{
							PopItemsShow2 ();
						} else if (ItemCount == 3)
						{
							PopItemsShow3 ();
						}
					}else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
					{
						// Levels 9 and 10 always get three items, without a random draw.
						GameManager.Instance.ItemInPopUp2 = 3;
						PopItemsShow3 ();
					}
					
				} else
				{
					// Unity's bool conversion treats a destroyed object as false, so items removed
					// elsewhere are skipped.
					if (Temp)
						Temp.GetComponent<BoxCollider> ().enabled = true;
					
					if (Temp2)
						Temp2.GetComponent<BoxCollider> ().enabled = true;

					if (Temp3)
						Temp3.GetComponent<BoxCollider> ().enabled = true;
				}
				// Opening the order here starts the timer in Update and allows After_Pop_Collide
				// to act. This only happens once the popup is fully shown.
				isOk2 = true;
				// Raises the character's sprites by 5. Each arrival's SortOrderUp is matched by
				// exactly one SortOrderDown in CharacterMoveOut1, because both routes there
				// require isOk2 and clear it first.
				SortOrderUp ();
			});
		});
	}

	public void CharacterMoveOut1 ()
	{

		// Zeroed at every departure, whether the order was served or timed out.
		GameManager.Instance.ItemCollideCount2 = 0;
		//For Kbab Hints
		if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
			GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowKbab1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}

		//For Fish Hints
		if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
			GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowFish1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}	
		//For Veg Hints
		if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
			GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowVeg1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}			
		//For Pizza Hints
		if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
			GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowPizza1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}			
		//For Coffee Hints
		if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
			GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowCoffee1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}	
		//For ColdDrink Hints
		if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
			GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowColddrink1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}

		// Undoes the +5 from SortOrderUp before the popup shrinks. Skipping it would make the sort
		// order climb by 5 on every visit.
		SortOrderDown ();

		// The popup shrinks to zero over 0.5 seconds before the items are touched and the
		// character leaves.
		GameObject.Find ("PopUp2").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (delegate() {

			// Items lose their colliders so they cannot be hit while hidden. CharacterMove11
			// re-enables them on the next arrival.
			if (Temp)
				Temp.GetComponent<BoxCollider> ().enabled = false;
			// Items are returned to the same 0.33 by 0.34 scale the PopItemsShow methods tween to,
			// over 0.1 seconds.
			if (Temp)
				Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate() {
				});	
			if (Temp2)
				Temp2.GetComponent<BoxCollider> ().enabled = false;
			if (Temp2)
				Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate() {
				});	
			if (Temp3)
				Temp3.GetComponent<BoxCollider> ().enabled = false;
			if (Temp3)
				Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate() {
				});	

			// Jumps to world x = 6 with 8 hops over 5 seconds.
			GameObject.Find ("Character2").transform.DOJump (new Vector3 (6f, 0f, 0f), 0.125f, 8, 5f, false).OnComplete (delegate() {
				
				// This reset writes localPosition, whereas the jump targeted a world position.
				GameObject.Find ("Character2").transform.localPosition = new Vector3 (-6f, 0f, 0f);
				// Width 0 empties the timer bar, so the next visit's Update grows it from 0 toward
				// 1.
				GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, 0, 1);

				// Still true only when the order was never served, which means the timer ran out.
				// After a serve, After_Pop_Collide has set it to false, so nothing is counted here
				// and no further arrival is scheduled by this class.
				if (OrderDone == true)
				{
					GameManager.Instance.FailCharacter += 1;
					GameManager.Instance.CounterBandy += 1;

					// Restores the face on child 2 and hides the sad and angry faces on children 3
					// and 4. This undoes the changes Update made, so the next visit starts calm.
					transform.gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					transform.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					transform.gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					isAngry = true;
					isSad = true;
					// The next arrival comes 30 seconds after the exit jump ends. Since round is
					// already false, it re-enables the same items.
					Invoke ("CharacterMove11", 30f);
				}

			});	
		});
	}


	/// <summary>
	/// Spawns one item centered in the popup. It marks round false so later arrivals reuse it.
	/// </summary>
	public void PopItemsShow ()
	{

		round = false;

		// The upper bound is left out, so level 1 picks dishes 1 and 2, levels 2 and 3 pick 1 to
		// 3, levels 4 and 5 pick 1 to 4, levels 6 and 7 pick 1 to 7, and levels 8 to 10 pick 1 to
		// 8. At any other level item1 stays 0 and "PopItem0" is looked up.
		int item1 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			item1 = Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2)
		{
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3)
		{
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4)
		{
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5)
		{
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			item1 = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			item1 = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10)
		{
			item1 = Random.Range (1, 9);
		}			

		// Copies the scene object named "PopItem" followed by the number. GameObject.Find returns
		// only active objects, so each template must be active. If none matches, Temp would be
		// null and the next lines would throw.
		Temp = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0f, 0f, 0f), Quaternion.identity);

		// The fixed name lets the copy be found again by GameObject.Find below. This works because
		// Find returns a single match and the copy carries that name.
		Temp.name = "CharacterItem2";

		// Each number maps to one tag: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink, 6
		// pizza1, 7 fish1, 8 veg1. Assigning a tag not defined in the project's tag list throws.
		if (item1 == 1)
		{
			Temp.tag = "roti1";
		} else if (item1 == 2)
		{
			Temp.tag = "kabab2";
		//For Kbab Hints
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");	
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 3)
		{
			Temp.tag = "coffee1";
		//For Coffee Hints
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 4)
		{
			Temp.tag = "burger1";
		} else if (item1 == 5)
		{
			Temp.tag = "colddrink";
		//For ColdDrink Hints
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");	
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 6)
		{
			Temp.tag = "pizza1";
			//For Pizza Hints
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");	
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 7)
		{
			Temp.tag = "fish1";
			//For Fish Hints
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");	
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 8)
		{
			Temp.tag = "veg1";
			//For Veg Hints
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");	
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		// Unity sends trigger messages only when one of the two colliders has a Rigidbody. A
		// kinematic body without gravity makes the item eligible without falling or being pushed.
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider2> ();
		// A zero-duration scale tween sets the item's base scale.
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate() {
		});

		Debug.Log (" Instantiate is  = " + Temp.name);
		// The copy is parented under this object's child at index 5, then centered there.
		GameObject.Find (Temp.name).transform.parent = transform.gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (0, 0f, 0f);


	}


	/// <summary>
	/// Spawns two different items side by side at local x -0.2 and 0.2.
	/// </summary>
	public void PopItemsShow2 ()
	{

		round = false;

		// Draws the first item exactly as PopItemsShow does.
		int item1 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			item1 = Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2)
		{
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3)
		{
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4)
		{
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5)
		{
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			item1 = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			item1 = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10)
		{
			item1 = Random.Range (1, 9);
		}			
				
		// item2 is redrawn until it differs from item1. For example, at level 2 with item1 = 3,
		// draws of 3 are rejected until 1 or 2 comes up. Each level's range holds at least two
		// values, so the loop can end.
		int item2 = 0;					
		if (GameManager.Instance.SelectionNumber == 1)
		{
			item2 = Random.Range (1, 3);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 3);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 2)
		{
			item2 = Random.Range (1, 4);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 4);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 3)
		{
			item2 = Random.Range (1, 4);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 4);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 4)
		{
			item2 = Random.Range (1, 5);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 5);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 5)
		{
			item2 = Random.Range (1, 5);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 5);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			item2 = Random.Range (1, 8);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 8);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			item2 = Random.Range (1, 9);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 9);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 10)
		{
			// At level 10 the second item comes from 1 to 6 only, while item1 can reach 8. If
			// item1 is 7 or 8, no redraw is ever needed.
			item2 = Random.Range (1, 7);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 7);	
			}	
		}			
					
		// From here on, the spawn steps repeat PopItemsShow for each of the two copies. The copies
		// get distinct names, CharacterItem2 and CharacterItem22, so each Find below locates its
		// own copy.
		Temp = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp.name = "CharacterItem2";
		if (item1 == 1)
		{
			Temp.tag = "roti1";
		} else if (item1 == 2)
		{
			Temp.tag = "kabab2";
		//For Kbab Hints
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");	
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 3)
		{
			Temp.tag = "coffee1";
		//For Coffee Hints
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 4)
		{
			Temp.tag = "burger1";
		} else if (item1 == 5)
		{
			Temp.tag = "colddrink";
		//For ColdDrink Hints
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");	
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 6)
		{
			Temp.tag = "pizza1";
			//For Pizza Hints
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");	
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 7)
		{
			Temp.tag = "fish1";
			//For Fish Hints
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");	
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 8)
		{
			Temp.tag = "veg1";
			//For Veg Hints
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");	
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider2> ();
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate() {
		});

		Debug.Log (" Instantiate is  = " + Temp.name);
		GameObject.Find (Temp.name).transform.parent = transform.gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.2f, 0f, 0f);




		// The second copy goes through the same tag, hint and physics setup as the first.
		Temp2 = Instantiate (GameObject.Find ("PopItem" + item2), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp2.name = "CharacterItem22";
		if (item2 == 1)
		{
			Temp2.tag = "roti1";
		} else if (item2 == 2)
		{
			Temp2.tag = "kabab2";
		//For Kbab Hints
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");	
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 3)
		{
			Temp2.tag = "coffee1";
		//For Coffee Hints
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;		
			}
		} else if (item2 == 4)
		{
			Temp2.tag = "burger1";
		} else if (item2 == 5)
		{
			Temp2.tag = "colddrink";
		//For ColdDrink Hints
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");	
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 6)
		{
			Temp2.tag = "pizza1";
			//For Pizza Hints
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");	
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 7)
		{
			Temp2.tag = "fish1";
			//For Fish Hints
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");	
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 8)
		{
			Temp2.tag = "veg1";
			//For Veg Hints
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");	
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider2> ();
		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate() {
		});

		Debug.Log (" Instantiate is  = " + Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = transform.gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0.2f, 0f, 0f);



		// The final scale is set directly after parenting, making both items 0.35.
		Temp.transform.localScale = new Vector3 (0.35f, 0.35f, 1f);
		Temp2.transform.localScale = new Vector3 (0.35f, 0.35f, 1f);
	}


	/// <summary>
	/// Spawns three different items at local x -0.25, 0 and 0.25, scaled to 0.28. CharacterMove11
	/// calls it only at levels 5 and up.
	/// </summary>
	public void PopItemsShow3 ()
	{

		round = false;

		int item1 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			item1 = Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2)
		{
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3)
		{
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4)
		{
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5)
		{
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			item1 = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			item1 = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10)
		{
			item1 = Random.Range (1, 9);
		}			
				
		// Same distinct-from-item1 draw as in PopItemsShow2, except level 10 uses the full 1 to 8
		// range here.
		int item2 = 0;					
		if (GameManager.Instance.SelectionNumber == 1)
		{
			item2 = Random.Range (1, 3);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 3);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 2)
		{
			item2 = Random.Range (1, 4);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 4);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 3)
		{
			item2 = Random.Range (1, 4);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 4);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 4)
		{
			item2 = Random.Range (1, 5);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 5);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 5)
		{
			item2 = Random.Range (1, 5);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 5);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			item2 = Random.Range (1, 8);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 8);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			item2 = Random.Range (1, 9);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 9);	
			}	
		} else if (GameManager.Instance.SelectionNumber == 10)
		{
			item2 = Random.Range (1, 9);
			while (item1 == item2)
			{
				item2 = Random.Range (1, 9);	
			}	
		}			
					
								
		// item3 is redrawn until it differs from both earlier items. At levels 2 and 3 the range
		// holds exactly three values, so item3 is forced to the one left. For example, item1 = 1
		// and item2 = 3 leave only 2.
		int item3 = 0;					
		if (GameManager.Instance.SelectionNumber == 1)
		{
			// Level 1 has no redraw loop, so item3 can repeat item1 or item2. CharacterMove11
			// never reaches this method at level 1.
			item3 = Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2)
		{
			item3 = Random.Range (1, 4);
			while (item3 == item1 || item3 == item2)
			{
				item3 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 3)
		{
			item3 = Random.Range (1, 4);
			while (item3 == item1 || item3 == item2)
			{
				item3 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 4)
		{
			item3 = Random.Range (1, 5);
			while (item3 == item1 || item3 == item2)
			{
				item3 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 5)
		{
			item3 = Random.Range (1, 5);
			while (item3 == item1 || item3 == item2)
			{
				item3 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			item3 = Random.Range (1, 8);
			while (item3 == item1 || item3 == item2)
			{
				item3 = Random.Range (1, 8);
			}
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			item3 = Random.Range (1, 9);
			while (item3 == item1 || item3 == item2)
			{
				item3 = Random.Range (1, 9);
			}
		} else if (GameManager.Instance.SelectionNumber == 10)
		{
			item3 = Random.Range (1, 9);
			while (item3 == item1 || item3 == item2)
			{
				item3 = Random.Range (1, 9);
			}
		}	
				
						
					
		// Each of the three copies is set up like the single item in PopItemsShow. They are named
		// CharacterItem2, CharacterItem22 and CharacterItem222, so each Find locates its own copy.
		Temp = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp.name = "CharacterItem2";
		if (item1 == 1)
		{
			Temp.tag = "roti1";
		} else if (item1 == 2)
		{
			Temp.tag = "kabab2";
		//For Kbab Hints
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");	
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 3)
		{
			Temp.tag = "coffee1";
		//For Coffee Hints
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;		
			}
		} else if (item1 == 4)
		{
			Temp.tag = "burger1";
		} else if (item1 == 5)
		{
			Temp.tag = "colddrink";
		//For ColdDrink Hints
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");	
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 6)
		{
			Temp.tag = "pizza1";
			//For Pizza Hints
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");	
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 7)
		{
			Temp.tag = "fish1";
			//For Fish Hints
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");	
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 8)
		{
			Temp.tag = "veg1";
		//For Veg Hints
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");	
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider2> ();
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate() {
		});

		Debug.Log (" Instantiate is  = " + Temp.name);
		GameObject.Find (Temp.name).transform.parent = transform.gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.25f, 0f, 0f);



		Temp2 = Instantiate (GameObject.Find ("PopItem" + item2), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp2.name = "CharacterItem22";
		if (item2 == 1)
		{
			Temp2.tag = "roti1";
		} else if (item2 == 2)
		{
			Temp2.tag = "kabab2";
		//For Kbab Hints
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");	
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 3)
		{
			Temp2.tag = "coffee1";
		//For Coffee Hints
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;		
			}
		} else if (item2 == 4)
		{
			Temp2.tag = "burger1";
		} else if (item2 == 5)
		{
			Temp2.tag = "colddrink";
		//For ColdDrink Hints
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");	
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 6)
		{
			Temp2.tag = "pizza1";
			//For Pizza Hints
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");	
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 7)
		{
			Temp2.tag = "fish1";
			//For Fish Hints
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");	
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 8)
		{
			Temp2.tag = "veg1";
			//For Veg Hints
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");	
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider2> ();
		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate() {
		});

		Debug.Log (" Instantiate is  = " + Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = transform.gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0f, 0f, 0f);




		Temp3 = Instantiate (GameObject.Find ("PopItem" + item3), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp3.name = "CharacterItem222";
		if (item3 == 1)
		{
			Temp3.tag = "roti1";
		} else if (item3 == 2)
		{
			Temp3.tag = "kabab2";
		//For Kbab Hints
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");	
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item3 == 3)
		{
			Temp3.tag = "coffee1";
		//For Coffee Hints
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item3 == 4)
		{
			Temp3.tag = "burger1";
		} else if (item3 == 5)
		{
			Temp3.tag = "colddrink";
			//For ColdDrink Hints
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");	
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item3 == 6)
		{
			Temp3.tag = "pizza1";
			//For Pizza Hints
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");	
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item3 == 7)
		{
			Temp3.tag = "fish1";
			//For Fish Hints
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");	
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item3 == 8)
		{
			Temp3.tag = "veg1";
			//For Veg Hints
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");	
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp3.AddComponent<BoxCollider> ();
		Temp3.GetComponent<BoxCollider> ().isTrigger = true;
		Temp3.AddComponent<Rigidbody> ();
		Temp3.GetComponent<Rigidbody> ().useGravity = false;
		Temp3.GetComponent<Rigidbody> ().isKinematic = true;
		Temp3.AddComponent<Pop2Collider2> ();
		Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate() {
		});

		Debug.Log (" Instantiate is  = " + Temp3.name);
		GameObject.Find (Temp3.name).transform.parent = transform.gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp3.name).transform.localPosition = new Vector3 (0.25f, 0f, 0f);


		// Three items use a smaller 0.28 scale, set after parenting so it is the final local
		// scale.
		Temp.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
		Temp2.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
		Temp3.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);

	}

	/// <summary>
	/// Counts a served order and sends the character out. The isOk2 guard makes it a no-op outside
	/// an open order, so repeated calls count only once.
	/// </summary>
	public void After_Pop_Collide ()
	{
		if (!isOk2)
		{
			return;
		}
		isOk2 = false;
		// Clearing OrderDone makes CharacterMoveOut1 skip failure counting and skip scheduling
		// another arrival.
		OrderDone = false;
		GameManager.Instance.SuccessCharacter += 1;
		GameManager.Instance.CounterBandy += 1;
		// The child at index 7 of Character2 is made visible, clickable and detached. Setting
		// parent to null keeps its world position, so it stays in place while the character jumps
		// away.
		GameObject.Find ("Character2").transform.GetChild (7).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("Character2").transform.GetChild (7).GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Character2").transform.GetChild (7).GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Character2").transform.GetChild (7).transform.parent = null;

		// Departure goes through the same Invoke path as a timeout, after a 0.01 second delay.
		Invoke ("CharacterMoveOut1", 0.01f);
	}


	/// <summary>
	/// Lifts children 0 to 5 of Character2 by 5 sorting layers while the order is open. The spawned
	/// items have their own renderers and are not shifted.
	/// </summary>
	public void SortOrderUp ()
	{
		GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder + 5;

		GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character2").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder + 5;

		GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder + 5;
	}

	/// <summary>
	/// Exact inverse of SortOrderUp. The two must stay paired, or the offsets accumulate across
	/// visits.
	/// </summary>
	public void SortOrderDown ()
	{
		GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder - 5;

		GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character2").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder - 5;

		GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder - 5;
	}


	// Update is called once per frame
	void Update ()
	{	

		// The timer and moods advance only while an order is open.
		if (isOk2 == true)
		{ 
			// Width runs from 0 at arrival to just over 1 at timeout.
			if (GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width <= 1f)
			{

				// Sad mood starts past half the bar. With one item at 0.06 per second, that takes
				// about 8.3 seconds.
				if (GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.5f && isSad == true)
				{
					isSad = false;
					transform.gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					transform.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("MaleHmm").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 2 in  Sad  Mood ");
				}

				// Angry mood starts past 0.95. With one item, that takes about 15.8 seconds. If a
				// frame jumps past both thresholds, both changes happen in that frame.
				if (GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.95f && isAngry == true)
				{
					isAngry = false;
					transform.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					transform.gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("Breath").GetComponent<AudioSource> ().Play ();

					Debug.Log (" Character 2 in  Angry  Mood ");
				}


				// Fewer items drain faster. One item fills the bar in about 16.7 seconds, two in
				// 25 seconds, and three in about 29.4 seconds. Any other ItemInPopUp2 value leaves
				// the width unchanged, so the order never times out.
				if (GameManager.Instance.ItemInPopUp2 == 1)
				{
					GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.06f * Time.deltaTime, 1);
				} else if (GameManager.Instance.ItemInPopUp2 == 2)
				{
					
					GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.04f * Time.deltaTime, 1);
				} else if (GameManager.Instance.ItemInPopUp2 == 3)
				{
					
					GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.034f * Time.deltaTime, 1);
				}
			
			} else
			{
			
				// Timeout closes the order before the Invoke delay, so this branch and
				// After_Pop_Collide cannot both fire. OrderDone stays true, and CharacterMoveOut1
				// counts a failure.
				isOk2 = false;
				Invoke ("CharacterMoveOut1", 0.01f);
				
			}
		}
	}
}
