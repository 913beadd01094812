/*
 * Brings a character named Character6 on screen after a delay, shows a pop-up with one to three
 * randomly chosen items, and runs a timer bar until the order is served or time runs out. Start
 * schedules CharacterMove11, which jumps the character to position6, grows PopUp6 and, on the
 * first visit only, picks an item count from GameManager.Instance.SelectionNumber and spawns the
 * items through PopItemsShow, PopItemsShow2 or PopItemsShow3. Once isOk6 is set, Update grows the
 * timer6 clip width at a rate chosen by ItemInPopUp6 and swaps the character's face sprites at set
 * marks. Either After_Pop_Collide or Update's timeout branch calls CharacterMoveOut1, which hides
 * the pop-up, jumps the character away and empties the timer. Only the timeout path counts a
 * failure and schedules the next visit, and the private flags keep these tween callbacks and frame
 * checks in order.
 */
using UnityEngine;
using DG.Tweening;

public class Character2Move6 : MonoBehaviour {

	public Vector3[] PositionArray;
	public Vector3 position1 = new Vector3(-2.33f, 0f, 0f);
	public Vector3 position2 = new Vector3(-1.33f, 0f, 0f);
	public Vector3 position3 = new Vector3(-0.33f, 0f, 0f);
	public Vector3 position4 = new Vector3(0.33f, 0f, 0f);
	public Vector3 position5 = new Vector3(1.33f, 0f, 0f);
	/// <summary>
	/// Target that CharacterMove11 jumps Character6 to, used as a world position by DOJump.
	/// </summary>
	public Vector3 position6 = new Vector3(2.33f, 0f, 0f);
	/// <summary>
	/// True only from the end of the pop-up's grow tween until the order is served or times out.
	/// Update runs the timer only while it is set, and After_Pop_Collide ignores calls while it is
	/// clear, so a visit can end only once.
	/// </summary>
	private bool isOk6 = false;
	/// <summary>
	/// isSad and isAngry are one-shot guards for the two face changes in Update, so each sound
	/// plays once per visit. CharacterMoveOut1 sets them back to true only on the timeout path.
	/// </summary>
	private bool isSad = true;
	private bool isAngry = true;
	/// <summary>
	/// True until the first show method clears it. Nothing in this class sets it back, so every
	/// later visit skips the random roll and re-enables the colliders of the items spawned the
	/// first time.
	/// </summary>
	private bool round =  true;
	/// <summary>
	/// Stays true while no order has been served. After_Pop_Collide clears it, and
	/// CharacterMoveOut1 reads it to tell a timeout (count a failure, reset faces, schedule the
	/// next visit) from a served order.
	/// </summary>
	private bool OrderDone = true;

	/// <summary>
	/// Spawned item copies. Temp is set by all three show methods, Temp2 only by the two- and
	/// three-item ones, and Temp3 only by the three-item one, so the code that uses them tests each
	/// for null first.
	/// </summary>
	public  GameObject Temp;
	public  GameObject Temp2;
	public  GameObject Temp3;





	// Use this for initialization
	void Start () {
		// Puts the flags back to their declared values, then schedules the first visit 75 seconds
		// later.
		isOk6 = false;
		isSad = true; 
		isAngry = true;
		round =  true;
		OrderDone = true;

		Invoke ("CharacterMove11",75f);

	}

