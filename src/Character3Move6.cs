/*
 * Runs one customer's repeating visit: a delayed timer hops Character6 onto the counter, opens its
 * PopUp6 bubble and, on the first visit only, spawns one to three different random food items. The
 * number of items and the pool they come from grow with GameManager.Instance.SelectionNumber.
 * While isOk6 is set, Update fills the timer6 clip bar at a speed that depends on the item count,
 * swaps the face to sad and then angry, and ends the visit when the bar passes full. A served
 * order ends through After_Pop_Collide and a timeout ends through Update; both paths call
 * CharacterMoveOut1, which closes the bubble, resets the bar and hops the character off. Only the
 * timeout path counts a fail and schedules the next visit, and SortOrderUp and SortOrderDown run
 * once each per visit so the sprite layering returns to its starting values.
 */
using UnityEngine;
using DG.Tweening;

public class Character3Move6 : MonoBehaviour
{


	[SerializeField]
	public Vector3[] PositionArray;
	/// <summary>
	/// True only while an order is open: from the end of the bubble's opening tween until a success
	/// or a timeout. It gates both Update's timer and After_Pop_Collide, so each visit can end only
	/// once.
	/// </summary>
	bool isOk6;
	/// <summary>
	/// isSad and isAngry being true means that mood change has not yet happened this visit. Update
	/// clears each flag when it fires, so each sound plays once per visit; the flags are set again
	/// only in the fail branch of CharacterMoveOut1.
	/// </summary>
	bool isSad;
	bool isAngry;

	public Vector3 position1 = new Vector3(-2.33f, 0, 0);
	public Vector3 position2 = new Vector3(-1.33f, 0, 0);
	public Vector3 position3 = new Vector3(-0.33f, 0, 0);
	public Vector3 position4 = new Vector3(0.33f, 0, 0);
	public Vector3 position5 = new Vector3(1.33f, 0, 0);
	/// <summary>
	/// Landing spot for the entry jump in CharacterMove11.
	/// </summary>
	public Vector3 position6 = new Vector3(2.33f, 0, 0);
	/// <summary>
	/// True until a PopItemsShow method runs and sets it false. No line in this class sets it true
	/// again, so later visits reuse the items already parented under the bubble and only re-enable
	/// their colliders.
	/// </summary>
	bool round;
	/// <summary>
	/// Stays true unless After_Pop_Collide records a success. While it is false, the exit in
	/// CharacterMoveOut1 skips the fail count and does not schedule another arrival.
	/// </summary>
	bool OrderDone;

	/// <summary>
	/// Temp, Temp2 and Temp3 hold the spawned item clones. Every PopItemsShow method fills Temp,
	/// PopItemsShow2 and PopItemsShow3 also fill Temp2, and only PopItemsShow3 fills Temp3. The
	/// references last across visits, so their colliders are switched on when the character arrives
	/// and off when it leaves.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2;

	public GameObject Temp3;

	// Use this for initialization
	void Start()
	{
		isOk6 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;
		// The first arrival comes 75 seconds after Start. Invoke looks the method up by its string
		// name, so renaming CharacterMove11 would stop it from ever being called, without any
		// compile error.
		Invoke("CharacterMove11", 75);
	}

