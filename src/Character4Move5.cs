/*
 * Runs one customer's visit in a timed serving game: the character jumps in, shows an order of one
 * to three food items, waits on a filling timer bar, and then jumps out. Start schedules the first
 * arrival. CharacterMove11 brings the character in, opens the popup and either spawns a fresh
 * order through PopItemsShow, PopItemsShow2 or PopItemsShow3, or re-arms the items kept from an
 * earlier visit. While isOk5 is set, Update widens the timer bar and changes the character's face
 * as it fills. The visit ends in CharacterMoveOut1, reached either from After_Pop_Collide when the
 * order is served or from Update when the bar passes full. Visit state lives in the flags below
 * and in the counters on the shared GameManager.Instance.
 */
using System;
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Expects a child at index 5 to hold the order items and children 2 to 4 to be the face sprites,
/// shown one at a time by setting their alpha to 1 or 0. It also expects scene objects named
/// "Character5", "PopUp5" and "timer5", and the "PopItem" and "Arrow" objects, to be findable by
/// name.
/// </summary>
public class Character4Move5 : MonoBehaviour
{
	public Vector3 position1 = new Vector3(-2.33f, 0f, 0f);

	public Vector3 position2 = new Vector3(-1.33f, 0f, 0f);

	public Vector3 position3 = new Vector3(-0.33f, 0f, 0f);

	public Vector3 position4 = new Vector3(0.33f, 0f, 0f);

	/// <summary>
	/// The point the character jumps to when it arrives in CharacterMove11.
	/// </summary>
	public Vector3 position5 = new Vector3(1.33f, 0f, 0f);

	public Vector3 position6 = new Vector3(2.33f, 0f, 0f);

	public Vector3[] PositionArray = new Vector3[6];

	/// <summary>
	/// True only while an order is open and its timer is running. After_Pop_Collide and Update each
	/// check it and clear it before they start the exit, so each visit leaves through exactly one
	/// of the two paths.
	/// </summary>
	private bool isOk5;

	/// <summary>
	/// One-shot latch: true means the sad face has not yet been shown on this visit.
	/// CharacterMoveOut1 sets it back to true only on the unserved path.
	/// </summary>
	private bool isSad;

	/// <summary>
	/// One-shot latch for the angry face, reset together with isSad.
	/// </summary>
	private bool isAngry;

	/// <summary>
	/// True until the first order is built. PopItemsShow, PopItemsShow2 and PopItemsShow3 each
	/// clear it, and later arrivals then re-enable the colliders on the Temp items instead of
	/// spawning new ones.
	/// </summary>
	private bool round;

	/// <summary>
	/// Stays true until After_Pop_Collide clears it. CharacterMoveOut1 reads it after the exit
	/// jump: when it is true, the visit counts as a failure and another arrival is scheduled.
	/// </summary>
	private bool OrderDone;

	/// <summary>
	/// Temp, Temp2 and Temp3 hold the spawned item clones for the left, middle and right slots.
	/// They persist across visits, so a visit that does not rebuild the order shows the same items
	/// again.
	/// </summary>
	public GameObject Temp;

	public GameObject Temp2;

	public GameObject Temp3;

	/// <summary>
	/// Sets the flags for a first visit and schedules the first arrival.
	/// </summary>
	void Start()
	{
		isOk5 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;

		// The first arrival starts 60 seconds after the component starts.
		Invoke("CharacterMove11", 60);
	}