	/// <summary>
	/// Jumps Character6 to position6 in five hops of height 0.125 over 6 seconds, then grows PopUp6
	/// to full size over 0.5 seconds. Only when both tweens finish does it fill the pop-up, set
	/// isOk6 and raise the sort order, so the timer in Update never runs during the walk-in.
	/// </summary>
	public void CharacterMove11()
	{
		GameObject.Find ("Character6").transform .DOJump (position6, 0.125f, 5, 6f).OnComplete (delegate 
			{
				GameObject.Find ("PopUp6").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (delegate {


					// Stores the chosen item count in ItemInPopUp6, which also sets the timer
					// speed in Update. Random.Range with int bounds excludes the upper bound, so
					// Range(1, 2) can only return 1.
					if (round) { 
						if (GameManager.Instance.SelectionNumber == 1) {
							// Always 1, so SelectionNumber 1 always gets a single item.
							int RandomItem = Random.Range (1, 2);
							GameManager.Instance.ItemInPopUp6 = RandomItem;
							if (RandomItem == 1) {

								PopItemsShow ();

							} else if (RandomItem == 2) {

								PopItemsShow2 ();
							}



						} else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) {

							// Returns 1 or 2, so one or two items.
							int RandomItem = Random.Range (1, 3);
							GameManager.Instance.ItemInPopUp6 = RandomItem;

							if (RandomItem == 1) {

								PopItemsShow ();
							} else if (RandomItem == 2) {

								PopItemsShow2 ();
							}

						} else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6) {

							// Returns 1, 2 or 3.
							int RandomItem = Random.Range (1, 4);
							GameManager.Instance.ItemInPopUp6 = RandomItem;

							if (RandomItem == 1) {

								PopItemsShow ();
							} else if (RandomItem == 2) {

								PopItemsShow2 ();
							} else if (RandomItem == 3) {

								PopItemsShow3 ();
							}



						} else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8) {

							// Returns 2 or 3, so SelectionNumber 7 and 8 never get a single item.
							int RandomItem = Random.Range (2, 4);
							GameManager.Instance.ItemInPopUp6 = RandomItem;
							if (RandomItem == 2) {

								PopItemsShow2 ();
							} else if (RandomItem == 3) {

								PopItemsShow3 ();

							}


						} else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10) { //for 3
							
							// A SelectionNumber outside 1 to 10 matches no branch, so nothing is
							// spawned and ItemInPopUp6 keeps its old value.
							GameManager.Instance.ItemInPopUp6 = 3;
							PopItemsShow3 ();
						}
					} else { //for 2nd time
						// Later visits reuse the items spawned on the first visit.
						// CharacterMoveOut1 turned their colliders off when the character left, so
						// they are switched back on here.
						if (Temp) {
							Temp.GetComponent<BoxCollider> ().enabled = true;
						}

						if (Temp2) {
							Temp2.GetComponent<BoxCollider> ().enabled = true;
						}

						if (Temp3) {
							Temp3.GetComponent<BoxCollider> ().enabled = true;
						}

					}


					// Set only after the items exist, so the timer and the serve check start with
					// a filled pop-up.
					isOk6 = true;
					// Raises Character6's sprites by 5. CharacterMoveOut1 lowers them again, and
					// since that runs only while isOk6 is set, each raise is matched by one
					// lowering.
					SortOrderUp ();
				});
			});
			
	}

	/// <summary>
	/// Ends a visit, whether it was served or timed out. It resets the collision count, hides arrow
	/// hints, undoes SortOrderUp and shrinks PopUp6 over 0.5 seconds. After that it disables the
	/// item colliders and jumps Character6 off to the right over 5 seconds, then places it back on
	/// the left for the next entry.
	/// </summary>
	public void CharacterMoveOut1()
	{
		// Cleared at once so the count for the next visit starts from zero.
		GameManager.Instance.ItemCollideCount6 = 0;


		// Hides each arrow hint whose PlayerPrefs key reads 0, which is also what GetInt returns
		// for a key never saved. The show methods test the same keys before playing these hints.
		if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
			GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowKbab1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

		} 

		if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
			GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowFish1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		} 

		if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
			GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowVeg1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		} 


		if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
			GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowPizza1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		} 


		if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
			GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowCoffee1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		} 


		if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
			GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowColddrink1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		} 


		// Must run once per SortOrderUp. A call without a matching raise would leave Character6's
		// sprites 5 below their starting order.
		SortOrderDown ();


		GameObject.Find ("PopUp6").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (delegate 
			{

				// Item colliders go off so the items stop registering trigger hits while the
				// character is away. The 0.1-second tween returns each item to scale 0.33, 0.34.
				if (Temp) {
					Temp.GetComponent<BoxCollider> ().enabled = false;
					Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate 
						{

						});
				}


				if (Temp2) {
					Temp2.GetComponent<BoxCollider> ().enabled = false;
					Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate 
						{

						});
				}


				if (Temp3) {
					Temp3.GetComponent<BoxCollider> ().enabled = false;
					Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate 
						{

						});
				}


		// Starts only after the pop-up has finished shrinking: eight hops to world x 6 over 5
		// seconds, with snapping off.
		GameObject.Find ("Character6").transform .DOJump (new Vector3 (6f, 0, 0), 0.125f, 8, 5f,false).OnComplete (delegate 
			{
				// The jump ends at world x 6, but this reset writes the local position, placing
				// the character on the far left for the next CharacterMove11.
				GameObject.Find ("Character6").transform.localPosition =  new Vector3 (-6f, 0f, 0f);
				// Empties the timer bar so Update starts again from width 0 on the next visit.
				GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0f, 1);




				// OrderDone is still true only when no order was served this visit, so this is the
				// timeout path. It counts a failure, shows face child 2 again, re-arms the mood
				// guards and schedules the next entry 85 seconds later. A served order leaves
				// OrderDone false, so no further visit is scheduled from here.
				if (OrderDone) {
					GameManager.Instance.FailCharacter++;
				
					GameManager.Instance.CounterBandy++;

					gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);


					isAngry = true;
					isSad = true;


					//for next 
					Invoke ("CharacterMove11",85f);

				}




				});
			});
	}


	/// <summary>
	/// Shows a one-item order. The highest item number allowed grows with the level: 2 on level 1,
	/// 3 on levels 2 and 3, 4 on levels 4 and 5, 7 on levels 6 and 7, and 8 on levels 8 to 10. Any
	/// other level leaves item1 at 0.
	/// </summary>
	public void PopItemsShow()
	{
		// Cleared before spawning so later visits take CharacterMove11's reuse branch instead of
		// rolling again.
		round = false;

			int item1 = 0;
		
		if (GameManager.Instance.SelectionNumber == 1) {
			
			item1 = Random.Range (1, 3);
		
		} else if (GameManager.Instance.SelectionNumber == 2) {
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			
			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			
			item1 = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			
			item1 = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			
			item1 = Random.Range (1, 9);
		}

			

			// Copies the scene object named PopItem followed by item1 and renames the copy so it
			// can be found by name further down.
			Temp = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0, 0, 0), Quaternion.identity );
			Temp.name = "CharacterItem6";



			// Tags the copy by item number: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink,
			// 6 pizza1, 7 fish1, 8 veg1. For items with an arrow hint it also plays that hint's
			// animation while the hint's PlayerPrefs key still reads 0. The other show methods
			// repeat this mapping for every slot.
			if (item1 == 1) { //ok
				Temp.tag = "roti1";
			} else if (item1 == 2) { //ok

				Temp.tag = "kabab2";

				if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
					GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
					GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
				}

			} else if (item1 == 3) { //ok
				Temp.tag = "coffee1";


				if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
					GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
					GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
				}
			} else if (item1 == 4) {  //ok
				Temp.tag = "burger1";
			}else if (item1 == 5) { //ok
				Temp.tag = "colddrink";

				if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
					GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
					GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
				}
			}else if (item1 == 6) { //ok
				Temp.tag = "pizza1";

				if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
					GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
					GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
				}
			}else if (item1 == 7) { //ok
				Temp.tag = "fish1";

				if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
					GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
					GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
				}
			}else if (item1 == 8) { //ok
				Temp.tag = "veg1";

				if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
					GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
					GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
				}
			}

			// A trigger collider plus a kinematic, gravity-free Rigidbody lets the copy receive
			// Unity trigger events without being moved by physics. Pop2Collider6 is then attached
			// to it.
			Temp.AddComponent<BoxCollider>();
			Temp.GetComponent<BoxCollider>().isTrigger = true;

			Temp.AddComponent<Rigidbody> ();
			Temp.GetComponent<Rigidbody>().useGravity  = false;
			Temp.GetComponent<Rigidbody>().isKinematic  = true;

			Temp.AddComponent<Pop2Collider6> ();

			// A zero-length tween to the standard item scale 0.33, 0.34.
			Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate
				{

				});

			Debug.Log (" Instantiate is  = "+ Temp.name);

		// Parents the copy under this object's child at index 5. The copy was spawned at the world
		// origin and the parent assignment keeps that world position, so localPosition is set
		// afterwards to centre it.
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
			GameObject.Find (Temp.name).transform.localPosition = new Vector3 (0f, 0f, 0f);
	}




	/// <summary>
	/// Shows two items that are always different. item1 is rolled as in PopItemsShow, and
	/// item2 is re-rolled until it differs. Every range holds at least two values, so the loop
	/// ends; on level 1 the only possible pair is 1 and 2.
	/// </summary>
	public void PopItemsShow2()
	{
		round = false;

		int item1 = 0;
		int item2 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {

			item1 = Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2) {
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {

			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {

			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {

			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item1 = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item1 = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {

			item1 = Random.Range (1, 9);
		}



		// Example with SelectionNumber 2: item1 = 3 and a first item2 roll of 3 makes the loop
		// roll again until it gets 1 or 2.
		if (GameManager.Instance.SelectionNumber == 1) {
			item2 = Random.Range (1, 3);

			while (item1 == item2) {
				item2 = Random.Range (1, 3);

			}

		} else if (GameManager.Instance.SelectionNumber == 2) {
			item2 = Random.Range (1, 4);

			while (item1 == item2) {
				item2 = Random.Range (1, 4);

			}

		} else if (GameManager.Instance.SelectionNumber == 3) {
			item2 = Random.Range (1, 4);

			while (item1 == item2) {
				item2 = Random.Range (1, 4);

			}


		} else if (GameManager.Instance.SelectionNumber == 4) {
			item2 = Random.Range (1, 5);

			while (item1 == item2) {
				item2 = Random.Range (1, 5);

			}


		} else if (GameManager.Instance.SelectionNumber == 5) {
			item2 = Random.Range (1, 5);

			while (item1 == item2) {
				item2 = Random.Range (1, 5);

			}


		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			item2 = Random.Range (1, 8);

			while (item1 == item2) {
				item2 = Random.Range (1, 8);

			}


		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			item2 = Random.Range (1, 9);

			while (item1 == item2) {
				item2 = Random.Range (1, 9);
			}


		} else if (GameManager.Instance.SelectionNumber == 10) {
			item2 = Random.Range (1, 9);

			while (item1 == item2) {
				item2 = Random.Range (1, 9);
			}


		}

		// Uses the same spawn, tag and hint steps as PopItemsShow, here for the left item, which
		// sits at local x -0.2.
		Temp = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0, 0, 0), Quaternion.identity );
		Temp.name = "CharacterItem6";



	


		if (item1 == 1) { //ok
			Temp.tag = "roti1";
		} else if (item1 == 2) { //ok

			Temp.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}

		} else if (item1 == 3) { //ok
			Temp.tag = "coffee1";


			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 4) {  //ok
			Temp.tag = "burger1";
		}else if (item1 == 5) { //ok
			Temp.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}

		}else if (item1 == 6) { //ok
			Temp.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}

		}else if (item1 == 7) { //ok
			Temp.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}

		}else if (item1 == 8) { //ok
			Temp.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}

		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;

		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody>().useGravity  = false;
		Temp.GetComponent<Rigidbody>().isKinematic  = true;

		Temp.AddComponent<Pop2Collider6> ();

		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate
			{

			});




		Debug.Log (" Instantiate is  = "+ Temp.name);
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.2f, 0f, 0f);



		////----


		Temp2 = Instantiate (GameObject.Find ("PopItem" + item2), new Vector3 (0, 0, 0), Quaternion.identity );
		// The second copy gets its own name so the lookup by name below reaches it and not the
		// first item.
		Temp2.name = "CharacterItem66";


		if (item2 == 1) { //ok
			Temp2.tag = "roti1";
		} else if (item2 == 2) { //ok

			Temp2.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 3) { //ok
			Temp2.tag = "coffee1";


			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 4) {  //ok
			Temp2.tag = "burger1";
		}else if (item2 == 5) { //ok
			Temp2.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item2 == 6) { //ok
			Temp2.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item2 == 7) { //ok
			Temp2.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item2 == 8) { //ok
			Temp2.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}

		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;

		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody>().useGravity  = false;
		Temp2.GetComponent<Rigidbody>().isKinematic  = true;

		Temp2.AddComponent<Pop2Collider6> ();

		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate
			{

			});
		
		Debug.Log (" Instantiate is  = "+ Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0.2f, 0f, 0f);

		// Both items are then set to 0.35, which replaces the 0.33, 0.34 scale, and they sit 0.4
		// apart around the centre.
		Temp.transform.localScale = new  Vector3 (0.35f, 0.35f, 1f);
		Temp2.transform.localScale = new  Vector3 (0.35f, 0.35f, 1f);

	}




	/// <summary>
	/// Shows three different items at local x -0.25, 0 and 0.25, all scaled to 0.28. item1 and
	/// item2 are rolled as in PopItemsShow2, and item3 is re-rolled until it differs from both.
	/// CharacterMove11 reaches this method only for SelectionNumber 5 to 10, where each range holds
	/// at least four values, so those loops end.
	/// </summary>
	public void PopItemsShow3()
	{
		round = false;

		int item1 = 0;
		int item2 = 0;
		int item3 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {

			item1 = Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2) {
			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {

			item1 = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {

			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {

			item1 = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {

			item1 = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {

			item1 = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {

			item1 = Random.Range (1, 9);
		}



		if (GameManager.Instance.SelectionNumber == 1) {
			item2 = Random.Range (1, 3);

			while (item1 == item2) {
				item2 = Random.Range (1, 3);

			}

		} else if (GameManager.Instance.SelectionNumber == 2) {
			item2 = Random.Range (1, 4);

			while (item1 == item2) {
				item2 = Random.Range (1, 4);

			}

		} else if (GameManager.Instance.SelectionNumber == 3) {
			item2 = Random.Range (1, 4);

			while (item1 == item2) {
				item2 = Random.Range (1, 4);

			}


		} else if (GameManager.Instance.SelectionNumber == 4) {
			item2 = Random.Range (1, 5);

			while (item1 == item2) {
				item2 = Random.Range (1, 5);

			}


		} else if (GameManager.Instance.SelectionNumber == 5) {
			item2 = Random.Range (1, 5);

			while (item1 == item2) {
				item2 = Random.Range (1, 5);

			}


		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			item2 = Random.Range (1, 8);

			while (item1 == item2) {
				item2 = Random.Range (1, 8);

			}


		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			item2 = Random.Range (1, 9);

			while (item1 == item2) {
				item2 = Random.Range (1, 9);
			}


		} else if (GameManager.Instance.SelectionNumber == 10) {
			item2 = Random.Range (1, 9);

			while (item1 == item2) {
				item2 = Random.Range (1, 9);
			}


		}


		////---------------

		if (GameManager.Instance.SelectionNumber == 1) {
			item3 = Random.Range (1, 3);


		} else if (GameManager.Instance.SelectionNumber == 2) {
			item3 = Random.Range (1, 4);

			// Example with SelectionNumber 4: item1 = 2 and item2 = 4 leave 1 or 3 as the only
			// values that end this loop.
			while (item1 == item3 || item2 == item3) {
				item3 = Random.Range (1, 4);

			}

		} else if (GameManager.Instance.SelectionNumber == 3) {
			item3 = Random.Range (1, 4);

			while (item1 == item3 || item2 == item3) {
				item3 = Random.Range (1, 4);

			}


		} else if (GameManager.Instance.SelectionNumber == 4) {
			item3 = Random.Range (1, 5);

			while (item1 == item3 || item2 == item3) {
				item3 = Random.Range (1, 5);

			}


		} else if (GameManager.Instance.SelectionNumber == 5) {
			item3 = Random.Range (1, 5);

			while (item1 == item3 || item2 == item3) {
				item3 = Random.Range (1, 5);

			}


		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			item3 = Random.Range (1, 8);

			while (item1 == item3 || item2 == item3) {
				item3 = Random.Range (1, 8);

			}


		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			item3 = Random.Range (1, 9);

			while (item1 == item3 || item2 == item3) {
				item3 = Random.Range (1, 9);
			}


		} else if (GameManager.Instance.SelectionNumber == 10) {
			item3 = Random.Range (1, 9);

			while (item1 == item3 || item2 == item3) {
				item3 = Random.Range (1, 9);
			}


		}



		// The three copies are spawned in order and named CharacterItem6, CharacterItem66 and
		// CharacterItem666, which keeps each lookup by name apart.
		Temp = Instantiate (GameObject.Find ("PopItem" + item1), new Vector3 (0, 0, 0), Quaternion.identity );
		Temp.name = "CharacterItem6";




		if (item1 == 1) { //ok
			Temp.tag = "roti1";
		} else if (item1 == 2) { //ok

			Temp.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 3) { //ok
			Temp.tag = "coffee1";


			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item1 == 4) {  //ok
			Temp.tag = "burger1";
		}else if (item1 == 5) { //ok
			Temp.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}

		}else if (item1 == 6) { //ok
			Temp.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}

		}else if (item1 == 7) { //ok
			Temp.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}

		}else if (item1 == 8) { //ok
			Temp.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}

		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;

		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody>().useGravity  = false;
		Temp.GetComponent<Rigidbody>().isKinematic  = true;

		Temp.AddComponent<Pop2Collider6> ();

		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate
			{

			});

		Debug.Log (" Instantiate is  = "+ Temp.name);
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.25f, 0f, 0f);



		////---
		Temp2 = Instantiate (GameObject.Find ("PopItem" + item2), new Vector3 (0, 0, 0), Quaternion.identity );
		Temp2.name = "CharacterItem66";


		if (item2 == 1) { //ok
			Temp2.tag = "roti1";
		} else if (item2 == 2) { //ok

			Temp2.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 3) { //ok
			Temp2.tag = "coffee1";


			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item2 == 4) {  //ok
			Temp2.tag = "burger1";
		}else if (item2 == 5) { //ok
			Temp2.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item2 == 6) { //ok
			Temp2.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item2 == 7) { //ok
			Temp2.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item2 == 8) { //ok
			Temp2.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}


		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;

		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody>().useGravity  = false;
		Temp2.GetComponent<Rigidbody>().isKinematic  = true;

		Temp2.AddComponent<Pop2Collider6> ();

		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate
			{

			});

		Debug.Log (" Instantiate is  = "+ Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0f, 0f, 0f);


		///--3rd

		Temp3 = Instantiate (GameObject.Find ("PopItem" + item3), new Vector3 (0, 0, 0), Quaternion.identity );
		Temp3.name = "CharacterItem666";


		if (item3 == 1) { //ok
			Temp3.tag = "roti1";
		} else if (item3 == 2) { //ok

			Temp3.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item3 == 3) { //ok
			Temp3.tag = "coffee1";


			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (item3 == 4) {  //ok
			Temp3.tag = "burger1";
		}else if (item3 == 5) { //ok
			Temp3.tag = "colddrink";

			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item3 == 6) { //ok
			Temp3.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item3 == 7) { //ok
			Temp3.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		}else if (item3 == 8) { //ok
			Temp3.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}


		Temp3.AddComponent<BoxCollider>();
		Temp3.GetComponent<BoxCollider>().isTrigger = true;

		Temp3.AddComponent<Rigidbody> ();
		Temp3.GetComponent<Rigidbody>().useGravity  = false;
		Temp3.GetComponent<Rigidbody>().isKinematic  = true;

		Temp3.AddComponent<Pop2Collider6> ();

		Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate
			{

			});

		Debug.Log (" Instantiate is  = "+ Temp3.name);
		GameObject.Find (Temp3.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp3.name).transform.localPosition = new Vector3 (0.25f, 0f, 0f);

		// Replaces the per-item scale with 0.28, smaller than the 0.35 used for two items.
		Temp.transform.localScale = new  Vector3 (0.28f, 0.28f, 1f);
		Temp2.transform.localScale = new  Vector3 (0.28f, 0.28f, 1f);
		Temp3.transform.localScale = new  Vector3 (0.28f, 0.28f, 1f);

	}


	/// <summary>
	/// Handles a served order. The isOk6 check makes it act at most once per visit, and not before
	/// the pop-up is ready or after a timeout.
	/// </summary>
	public void After_Pop_Collide()
	{
		if (!isOk6)
		{
			return;
		}
		// Clearing isOk6 stops the timer in Update. Clearing OrderDone makes CharacterMoveOut1
		// skip the failure count and the rescheduling.
		isOk6 = false;
		OrderDone = false;


		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		// Shows Character6's child at index 7 and enables its collider and tk2dButton, then
		// detaches it. Setting parent to null keeps its world position, so it stays in place while
		// Character6 jumps away.
		GameObject.Find ("Character6").transform.GetChild (7).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

		GameObject.Find ("Character6").transform.GetChild (7).GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Character6").transform.GetChild (7).GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Character6").transform.GetChild (7).transform.parent = null;

		// Leaving runs through Invoke after a 0.01-second delay instead of a direct call.
		Invoke ("CharacterMoveOut1",0.01f);

	}

	/// <summary>
	/// Adds 5 to the sorting order of Character6's children at indices 0 to 5; for example, an
	/// order of 2 becomes 7. Character6 is looked up by name on every access, so it must exist and
	/// have at least six children that carry SpriteRenderers.
	/// </summary>
	public void SortOrderUp()
	{


		GameObject.Find ("Character6").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character6").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character6").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character6").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character6").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character6").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder + 5;

	}

	/// <summary>
	/// Exact inverse of SortOrderUp, subtracting 5 from the same six children. The two must stay
	/// paired, or the orders drift by 5 for each unmatched call.
	/// </summary>
	public void SortOrderDown()
	{


		GameObject.Find ("Character6").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character6").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character6").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character6").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character6").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find ("Character6").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character6").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder - 5;

	}


	// Update is called once per frame
	void Update () {


		// Runs the timer and mood changes only while an order is open.
		if (isOk6) {


			// The bar's clip width grows from 0. Once it passes 1, the else branch ends the visit.
			if (GameObject.Find ("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1) { //till timer is complete


				// Past half width, this hides face child 2, shows child 3 and plays FemaleHmm,
				// once per visit thanks to isSad.
				if (GameObject.Find ("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad) {


					isSad = false;
					gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

					GameObject.Find ("FemaleHmm").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 6 in  Sad  Mood ");
				}


				// Past 0.95 width, this swaps child 3 for child 4 and plays Breath once. Both mark
				// checks run before the width grows this frame, so a mark crossed now is acted on
				// in the next frame.
				if (GameObject.Find ("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry) {


					isAngry = false;
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

					GameObject.Find ("Breath").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 6 in  Angry  Mood ");
				}



				//---fixed timer
				if (GameManager.Instance.ItemInPopUp6 == 1) {

					// Fill rate per second by item count: 0.06 for one item fills the bar in about
					// 16.7 seconds (1 / 0.06), 0.04 for two in 25 seconds, and 0.034 for three in
					// about 29.4 seconds. With one item the sad face appears after about 8.3
					// seconds. An ItemInPopUp6 outside 1 to 3 leaves the width unchanged.
					GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1);

				} else if (GameManager.Instance.ItemInPopUp6 == 2) {
					GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1);

				} else if (GameManager.Instance.ItemInPopUp6 == 3) {
					GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1);

				}


			} else { //if timer is complete


				// Cleared before the deferred call so neither this branch nor After_Pop_Collide
				// can start a second exit. OrderDone is still true here, so CharacterMoveOut1
				// treats the visit as a failure.
				isOk6 = false;
				Invoke ("CharacterMoveOut1",0.01f);

			}



		} 
	}





}