	public void CharacterMove11()
	{
		// Jumps to position6 with a jump power of 0.125, 5 hops and a 6-second duration. The
		// bubble opens only when the jump completes, and the order becomes live only when the
		// bubble finishes scaling, so the timer cannot run during the entry.
		GameObject.Find("Character6").transform.DOJump(position6, .125f, 5, 6, false).OnComplete(() =>
		{
			GameObject.Find("PopUp6").transform.DOScale(new Vector3(1, 1, 1), 0.5f).OnComplete(() =>
			{
				// The first visit spawns items; later visits take the else branch and reuse them.
				if (round)
				{
					// When SelectionNumber is outside 1 to 10, no branch matches: nothing spawns,
					// round stays true and ItemInPopUp6 keeps its previous value.
					if (GameManager.Instance.SelectionNumber == 1)
					{
						// Integer Random.Range excludes its upper bound, so Range(1, 2) always
						// returns 1 and selection 1 always gets exactly one item.
						int ItemCount = UnityEngine.Random.Range(1, 2);

						// Update reads ItemInPopUp6 to choose the timer fill speed, so fewer items
						// mean a faster timer.
						GameManager.Instance.ItemInPopUp6 = ItemCount;
						if (ItemCount == 1)
						{
							PopItemsShow();

						}
						else if (ItemCount == 2)
						{
							PopItemsShow2();
						}

					}
					else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
					{
						// Range(1, 3) returns 1 or 2, so selections 2 to 4 get one or two items.
						int ItemCount = UnityEngine.Random.Range(1, 3);

						GameManager.Instance.ItemInPopUp6 = ItemCount;


						if (ItemCount == 1)
						{
							PopItemsShow();

						}
						else if (ItemCount == 2)
						{
							PopItemsShow2();
						}

					}
					else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
					{
						// Range(1, 4) returns 1 to 3, so selections 5 and 6 get one to three
						// items.
						int ItemCount = UnityEngine.Random.Range(1, 4);

						GameManager.Instance.ItemInPopUp6 = ItemCount;


						if (ItemCount == 1)
						{
							PopItemsShow();

						}
						else if (ItemCount == 2)
						{
							PopItemsShow2();
						}
						else if (ItemCount == 3)
						{
							PopItemsShow3();
						}

					}
					else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
					{
						// Range(2, 4) returns 2 or 3, so selections 7 and 8 never get a single
						// item.
						int ItemCount = UnityEngine.Random.Range(2, 4);

						GameManager.Instance.ItemInPopUp6 = ItemCount;

						if (ItemCount == 2)
						{
							PopItemsShow2();
						}
						else if (ItemCount == 3)
						{
							PopItemsShow3();
						}
					}
					else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
					{

						// Selections 9 and 10 always get three items.
						GameManager.Instance.ItemInPopUp6 = 3;

						PopItemsShow3();
					}
				}
				else
				{
					// Unity's bool conversion is false for both unassigned and destroyed objects,
					// so an item missing from this visit's set is skipped rather than throwing.
					if (Temp)
					{

						Temp.GetComponent<BoxCollider>().enabled = true;
					}

					if (Temp2)
					{

						Temp2.GetComponent<BoxCollider>().enabled = true;
					}

					if (Temp3)
					{

						Temp3.GetComponent<BoxCollider>().enabled = true;
					}
				}


				// Runs only after items exist or their colliders are back on, so Update's timer
				// and After_Pop_Collide start working from this point. The matching SortOrderDown
				// is in CharacterMoveOut1.
				isOk6 = true;
				SortOrderUp();
			});
		});
	}