	/// <summary>
	/// Arrival sequence, built from chained tween callbacks: the jump finishes, then the popup
	/// scales up, then the order is prepared and the timer is armed. Each step starts only from the
	/// previous tween's OnComplete.
	/// </summary>
	public void CharacterMove11()
	{
		// DOJump arguments: the target, a jump height of 0.125, 5 hops and a duration of 6
		// seconds.
		GameObject.Find ("Character5").transform.DOJump (position5, 0.125f, 5, 6f, false).OnComplete (delegate {
			
			// Grows the popup to full size over half a second. Only after that does the order
			// logic run.
			GameObject.Find ("PopUp5").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (delegate {
				
				// Builds a fresh order on the first visit. The branches cover SelectionNumber
				// values 1 to 10, and for any other value no item is spawned.
				if(round)
				{
					if (GameManager.Instance.SelectionNumber == 1) {

						// The int form of UnityEngine.Random.Range excludes its upper bound, so
						// Range(1, 2) always returns 1 and a level 1 order always has a single
						// item. ItemInPopUp5 also sets the timer speed in Update.
						int ItemCount = UnityEngine.Random.Range (1, 2); 

						GameManager.Instance.ItemInPopUp5 = ItemCount;

						if (ItemCount == 1) {
							PopItemsShow () ;

						} else if (ItemCount == 2) {

							PopItemsShow2 ();

						}
					} else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) {

						// For levels 2 to 4, Range(1, 3) gives 1 or 2 items.
						int ItemCount = UnityEngine.Random.Range (1, 3); 

						GameManager.Instance.ItemInPopUp5 = ItemCount;

						if (ItemCount == 1) {
							PopItemsShow ();

						} else if (ItemCount == 2) {

							PopItemsShow2 ();

						}

					} else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6) {

						// For levels 5 and 6, Range(1, 4) gives 1, 2 or 3 items.
						int ItemCount = UnityEngine.Random.Range (1, 4); 

						GameManager.Instance.ItemInPopUp5 = ItemCount;

						if (ItemCount == 1) {
							PopItemsShow ();

						} else if (ItemCount == 2) {

							PopItemsShow2 ();

						} else if (ItemCount == 3) {

							PopItemsShow3 ();

						}

					} else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8) {

						// For levels 7 and 8, Range(2, 4) gives 2 or 3 items, never a single one.
						int ItemCount = UnityEngine.Random.Range (2, 4); 

						GameManager.Instance.ItemInPopUp5 = ItemCount;

						if (ItemCount == 2) {

							PopItemsShow2 ();

						} else if (ItemCount == 3) {

							PopItemsShow3 ();

						}
					} 
					else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10) {

						// Levels 9 and 10 always get three items.
						GameManager.Instance.ItemInPopUp5 = 3;
						PopItemsShow3 ();

					} 
					
				}

				else
				{

					// On a later visit the existing items are made clickable again.
					// CharacterMoveOut1 disabled their colliders on the way out, and the null
					// checks skip slots that were never filled.
					if (Temp)
					Temp.GetComponent<BoxCollider> ().enabled = true;

					if (Temp2)
					Temp2.GetComponent<BoxCollider> ().enabled = true;

					if (Temp3)
					Temp3.GetComponent<BoxCollider> ().enabled = true;
					
				}
				 
				// Opens the order. From here on Update advances the timer, and After_Pop_Collide
				// will accept a serve.
				isOk5 = true;
				// Lifts the character's sprites by 5 sorting layers while the order is open.
				// CharacterMoveOut1 undoes this with SortOrderDown, so the net change per visit is
				// zero.
				SortOrderUp();

			});
		});
	}

	/// <summary>
	/// Exit sequence, used on both the served path and the timed-out path. It hides the hints,
	/// closes the popup, jumps the character off screen, and only then decides from OrderDone
	/// whether the visit was a failure.
	/// </summary>
	public void CharacterMoveOut1()
	{
		// Clears the serve progress counter that GameManager keeps for this character.
		GameManager.Instance.ItemCollideCount5 = 0;

		// Each hint arrow is stopped and made fully transparent only while its PlayerPrefs key is
		// still 0. The PopItemsShow methods use the same condition to turn the arrows on.
		if (PlayerPrefs.GetInt ("ArrowKbab4") == 0) {
			GameObject.Find ("ArrowKbab4").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowKbab4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}


		if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0) {
			GameObject.Find ("ArrowCoffee4").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowCoffee4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}


		if (PlayerPrefs.GetInt ("ArrowFish4") == 0) {
			GameObject.Find ("ArrowFish4").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowFish4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}


		if (PlayerPrefs.GetInt ("ArrowVeg4") == 0) {
			GameObject.Find ("ArrowVeg4").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowVeg4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}

		if (PlayerPrefs.GetInt ("ArrowPizza4") == 0) {
			GameObject.Find ("ArrowPizza4").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowPizza4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}


		if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0) {
			GameObject.Find ("ArrowColddrink4").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowColddrink4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}


		// Must pair with the SortOrderUp call from the arrival. An extra or missing call would
		// leave the sprites permanently shifted by 5 sorting layers.
		SortOrderDown ();

		// Shrinks the popup to zero over half a second, and only then disables the items and
		// starts the exit jump.
		GameObject.Find ("PopUp5").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (delegate {

			if (Temp) 
			{
				// Disabling the collider keeps the items from being served while hidden. The next
				// visit's reuse branch in CharacterMove11 turns it back on.
				Temp.GetComponent<BoxCollider> ().enabled = false;
				Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate {
				});
			}
			if (Temp2) 
			{
				Temp2.GetComponent<BoxCollider> ().enabled = false;
				Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate {
				});
			}
			if (Temp3) 
			{
				Temp3.GetComponent<BoxCollider> ().enabled = false;
				Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate {
				});
			}




		

			// Exit jump to x = 6 with 8 hops over 5 seconds.
			GameObject.Find ("Character5").transform.DOJump (new Vector3 (6, 0, 0), 0.125f, 8, 5f, false).OnComplete (delegate {
				// Parks the character at x = -6, off screen on the other side, ready for the next
				// arrival jump toward position5.
				GameObject.Find ("Character5").transform.localPosition = new Vector3 (-6f, 0, 0);
				// Resets the timer bar to zero width. Update reads this width, and a width at or
				// above 1 left in place would end the next visit at once.
				GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, 0, 1);

				// True here means the order was not served, because the timer ran out.
				if (OrderDone) {
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					// Restores the neutral face (child 2) and hides the sad and angry faces, then
					// re-arms both one-shot latches for the next visit.
					gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					isAngry = true;
					isSad = true;

					// The character returns 75 seconds after a failed visit. On the served path
					// this class schedules no further arrival.
					Invoke("CharacterMove11",75);
				}
			});
		});
	}

	/// <summary>
	/// Builds a one-item order: picks an item number from a range that depends on the level, clones
	/// the matching scene object, tags it, makes it a trigger target, and places it at the centre
	/// of child 5.
	/// </summary>
	public void PopItemsShow()
	{


		// Cleared first so that later arrivals reuse this item rather than rolling a new order.
		round = false;
	
		// The number picked here selects the prefab "PopItem" + item1 and the tag that
		// Pop4Collider5 matches against. The ranges widen with the level: levels 1 to 5 use items
		// 1 to 4 at most, 6 and 7 use items 1 to 7, and 8 to 10 use items 1 to 8.
		int item1 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {


			item1 = UnityEngine.Random.Range (1, 3);


		} else if (GameManager.Instance.SelectionNumber == 2) {
			item1 = UnityEngine.Random.Range (1, 4);

		} else if (GameManager.Instance.SelectionNumber == 3) {

			item1 = UnityEngine.Random.Range (1, 4);

		} else if (GameManager.Instance.SelectionNumber == 4) {

			item1 = UnityEngine.Random.Range (1, 5);

		} else if (GameManager.Instance.SelectionNumber == 5) {

			item1 = UnityEngine.Random.Range (1, 5);

		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item1 = UnityEngine.Random.Range (1,8);

		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item1 = UnityEngine.Random.Range (1, 9);

		} else if (GameManager.Instance.SelectionNumber == 10) {

			item1 = UnityEngine.Random.Range (1, 9);

		}

		 

			// Clones the scene object named "PopItem" plus the item number. The clone is created
			// at the world origin with no rotation and is moved into place further down.
			Temp = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0, 0, 0), Quaternion.identity);
			Temp.name = "CharacterItem5";

		// The tag names the item kind for each number from 1 to 8. Only items 2, 3, 5, 6, 7 and 8
		// have a hint arrow.
		if (item1 == 1)
		{
			Temp.tag = "roti1";
		}
		else if (item1 == 2)
		{
			Temp.tag = "kabab2";

			// Starts the hint arrow for this item while its PlayerPrefs key is still 0.
			if (PlayerPrefs.GetInt ("ArrowKbab4") == 0)
			{
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().Play("ArrowKbab4");
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 3)
		{
			Temp.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0)
			{
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().Play("ArrowCoffee4");
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 4)
		{
			Temp.tag = "burger1";
		}
		else if (item1 == 5)
		{
			Temp.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0)
			{
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().Play("ArrowColddrink4");
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 6)
		{
			Temp.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza4") == 0)
			{
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().Play("ArrowPizza4");
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 7)
		{
			Temp.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish4") == 0)
			{
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().Play("ArrowFish4");
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 8)
		{
			Temp.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg4") == 0)
			{
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().Play("ArrowVeg4");
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().enabled = true;

			}

		}
			
		// A trigger BoxCollider plus a kinematic Rigidbody without gravity lets the item raise
		// trigger events without being moved by physics.
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		// Pop4Collider5 handles the item's trigger contacts.
		Temp.AddComponent<Pop4Collider5> ();
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + Temp.name);

		// Looks the clone up again by its name and attaches it under child 5. If more than one
		// active object has this name, GameObject.Find may return a different one.
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (0, 0, 0);
	}

	/// <summary>
	/// Picks two different items. item2 goes on the left at -0.2 and item1 on the right at +0.2,
	/// both scaled to 0.35.
	/// </summary>
	public void PopItemsShow2()
	{
		// Builds a two-item order. The second pick is re-rolled until it differs from the first,
		// so the pair is always two different kinds.
		round = false;

		// item2 is drawn first, over the same per-level ranges as in PopItemsShow.
		int item2 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {


			item2 = UnityEngine.Random.Range (1, 3);


		} else if (GameManager.Instance.SelectionNumber == 2) {
			item2 = UnityEngine.Random.Range (1, 4);

		} else if (GameManager.Instance.SelectionNumber == 3) {

			item2 = UnityEngine.Random.Range (1, 4);

		} else if (GameManager.Instance.SelectionNumber == 4) {

			item2 = UnityEngine.Random.Range (1, 5);

		} else if (GameManager.Instance.SelectionNumber == 5) {

			item2 = UnityEngine.Random.Range (1, 5);

		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item2 = UnityEngine.Random.Range (1,8);

		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item2 = UnityEngine.Random.Range (1, 9);

		} else if (GameManager.Instance.SelectionNumber == 10) {

			item2 = UnityEngine.Random.Range (1, 9);

		}


		int item1 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {


			item1 = UnityEngine.Random.Range (1, 3);

			// Rejection loop: it keeps drawing until item1 differs from item2. Every range here
			// holds at least two values, so it ends. At level 1 the range holds only 1 and 2, so
			// the pair is always {1, 2} in a random order.
			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 3);

			}

		} else if (GameManager.Instance.SelectionNumber == 2) {
			item1 = UnityEngine.Random.Range (1, 4);

			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 4);

			}

		} else if (GameManager.Instance.SelectionNumber == 3) {

			item1 = UnityEngine.Random.Range (1, 4);

			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 4);

			}

		} else if (GameManager.Instance.SelectionNumber == 4) {

			item1 = UnityEngine.Random.Range (1, 5);

			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 5);

			}

		} else if (GameManager.Instance.SelectionNumber == 5) {

			item1 = UnityEngine.Random.Range (1, 5);

			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 5);

			}

		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item1 = UnityEngine.Random.Range (1,8);

			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 8);

			}
		} 
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item1 = UnityEngine.Random.Range (1, 9);

			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 9);

			}

		} 
		else if (GameManager.Instance.SelectionNumber == 10) {

			item1 = UnityEngine.Random.Range (1, 9);

			while (item2 == item1) {


				item1 = UnityEngine.Random.Range (1, 9);

			}

		}
		 

		// item2 becomes Temp, named "CharacterItem5", and item1 becomes Temp2, named
		// "CharacterItem55". The distinct names keep the Find-by-name parenting from picking up
		// the wrong clone.
		Temp = Instantiate (GameObject.Find ("PopItem" + item2), new Vector3 (0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem5";

		if (item2 == 1)
		{
			Temp.tag = "roti1";
		}
		else if (item2 == 2)
		{
			Temp.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab4") == 0)
			{
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().Play("ArrowKbab4");
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 3)
		{
			Temp.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0)
			{
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().Play("ArrowCoffee4");
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 4)
		{
			Temp.tag = "burger1";
		}
		else if (item2 == 5)
		{
			Temp.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0)
			{
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().Play("ArrowColddrink4");
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 6)
		{
			Temp.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza4") == 0)
			{
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().Play("ArrowPizza4");
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 7)
		{
			Temp.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish4") == 0)
			{
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().Play("ArrowFish4");
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 8)
		{
			Temp.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg4") == 0)
			{
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().Play("ArrowVeg4");
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().enabled = true;

			}

		}

		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop4Collider5> ();
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + Temp.name);

		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.2f, 0, 0);

 

		// The second slot repeats the same tag, hint arrow and physics setup for item1.
		Temp2 = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0, 0, 0), Quaternion.identity);
		Temp2.name = "CharacterItem55";

		if (item1 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if (item1 == 2)
		{
			Temp2.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab4") == 0)
			{
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().Play("ArrowKbab4");
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 3)
		{
			Temp2.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0)
			{
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().Play("ArrowCoffee4");
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 4)
		{
			Temp2.tag = "burger1";
		}
		else if (item1 == 5)
		{
			Temp2.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0)
			{
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().Play("ArrowColddrink4");
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 6)
		{
			Temp2.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza4") == 0)
			{
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().Play("ArrowPizza4");
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 7)
		{
			Temp2.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish4") == 0)
			{
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().Play("ArrowFish4");
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 8)
		{
			Temp2.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg4") == 0)
			{
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().Play("ArrowVeg4");
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().enabled = true;

			}

		}

		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop4Collider5> ();
		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + Temp2.name);

		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0.2f, 0, 0);

		// The fixed 0.35 scale is assigned directly, after the zero-length DOScale tweens were
		// started.
		Temp.transform.localScale = new Vector3 (0.35f, 0.35f, 1);
		Temp2.transform.localScale = new Vector3 (0.35f, 0.35f, 1);
	}

	/// <summary>
	/// Builds a three-item order, drawing item3, then item2 different from item3, then item1
	/// different from both. CharacterMove11 calls this only for levels 5 to 10.
	/// </summary>
	public void PopItemsShow3()
	{
		round = false;

		// item3 is drawn first and fills the left slot.
		int item3 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {


			item3 = UnityEngine.Random.Range (1, 3);


		} else if (GameManager.Instance.SelectionNumber == 2) {
			item3 = UnityEngine.Random.Range (1, 4);

		} else if (GameManager.Instance.SelectionNumber == 3) {

			item3 = UnityEngine.Random.Range (1, 4);

		} else if (GameManager.Instance.SelectionNumber == 4) {

			item3 = UnityEngine.Random.Range (1, 5);

		} else if (GameManager.Instance.SelectionNumber == 5) {

			item3 = UnityEngine.Random.Range (1, 5);

		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item3 = UnityEngine.Random.Range (1,8);

		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item3 = UnityEngine.Random.Range (1, 9);

		} else if (GameManager.Instance.SelectionNumber == 10) {

			item3 = UnityEngine.Random.Range (1, 9);

		}


		int item2 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {


			item2 = UnityEngine.Random.Range (1, 3);

			// Re-rolls until item2 differs from item3. This always ends, because every range holds
			// at least two values.
			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 3);

			}

		} else if (GameManager.Instance.SelectionNumber == 2) {
			item2 = UnityEngine.Random.Range (1, 4);

			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 4);

			}

		} else if (GameManager.Instance.SelectionNumber == 3) {

			item2 = UnityEngine.Random.Range (1, 4);

			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 4);

			}

		} else if (GameManager.Instance.SelectionNumber == 4) {

			item2 = UnityEngine.Random.Range (1, 5);

			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 5);

			}

		} else if (GameManager.Instance.SelectionNumber == 5) {

			item2 = UnityEngine.Random.Range (1, 5);

			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 5);

			}

		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item2 = UnityEngine.Random.Range (1,8);

			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 8);

			}
		} 
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item2 = UnityEngine.Random.Range (1, 9);

			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 9);

			}

		} 
		else if (GameManager.Instance.SelectionNumber == 10) {

			item2 = UnityEngine.Random.Range (1, 9);

			while (item3 == item2) {


				item2 = UnityEngine.Random.Range (1, 9);

			}

		}


		int item1 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {


			// The level 1 branch has no distinct-check and only two values. CharacterMove11 never
			// reaches this method at level 1.
			item1 = UnityEngine.Random.Range (1, 3);


		} else if (GameManager.Instance.SelectionNumber == 2) {
			item1 = UnityEngine.Random.Range (1, 4);
			// Re-rolls until item1 differs from both earlier picks. At levels 2 and 3 the range
			// holds 1 to 3, so item1 ends up as the one value left over. For example, item3 = 2
			// and item2 = 3 leave item1 = 1.
			while (item1 == item3 || item1 == item2) {

				item1 = UnityEngine.Random.Range (1, 4);
			}

		} else if (GameManager.Instance.SelectionNumber == 3) {

			item1 = UnityEngine.Random.Range (1, 4);

			while (item1 == item3 || item1 == item2) {

				item1 = UnityEngine.Random.Range (1, 4);
			}

		} else if (GameManager.Instance.SelectionNumber == 4) {

			item1 = UnityEngine.Random.Range (1, 5);

			while (item1 == item3 || item1 == item2) {

				item1 = UnityEngine.Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {

			item1 = UnityEngine.Random.Range (1, 5);

			while (item1 == item3 || item1 == item2) {

				item1 = UnityEngine.Random.Range (1, 5);
			}

		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item1 = UnityEngine.Random.Range (1,8);

			while (item1 == item3 || item1 == item2) {

				item1 = UnityEngine.Random.Range (1, 8);
			}
		} 
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item1 = UnityEngine.Random.Range (1, 9);

			while (item1 == item3 || item1 == item2) {

				item1 = UnityEngine.Random.Range (1, 9);
			}

		} 
		else if (GameManager.Instance.SelectionNumber == 10) {

			item1 = UnityEngine.Random.Range (1, 9);

			while (item1 == item3 || item1 == item2) {

				item1 = UnityEngine.Random.Range (1, 9);
			}

		}

		// Slot order: item3 goes left at -0.25, item2 in the middle at 0, and item1 right at 0.25.
		// Each has its own clone name.
		Temp = Instantiate (GameObject.Find ("PopItem" + item3), new Vector3 (0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem5";

		if (item3 == 1)
		{
			Temp.tag = "roti1";
		}
		else if (item3 == 2)
		{
			Temp.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab4") == 0)
			{
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().Play("ArrowKbab4");
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item3 == 3)
		{
			Temp.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0)
			{
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().Play("ArrowCoffee4");
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item3 == 4)
		{
			Temp.tag = "burger1";
		}
		else if (item3 == 5)
		{
			Temp.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0)
			{
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().Play("ArrowColddrink4");
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item3 == 6)
		{
			Temp.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza4") == 0)
			{
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().Play("ArrowPizza4");
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item3 == 7)
		{
			Temp.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish4") == 0)
			{
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().Play("ArrowFish4");
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item3 == 8)
		{
			Temp.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg4") == 0)
			{
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().Play("ArrowVeg4");
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().enabled = true;

			}

		}


		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop4Collider5> ();
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + Temp.name);

		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.25f, 0, 0);


		Temp2 = Instantiate (GameObject.Find ("PopItem" + item2), new Vector3 (0, 0, 0), Quaternion.identity);
		Temp2.name = "CharacterItem55";

		if (item2 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if (item2 == 2)
		{
			Temp2.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab4") == 0)
			{
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().Play("ArrowKbab4");
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 3)
		{
			Temp2.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0)
			{
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().Play("ArrowCoffee4");
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 4)
		{
			Temp2.tag = "burger1";
		}
		else if (item2 == 5)
		{
			Temp2.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0)
			{
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().Play("ArrowColddrink4");
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 6)
		{
			Temp2.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza4") == 0)
			{
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().Play("ArrowPizza4");
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 7)
		{
			Temp2.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish4") == 0)
			{
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().Play("ArrowFish4");
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item2 == 8)
		{
			Temp2.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg4") == 0)
			{
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().Play("ArrowVeg4");
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().enabled = true;

			}

		}


		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop4Collider5> ();
		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + Temp2.name);

		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0f, 0, 0);

		Temp3 = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0, 0, 0), Quaternion.identity);
		Temp3.name = "CharacterItem555";

		if (item1 == 1)
		{
			Temp3.tag = "roti1";
		}
		else if (item1 == 2)
		{
			Temp3.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab4") == 0)
			{
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().Play("ArrowKbab4");
				GameObject.Find ("ArrowKbab4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 3)
		{
			Temp3.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0)
			{
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().Play("ArrowCoffee4");
				GameObject.Find ("ArrowCoffee4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 4)
		{
			Temp3.tag = "burger1";
		}
		else if (item1 == 5)
		{
			Temp3.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0)
			{
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().Play("ArrowColddrink4");
				GameObject.Find ("ArrowColddrink4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 6)
		{
			Temp3.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza4") == 0)
			{
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().Play("ArrowPizza4");
				GameObject.Find ("ArrowPizza4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 7)
		{
			Temp3.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish4") == 0)
			{
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().Play("ArrowFish4");
				GameObject.Find ("ArrowFish4").GetComponent <Animator>().enabled = true;

			}

		}
		else if (item1 == 8)
		{
			Temp3.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg4") == 0)
			{
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().Play("ArrowVeg4");
				GameObject.Find ("ArrowVeg4").GetComponent <Animator>().enabled = true;

			}

		}

		Temp3.AddComponent<BoxCollider> ();
		Temp3.GetComponent<BoxCollider> ().isTrigger = true;
		Temp3.AddComponent<Rigidbody> ();
		Temp3.GetComponent<Rigidbody> ().useGravity = false;
		Temp3.GetComponent<Rigidbody> ().isKinematic = true;
		Temp3.AddComponent<Pop4Collider5> ();
		Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + Temp3.name);

		GameObject.Find (Temp3.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp3.name).transform.localPosition = new Vector3 (0.25f, 0, 0);

		// Three items use a smaller 0.28 scale than the 0.35 used for two, so that they fit side
		// by side.
		Temp.transform.localScale = new Vector3 (0.28f, 0.28f, 1);
		Temp2.transform.localScale = new Vector3 (0.28f, 0.28f, 1);
		Temp3.transform.localScale = new Vector3 (0.28f, 0.28f, 1);
	}

	/// <summary>
	/// Called when the order is served. It records a success, releases the object at child index 7
	/// into the scene, and starts the exit.
	/// </summary>
	public void After_Pop_Collide()
	{
		// Ignores the call unless an order is open. This stops a late serve from counting twice or
		// racing the timeout path in Update.
		if (!isOk5)
		{
			return;
		}
			 
		isOk5 = false;
		// Marks the visit as served, so CharacterMoveOut1 skips the failure count and the
		// re-arrival.
		OrderDone = false;
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;

		// Makes child 7 visible and clickable through its collider and tk2dButton before detaching
		// it.
		GameObject.Find ("Character5").transform.GetChild (7).GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Character5").transform.GetChild (7).GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Character5").transform.GetChild (7).GetComponent<tk2dButton> ().enabled = true;
		// Setting parent to null detaches child 7, so it stays where it is while the character
		// jumps away. After this, the character's child indexes above 6 shift down by one.
		GameObject.Find ("Character5").transform.GetChild (7).parent = null;

		// The exit starts on a 0.01 second Invoke instead of a direct call.
		Invoke ("CharacterMoveOut1", 0.01f);

	}

	/// <summary>
	/// Adds 5 to the sortingOrder of Character5's children 0 to 5. For example, a child at order 10
	/// goes to 15 while the order is open.
	/// </summary>
	public void SortOrderUp()
	{
		GameObject.Find ("Character5").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character5").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character5").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character5").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character5").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character5").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder + 5;
	}

	/// <summary>
	/// Subtracts the same 5, returning each child to the order it had before the matching
	/// SortOrderUp.
	/// </summary>
	public void SortOrderDown()
	{
		GameObject.Find ("Character5").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character5").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character5").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character5").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character5").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character5").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character5").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder - 5;
	}

	// Update is called once per frame
	void Update ()
	{
		// Runs the order timer only while an order is open.
		if (isOk5)
		{
			// The bar's ClipRect width acts as elapsed time, from 0 (just opened) to 1 (full).
			// Once it passes 1, the else branch ends the visit.
			if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width <= 1) {


				// Switches to the sad face once, the first frame the bar is past half, and plays
				// the "MaleHmm" sound.
				if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.5f && isSad) 
				{
					isSad = false;
					gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("MaleHmm").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 5 in  Sad  Mood ");
				}

				// Switches from the sad face to the angry face once, past 95 percent, and plays
				// the "Breath" sound.
				if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.95f && isAngry)
				{
					isAngry = false;
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("Breath").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 5 in  Angry  Mood ");
				}

				// Bigger orders fill the bar more slowly. At 0.06 per second, one item times out
				// after about 16.7 seconds; at 0.04, two items after 25 seconds; at 0.034, three
				// items after about 29.4 seconds. With any other ItemInPopUp5 value the bar does
				// not move.
				if (GameManager.Instance.ItemInPopUp5 == 1)
				{
					GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.06f * Time.deltaTime, 1);
				}
				else if (GameManager.Instance.ItemInPopUp5 == 2)
				{
					GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.04f * Time.deltaTime, 1);
				}

				else if (GameManager.Instance.ItemInPopUp5 == 3)
				{
					GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.034f * Time.deltaTime, 1);
				}

			}


			else
			{
				// Timeout: clears isOk5 so this branch and After_Pop_Collide both stop, and
				// OrderDone stays true, so CharacterMoveOut1 records a failure.
				isOk5 = false;
				Invoke ("CharacterMoveOut1", 0.01f);
			}
		}
	}
}