	/// <summary>
	/// Ends a visit, on either a success or a timeout. It runs three chained tweens in order: the
	/// bubble closes, the character hops off, and then the bar resets and the outcome is recorded.
	/// </summary>
	public void CharacterMoveOut1()
	{
		// Resets this shared counter to 0 on every exit, whatever the outcome.
		GameManager.Instance.ItemCollideCount6 = 0;

		// The same check repeats for all six hint arrows. While an arrow's PlayerPrefs key is
		// still 0, its animator is stopped and its sprite made fully transparent, so a hint
		// started by a spawn method does not stay on screen. Once the key is nonzero, the arrow is
		// left untouched.
		if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
		{
			GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = false;

			GameObject.Find("ArrowKbab3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		}

		if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
		{
			GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;

			GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		}


		if (PlayerPrefs.GetInt("ArrowFish3") == 0)
		{
			GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = false;

			GameObject.Find("ArrowFish3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		}


		if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
		{
			GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = false;

			GameObject.Find("ArrowVeg3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		}


		if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
		{
			GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = false;

			GameObject.Find("ArrowPizza3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		}

		if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
		{
			GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;

			GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
		}

		// Undoes this visit's SortOrderUp straight away, before the bubble finishes closing.
		SortOrderDown();
		// Shrinks the bubble to zero over 0.5 seconds; all of the remaining exit steps wait for
		// this tween.
		GameObject.Find("PopUp6").transform.DOScale(new Vector3(0, 0, 0), 0.5f).OnComplete(() =>
		{
			if (Temp)
			{

				// Disabling the collider stops the item from triggering while it is hidden. The
				// 0.1-second rescale to 0.33 × 0.34 replaces the 0.35 or 0.28 scale set at spawn,
				// and no line in this class restores that spawn scale.
				Temp.GetComponent<BoxCollider>().enabled = false;
				Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1), .1f).OnComplete(() =>
				{

				});
			}

			if (Temp2)
			{

				Temp2.GetComponent<BoxCollider>().enabled = false;
				Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1), .1f).OnComplete(() =>
				{

				});
			}

			if (Temp3)
			{

				Temp3.GetComponent<BoxCollider>().enabled = false;
				Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1), .1f).OnComplete(() =>
				{

				});
			}
			// Hops to x = 6 in 8 hops over 5 seconds, then jumps to local x = -6. The next entry
			// jump toward position6 (x = 2.33) therefore starts from the other side.
			GameObject.Find("Character6").transform.DOJump(new Vector3(6, 0, 0), .125f, 8, 5, false).OnComplete(() =>
			{
				GameObject.Find("Character6").transform.localPosition = new Vector3(-6, 0, 0);
				// A width of 0 empties the timer bar. The bar stays empty because Update grows it
				// only while isOk6 is set.
				GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);

				// Only a timeout leaves OrderDone true, so only that path counts a fail and brings
				// the character back.
				if (OrderDone)
				{
					GameManager.Instance.FailCharacter++;

					GameManager.Instance.CounterBandy++;

					// Restores the neutral face by showing child 2 and hiding children 3 and 4,
					// which reverses Update's mood swaps.
					transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

					transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

					transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

					isAngry = true;
					isSad = true;
					// The next arrival comes 85 seconds after the exit jump finishes.
					Invoke("CharacterMove11", 85);
				}
			});
		});
	}

	/// <summary>
	/// Spawns one item centered in the bubble. The pool by SelectionNumber is: 1 picks from 1 to 2,
	/// 2 and 3 from 1 to 3, 4 and 5 from 1 to 4, 6 and 7 from 1 to 7, and 8 to 10 from 1 to 8. For
	/// example, selection 6 can never produce index 8.
	/// </summary>
	public void PopItemsShow()
	{
		// Cleared first so that every later CharacterMove11 call reuses these items instead of
		// spawning more.
		round = false;

		// Stays 0 if SelectionNumber is outside 1 to 10, and the lookup below then searches for
		// "PopItem0".
		var ItemCount = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			ItemCount = UnityEngine.Random.Range(1, 3);

		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			ItemCount = UnityEngine.Random.Range(1, 4);

		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			ItemCount = UnityEngine.Random.Range(1, 4);

		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			ItemCount = UnityEngine.Random.Range(1, 5);

		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			ItemCount = UnityEngine.Random.Range(1, 5);

		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			ItemCount = UnityEngine.Random.Range(1, 8);

		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			ItemCount = UnityEngine.Random.Range(1, 9);

		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			ItemCount = UnityEngine.Random.Range(1, 9);

		}

		// Clones a scene object named "PopItem" plus the index; GameObject.Find only returns
		// active objects, so that template must be active. The clone is created at the world
		// origin and moved into place below.
		Temp = Instantiate(GameObject.Find("PopItem" + ItemCount), new Vector3(0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem6";
		// Maps each index to a tag: 1 to roti1, 2 to kabab2, 3 to coffee1, 4 to burger1, 5 to
		// colddrink, 6 to pizza1, 7 to fish1 and 8 to veg1. Unity throws when a tag is assigned
		// that is not defined in the tag list.
		if (ItemCount == 1)
		{
			Temp.tag = "roti1";
		}
		else if (ItemCount == 2)
		{
			Temp.tag = "kabab2";
			// While this food's hint key is still 0, its arrow animation is started and
			// CharacterMoveOut1 hides it again. The roti1 and burger1 branches have no arrow.
			if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");

				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 3)
		{
			Temp.tag = "coffee1";
			if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");

				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 4)
		{
			Temp.tag = "burger1";
		}
		else if (ItemCount == 5)
		{
			Temp.tag = "colddrink";
			if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");

				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 6)
		{
			Temp.tag = "pizza1";
			if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");

				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 7)
		{
			Temp.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");

				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 8)
		{
			Temp.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
			{
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");

				GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
			}
		}

		// The item gets a trigger collider plus a Rigidbody that is kinematic and gravity-free.
		// Unity delivers trigger messages only when at least one collider in the pair has a
		// Rigidbody, and the kinematic setting keeps physics from moving the item. Pop3Collider6
		// is added once these are in place.
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;

		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;

		Temp.AddComponent<Pop3Collider6>();

		// A zero-duration tween to 0.33 × 0.34; its completion callback is empty.
		Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1), 0f).OnComplete(() =>
		{

		});

		print(" Instantiate is  = " + Temp.name);
		// Looks the clone up again by the name just given, which reaches Temp only while it is the
		// first active object with that name. It is parented under child 5 of this object and
		// placed at that child's local origin.
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(0, 0, 0);
	}

	/// <summary>
	/// Spawns two different items at local x = -0.2 and x = 0.2, using the same index pools as
	/// PopItemsShow, and then enlarges both to 0.35.
	/// </summary>
	public void PopItemsShow2()
	{
		round = false;
		var ItemCount = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			ItemCount = UnityEngine.Random.Range(1, 3);

		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			ItemCount = UnityEngine.Random.Range(1, 4);

		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			ItemCount = UnityEngine.Random.Range(1, 4);

		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			ItemCount = UnityEngine.Random.Range(1, 5);

		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			ItemCount = UnityEngine.Random.Range(1, 5);

		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			ItemCount = UnityEngine.Random.Range(1, 8);

		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			ItemCount = UnityEngine.Random.Range(1, 9);

		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			ItemCount = UnityEngine.Random.Range(1, 9);

		}
		// The second pick is rerolled until it differs from the first. With selection 1 the pool
		// is only {1, 2}, so the second item is always the other one: a first pick of 2 forces 1.
		// When SelectionNumber is out of range, both picks stay 0 and the loop never runs.
		var ItemCount2 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 3);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 3);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 4);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 4);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 4);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 4);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 5);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 5);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 5);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 5);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 8);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 8);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 9);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 9);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 9);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 9);


			}
		}
		Temp = Instantiate(GameObject.Find("PopItem" + ItemCount), new Vector3(0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem6";
		if (ItemCount == 1)
		{
			Temp.tag = "roti1";
		}
		else if (ItemCount == 2)
		{
			Temp.tag = "kabab2";
			if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");

				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 3)
		{
			Temp.tag = "coffee1";
			if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");

				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 4)
		{
			Temp.tag = "burger1";
		}
		else if (ItemCount == 5)
		{
			Temp.tag = "colddrink";
			if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");

				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 6)
		{
			Temp.tag = "pizza1";
			if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");

				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 7)
		{
			Temp.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");

				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 8)
		{
			Temp.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
			{
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");

				GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;

		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;

		Temp.AddComponent<Pop3Collider6>();

		Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1), 0f).OnComplete(() =>
		{

		});

		print(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0, 0);


		Temp2 = Instantiate(GameObject.Find("PopItem" + ItemCount2), new Vector3(0, 0, 0), Quaternion.identity);
		// Giving each clone a different name lets the Find-by-name lines below reach each one
		// separately.
		Temp2.name = "CharacterItem66";
		if (ItemCount2 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if (ItemCount2 == 2)
		{
			Temp2.tag = "kabab2";
			if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");

				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 3)
		{
			Temp2.tag = "coffee1";
			if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");

				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 4)
		{
			Temp2.tag = "burger1";
		}
		else if (ItemCount2 == 5)
		{
			Temp2.tag = "colddrink";
			if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");

				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 6)
		{
			Temp2.tag = "pizza1";
			if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");

				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 7)
		{
			Temp2.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");

				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 8)
		{
			Temp2.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
			{
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");

				GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;

		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;

		Temp2.AddComponent<Pop3Collider6>();

		Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1), 0f).OnComplete(() =>
		{

		});

		print(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0, 0);

		// Applied last, after both clones are parented, so both end at a uniform scale of 0.35.
		Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1);
		Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1);
	}
	/// <summary>
	/// Spawns three items at local x = -0.25, 0 and 0.25 and scales each to 0.28. The first two
	/// picks follow PopItemsShow2, and the third avoids both of them except when SelectionNumber is
	/// 1.
	/// </summary>
	public void PopItemsShow3()
	{
		round = false;

		var ItemCount = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			ItemCount = UnityEngine.Random.Range(1, 3);

		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			ItemCount = UnityEngine.Random.Range(1, 4);

		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			ItemCount = UnityEngine.Random.Range(1, 4);

		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			ItemCount = UnityEngine.Random.Range(1, 5);

		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			ItemCount = UnityEngine.Random.Range(1, 5);

		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			ItemCount = UnityEngine.Random.Range(1, 8);

		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			ItemCount = UnityEngine.Random.Range(1, 9);

		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			ItemCount = UnityEngine.Random.Range(1, 9);

		}
		var ItemCount2 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 3);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 3);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 4);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 4);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 4);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 4);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 5);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 5);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 5);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 5);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 8);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 8);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 9);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 9);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			ItemCount2 = UnityEngine.Random.Range(1, 9);
			while (ItemCount == ItemCount2)
			{
				ItemCount2 = UnityEngine.Random.Range(1, 9);


			}
		}

		// Selection 1 has no reroll loop because its pool holds only two values, so a loop asking
		// for a third different value could never end; the third item then repeats one of the
		// first two. CharacterMove11 calls this method only for selections 5 to 10.
		var ItemCount3 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 3);

		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 4);
			// For selections 2 and 3 the pool is {1, 2, 3}, so three distinct picks always use all
			// three indices and only their order is random.
			while (ItemCount3 == ItemCount || ItemCount3 == ItemCount2)
			{
				ItemCount3 = UnityEngine.Random.Range(1, 4);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 4);
			while (ItemCount3 == ItemCount || ItemCount3 == ItemCount2)
			{
				ItemCount3 = UnityEngine.Random.Range(1, 4);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 5);
			while (ItemCount3 == ItemCount || ItemCount3 == ItemCount2)
			{
				ItemCount3 = UnityEngine.Random.Range(1, 5);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 5);
			while (ItemCount3 == ItemCount || ItemCount3 == ItemCount2)
			{
				ItemCount3 = UnityEngine.Random.Range(1, 5);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 8);
			while (ItemCount3 == ItemCount || ItemCount3 == ItemCount2)
			{
				ItemCount3 = UnityEngine.Random.Range(1, 8);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 9);
			while (ItemCount3 == ItemCount || ItemCount3 == ItemCount2)
			{
				ItemCount3 = UnityEngine.Random.Range(1, 9);


			}
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			ItemCount3 = UnityEngine.Random.Range(1, 9);
			while (ItemCount3 == ItemCount || ItemCount3 == ItemCount2)
			{
				ItemCount3 = UnityEngine.Random.Range(1, 9);


			}
		}
		Temp = Instantiate(GameObject.Find("PopItem" + ItemCount), new Vector3(0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem6";
		if (ItemCount == 1)
		{
			Temp.tag = "roti1";
		}
		else if (ItemCount == 2)
		{
			Temp.tag = "kabab2";
			if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");

				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 3)
		{
			Temp.tag = "coffee1";
			if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");

				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 4)
		{
			Temp.tag = "burger1";
		}
		else if (ItemCount == 5)
		{
			Temp.tag = "colddrink";
			if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");

				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 6)
		{
			Temp.tag = "pizza1";
			if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");

				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 7)
		{
			Temp.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");

				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount == 8)
		{
			Temp.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
			{
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");

				GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
			}
		}

		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;

		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;

		Temp.AddComponent<Pop3Collider6>();

		Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1), 0f).OnComplete(() =>
		{

		});

		print(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		// Offsets of 0.25 on each side of center keep three items apart inside the bubble.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0, 0);



		Temp2 = Instantiate(GameObject.Find("PopItem" + ItemCount2), new Vector3(0, 0, 0), Quaternion.identity);
		Temp2.name = "CharacterItem66";
		if (ItemCount2 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if (ItemCount2 == 2)
		{
			Temp2.tag = "kabab2";
			if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");

				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 3)
		{
			Temp2.tag = "coffee1";
			if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");

				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 4)
		{
			Temp2.tag = "burger1";
		}
		else if (ItemCount2 == 5)
		{
			Temp2.tag = "colddrink";
			if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");

				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 6)
		{
			Temp2.tag = "pizza1";
			if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");

				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 7)
		{
			Temp2.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");

				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount2 == 8)
		{
			Temp2.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
			{
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");

				GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
			}
		}

		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;

		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;

		Temp2.AddComponent<Pop3Collider6>();

		Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1), 0f).OnComplete(() =>
		{

		});

		print(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		// The middle item sits at the bubble's center.
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0, 0, 0);



		Temp3 = Instantiate(GameObject.Find("PopItem" + ItemCount3), new Vector3(0, 0, 0), Quaternion.identity);
		Temp3.name = "CharacterItem666";
		if (ItemCount3 == 1)
		{
			Temp3.tag = "roti1";
		}
		else if (ItemCount3 == 2)
		{
			Temp3.tag = "kabab2";
			if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");

				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount3 == 3)
		{
			Temp3.tag = "coffee1";
			if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");

				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount3 == 4)
		{
			Temp3.tag = "burger1";
		}
		else if (ItemCount3 == 5)
		{
			Temp3.tag = "colddrink";
			if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");

				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount3 == 6)
		{
			Temp3.tag = "pizza1";
			if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");

				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount3 == 7)
		{
			Temp3.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");

				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if (ItemCount3 == 8)
		{
			Temp3.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
			{
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");

				GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
			}
		}

		Temp3.AddComponent<BoxCollider>();
		Temp3.GetComponent<BoxCollider>().isTrigger = true;

		Temp3.AddComponent<Rigidbody>();
		Temp3.GetComponent<Rigidbody>().useGravity = false;
		Temp3.GetComponent<Rigidbody>().isKinematic = true;

		Temp3.AddComponent<Pop3Collider6>();

		Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1), 0f).OnComplete(() =>
		{

		});

		print(" Instantiate is  = " + Temp3.name);
		GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0, 0);

		// All three are set to 0.28, smaller than the 0.35 used for two items, so they fit side by
		// side.
		Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1);

		Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1);

		Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1);
	}

	/// <summary>
	/// Records a served order and starts the exit. The isOk6 guard means only the first call per
	/// visit counts, and no call counts after a timeout.
	/// </summary>
	public void After_Pop_Collide()
	{
		if (!isOk6)
		{
			return;
		}
		// Both flags are cleared before the delayed exit. That stops Update's timer, blocks a
		// second success and sends CharacterMoveOut1 down its success path.
		isOk6 = false;
		OrderDone = false;

		GameManager.Instance.SuccessCharacter++;

		GameManager.Instance.CounterBandy++;

		// Child 7 is shown and made clickable, then detached. The detach has to come last: once
		// parent is null, GetChild(7) refers to a different child or is out of range, and the
		// detached object stays where it is while the character hops off.
		GameObject.Find("Character6").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

		GameObject.Find("Character6").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character6").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;

		GameObject.Find("Character6").transform.GetChild(7).transform.parent = null;
		// The exit starts 0.01 seconds later through Invoke, not within this call.
		Invoke("CharacterMoveOut1", .01f);

	}

	/// <summary>
	/// Adds 5 to the sorting order of Character6's first six children, which must all have a
	/// SpriteRenderer. Each call must be matched by one SortOrderDown, or the values drift by 5 per
	/// unmatched call.
	/// </summary>
	public void SortOrderUp()
	{
		GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder += 5;
	}

	/// <summary>
	/// Reverses SortOrderUp by subtracting 5 from the same six children.
	/// </summary>
	public void SortOrderDown()
	{
		GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder -= 5;
	}
	// Update is called once per frame
	void Update()
	{
		// The bar's clip width runs from 0 to just past 1 during each open order. The face turns
		// sad past 0.5, angry past 0.95, and the visit times out once the width exceeds 1.
		if (isOk6)
		{
			if (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1.0f)
			{
				// For example, with one item the bar grows at 0.06 per second, so the face turns
				// sad after about 8.3 seconds (0.5 / 0.06).
				if (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > .5f && isSad)
				{
					isSad = false;

					transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

					transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

					GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();

					print(" Character 6 in  Sad  Mood ");
				}

				// With one item this happens after about 15.8 seconds (0.95 / 0.06). If sad and
				// angry both fire in the same frame, the angry swap runs second and wins.
				if (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > .95f && isAngry)
				{
					isAngry = false;

					transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);

					transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

					GameObject.Find("Breath").GetComponent<AudioSource>().Play();

					print(" Character 6 in  Angry  Mood ");
				}

				// The fill rate is 0.06, 0.04 or 0.034 per second for one, two or three items,
				// giving roughly 16.7, 25 or 29.4 seconds before timeout. Any other value leaves
				// the width unchanged. Multiplying by Time.deltaTime keeps the rate independent of
				// frame rate.
				if (GameManager.Instance.ItemInPopUp6 == 1)
				{
					GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0,
						GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1.0f);
				}
				else if (GameManager.Instance.ItemInPopUp6 == 2)
				{
					GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0,
						GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1.0f);
				}
				else if (GameManager.Instance.ItemInPopUp6 == 3)
				{
					GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0,
						GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1.0f);
				}


			}
			else
			{
				// isOk6 is cleared before the 0.01-second delay so that neither Update nor
				// After_Pop_Collide acts during the gap. OrderDone is still true here, so
				// CharacterMoveOut1 counts a fail and schedules the next arrival.
				isOk6 = false;
				Invoke("CharacterMoveOut1", .01f);

			}

		}
	}


}
