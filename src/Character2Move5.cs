/*
 * Runs one customer's repeating visit: Start schedules an arrival after 60 s, CharacterMove11
 * jumps "Character5" in and opens "PopUp5", and a PopItemsShow variant fills it with one, two or
 * three randomly chosen food items sized by GameManager.Instance.SelectionNumber. While the
 * private isOk5 flag is set, Update grows the "timer5" clip width at a rate picked by the item
 * count and swaps face sprites at the half and 0.95 marks. The visit ends through
 * CharacterMoveOut1, reached either from After_Pop_Collide (order served) or from Update (timer
 * past 1). The popup then closes and the character jumps out; on the timeout path a failure is
 * counted and the next arrival is scheduled. SortOrderUp and SortOrderDown must stay paired so the
 * sprites' sorting orders return to their starting values.
 */
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using DG.Tweening.Plugins;
public class Character2Move5 : MonoBehaviour {
	public Vector3[] PositionArray;
	/// <summary>
	/// Six points spaced along x; as public serialized fields, Inspector values replace these
	/// initializers. CharacterMove11 jumps the character to position5.
	/// </summary>
	public Vector3 position1 = new Vector3 (-2.33f, 0, 0);
	public Vector3 position2 = new Vector3 (-1.33f, 0, 0);
	public Vector3 position3 = new Vector3 (-0.33f, 0, 0);
	public Vector3 position4 = new Vector3 (0.33f, 0, 0);
	public Vector3 position5 = new Vector3 (1.33f, 0, 0);
	public Vector3 position6 = new Vector3 (2.33f, 0, 0);
	/// <summary>
	/// True only while an order is open: set once the popup has finished opening, it drives the
	/// timer in Update and lets After_Pop_Collide act once per visit. Both exits clear it before
	/// calling CharacterMoveOut1, so that method runs at most once per visit from those paths.
	/// </summary>
	private bool isOk5;
	/// <summary>
	/// One-shot guard for the sad-face swap in Update; true means the swap has not happened yet
	/// this visit. It is re-armed only on the timeout path of CharacterMoveOut1.
	/// </summary>
	private bool isSad;
	/// <summary>
	/// One-shot guard for the angry-face swap in Update, re-armed together with isSad.
	/// </summary>
	private bool isAngry;
	/// <summary>
	/// True until a PopItemsShow variant first spawns items. Only Start sets it true, so later
	/// visits reuse the existing Temp objects instead of spawning new ones.
	/// </summary>
	private bool round;
	/// <summary>
	/// Stays true while the customer has not been served. After_Pop_Collide clears it, and
	/// CharacterMoveOut1 counts a failure and schedules the next arrival only while it is still
	/// true.
	/// </summary>
	private bool OrderDone;
	/// <summary>
	/// Clones of the spawned popup items; Temp2 and Temp3 are filled only by the two- and
	/// three-item variants. They persist across visits so their colliders can be toggled on arrival
	/// and departure.
	/// </summary>
	public GameObject Temp, Temp2, Temp3;
	void Start () {
		

		isOk5 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;
		// Invoke looks the method up by its string name, so renaming CharacterMove11 silently
		// stops the arrival. The first arrival comes 60 s after Start.
		Invoke ("CharacterMove11", 60);
	}


	/// <summary>
	/// Arrival sequence. It chains two tweens (a 6 s jump, then a 0.5 s popup scale-up) and only
	/// then spawns or re-arms the items and opens the order. The timer therefore does not start
	/// until about 6.5 s after the call.
	/// </summary>
	public void CharacterMove11 () {
		// DOJump with power 0.125 and 5 hops over 6 s ends at position5.
		GameObject.Find ("Character5").transform.DOJump (position5, 0.125f, 5, 6f).OnComplete (() => {
			// The order logic runs in this OnComplete, so it waits until the popup has fully
			// opened.
			GameObject.Find ("PopUp5").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (() => {
				//PopUpShow

				if (round) {
					// SelectionNumber picks how many items appear: 1 gives one item; 2–4 give one
					// or two; 5–6 give one to three; 7–8 give two or three; 9–10 give three. Any
					// other value spawns nothing, leaves ItemInPopUp5 unchanged and keeps round
					// true.
					if (GameManager.Instance.SelectionNumber == 1) {
						// The integer Random.Range excludes its upper bound, so Range(1, 2) can
						// only return 1.
						int RandomItemNumber = Random.Range (1, 2);
						// The item count is stored globally because Update reads ItemInPopUp5 to
						// choose the timer fill rate.
						GameManager.Instance.ItemInPopUp5 = RandomItemNumber;
						if (RandomItemNumber == 1) {
							PopItemsShow ();

						} else if (RandomItemNumber == 2) {
							PopItemsShow2 ();

						}
					}  else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) {
						// Range(1, 3) yields 1 or 2.
						int RandomItemNumber = Random.Range (1, 3);
						GameManager.Instance.ItemInPopUp5 = RandomItemNumber;
						if (RandomItemNumber == 1) {
							PopItemsShow ();

						} else if (RandomItemNumber == 2) {
							PopItemsShow2 ();

						}
					} else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6) { 
						// Range(1, 4) yields 1, 2 or 3.
						int RandomItemNumber = Random.Range (1, 4);
						GameManager.Instance.ItemInPopUp5 = RandomItemNumber;
						if (RandomItemNumber == 1) {
							PopItemsShow ();

						} else if (RandomItemNumber == 2) {
							PopItemsShow2 ();

						} else if (RandomItemNumber == 3) {
							PopItemsShow3 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8) { 
						// Range(2, 4) yields 2 or 3, so a single item never appears at these
						// levels.
						int RandomItemNumber = Random.Range (2, 4);
						GameManager.Instance.ItemInPopUp5 = RandomItemNumber;
						if (RandomItemNumber == 2) {
							PopItemsShow2 ();

						} else if (RandomItemNumber == 3) {
							PopItemsShow3 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10) { 
						// At the top levels the count is fixed at three with no random draw.
						GameManager.Instance.ItemInPopUp5 = 3;

						PopItemsShow3 ();
					}
				} else {
					// On repeat visits the items spawned earlier are re-armed: their colliders,
					// disabled in CharacterMoveOut1, are turned back on. No new items are drawn.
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

				// The order becomes open only here, after the items exist. Update starts advancing
				// the timer and After_Pop_Collide starts accepting calls from this point.
				isOk5 = true;
				// Raises the character's sorting order while the popup is up; CharacterMoveOut1
				// lowers it by the same amount.
				SortOrderUp ();
				//End PopUpShow
			});
		});
	}

 
 


 



	/// <summary>
	/// Departure sequence shared by the served and timeout paths. It hides arrow hints, closes the
	/// popup over 0.5 s, disables and rescales the items, then jumps the character off to the right
	/// over 5 s. Only after that jump does it reset position and timer and, if the order was not
	/// served, record the failure and schedule the next visit.
	/// </summary>
	public void CharacterMoveOut1 () {
		// Clears this customer's collide counter in GameManager at the start of every departure.
		GameManager.Instance.ItemCollideCount5 = 0;
		// For each arrow whose "…2" PlayerPrefs key is still 0, the animator that the PopItemsShow
		// variants may have started is stopped. The sprite is also made fully transparent, so no
		// hint stays on screen after the customer leaves.
		if  (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
			GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowKbab1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
		if  (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
			GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowFish1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
		if  (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
			GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowVeg1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
		if  (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
			GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowPizza1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
	
		if  (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
			GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowCoffee1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
	
		if  (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
			GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowColddrink1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
		
		// Undoes the +5 from SortOrderUp. It must run exactly once per SortOrderUp call, or the
		// sorting order drifts by 5 each visit.
		SortOrderDown ();
		// The rest of the departure waits for the popup to finish shrinking to zero over 0.5 s.
		GameObject.Find ("PopUp5").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (() => {
			// Disabling the collider keeps a closed-popup item from being hit again. The short
			// tween sets the scale back to 0.33 × 0.34, the same target the spawn code uses.
			if (Temp) {
				Temp.GetComponent<BoxCollider> ().enabled = false;
				Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (() => {
				});
			}
			if (Temp2) {
				Temp2.GetComponent<BoxCollider> ().enabled = false;
				Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (() => {
				});
			}
			if (Temp3) {
				Temp3.GetComponent<BoxCollider> ().enabled = false;
				Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (() => {
				});
			}


			// New Jump Remove Position
			GameObject.Find ("Character5").transform.DOJump (new Vector3 (6f, 0f, 0f), 0.125f, 8, 5f).OnComplete (() => {
				// After exiting, the character is moved to local x −6, left of the stage, ready
				// for the next jump in.
				GameObject.Find ("Character5").transform.localPosition = new Vector3 (-6f, 0f, 0f);
				// Resets the timer bar to width 0, so the next open order starts the countdown
				// from empty.
				GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, 0f, 1);
				// Timeout path only: After_Pop_Collide has already counted a served order and
				// cleared OrderDone, so this block is skipped after a success.
				if (OrderDone) {
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					// Shows face child 2 and hides children 3 and 4, restoring the face that
					// Update's sad and angry swaps replaced.
					gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					// Re-arms the one-shot mood swaps for the next visit.
					isAngry = true;
					isSad = true;
					// The next arrival comes 75 s after the exit jump finishes, roughly 80.5 s
					// after the popup started closing.
					Invoke ("CharacterMove11", 75);
				}
				//New Jump Remove Position
			});
		});
	}
	/// <summary>
	/// Spawns one item, centred in the popup. The item kind is drawn from a range that widens with
	/// SelectionNumber, so higher levels can show more kinds of food.
	/// </summary>
	public void PopItemsShow () {
		// Marks the items as spawned so later arrivals re-arm them rather than spawning again.
		round = false;
		int RandomItemsUsed = 0;
		// Item id ranges (upper bound exclusive): level 1 → 1–2, 2–3 → 1–3, 4–5 → 1–4, 6–7 → 1–7,
		// 8–10 → 1–8. For example, at level 5, Range(1, 5) can return 1, 2, 3 or 4.
		if (GameManager.Instance.SelectionNumber == 1) {
			RandomItemsUsed = Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			RandomItemsUsed = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			RandomItemsUsed = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			RandomItemsUsed = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			RandomItemsUsed = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			RandomItemsUsed = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			RandomItemsUsed = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			RandomItemsUsed = Random.Range (1, 9);
		}
		// The template is the scene object named "PopItem" plus the id, found by name and cloned
		// at the world origin. Each id from 1 to 8 needs a matching active object for Find to
		// return it.
		Temp = Instantiate (GameObject.Find ("PopItem" + RandomItemsUsed), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		// The fixed name is used two lines below to find this clone again. It therefore has to be
		// the only object with that name for the lookup to hit Temp.
		Temp.name = "CharacterItem5";
		// The tag records which food this clone is: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5
		// colddrink, 6 pizza1, 7 fish1, 8 veg1.
		if (RandomItemsUsed == 1) {
			Temp.tag = "roti1";
		} else if (RandomItemsUsed == 2) {
			Temp.tag = "kabab2";
			// While the "ArrowKbab2" key is 0, the matching hint arrow is played and enabled.
			// CharacterMoveOut1 checks the same key when hiding it again.
			if  (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 3) {
			Temp.tag = "coffee1";
			if  (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 4) {
			Temp.tag = "burger1";
		} else if (RandomItemsUsed == 5) {
			Temp.tag = "colddrink";
			if  (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 6) {
			Temp.tag = "pizza1";
			if  (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 7) {
			Temp.tag = "fish1";
			if  (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 8) {
			Temp.tag = "veg1";
			if  (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		// The trigger collider plus a kinematic, gravity-free Rigidbody lets Unity send trigger
		// events for the item without physics moving it.
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		// Pop2Collider5 is added at runtime here, so the template objects need not carry it.
		Temp.AddComponent<Pop2Collider5> ();
		// Zero-duration scale tween to the item's popup size.
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.0f).OnComplete (() => {
		});
		Debug.Log (" Instantiate is  = " + Temp.name);
		// Parents the clone under this object's child 5 and then zeroes its local position, which
		// centres it in that child.
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (0, 0, 0);
	}
	/// <summary>
	/// Spawns two different items side by side at local x −0.2 and +0.2. The first id uses the same
	/// level table as PopItemsShow.
	/// </summary>
	public void PopItemsShow2 () {
		round = false;
		int RandomItemsUsed = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			RandomItemsUsed = Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			RandomItemsUsed = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			RandomItemsUsed = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			RandomItemsUsed = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			RandomItemsUsed = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			RandomItemsUsed = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			RandomItemsUsed = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			RandomItemsUsed = Random.Range (1, 9);
		}
		// The second id is drawn from the same range and redrawn until it differs from the first.
		// At level 1 the range holds only 1 and 2, so the second is always the other value.
		int RandomItemsUsed2 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			RandomItemsUsed2 = Random.Range (1, 3);
			// Rejection loop: it always ends because every range here holds at least two values.
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 3);
			}
		} else if (GameManager.Instance.SelectionNumber == 2) {
			RandomItemsUsed2 = Random.Range (1, 4);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 3) {
			RandomItemsUsed2 = Random.Range (1, 4);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 4) {
			RandomItemsUsed2 = Random.Range (1, 5);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {
			RandomItemsUsed2 = Random.Range (1, 5);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			RandomItemsUsed2 = Random.Range (1, 8);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 8);
			}
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			RandomItemsUsed2 = Random.Range (1, 9);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 9);
			}
		} else if (GameManager.Instance.SelectionNumber == 10) {
			RandomItemsUsed2 = Random.Range (1, 9);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 9);
			}
		}
		// The first item goes into Temp, named and tagged exactly as in PopItemsShow.
		Temp = Instantiate (GameObject.Find ("PopItem" + RandomItemsUsed), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp.name = "CharacterItem5";
		if (RandomItemsUsed == 1) {
			Temp.tag = "roti1";
		} else if (RandomItemsUsed == 2) {
			Temp.tag = "kabab2";
			if  (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 3) {
			Temp.tag = "coffee1";
			if  (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 4) {
			Temp.tag = "burger1";
		} else if (RandomItemsUsed == 5) {
			Temp.tag = "colddrink";
			if  (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 6) {
			Temp.tag = "pizza1";
			if  (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 7) {
			Temp.tag = "fish1";
			if  (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 8) {
			Temp.tag = "veg1";
			if  (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider5> ();
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.0f).OnComplete (() => {
		});
		Debug.Log (" Instantiate is  = " + Temp.name);
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		// Left slot, 0.2 left of the popup centre.
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.2f, 0, 0);

		// The second item goes into Temp2 with its own name "CharacterItem55", so the name lookup
		// below finds this clone and not Temp.
		Temp2 = Instantiate (GameObject.Find ("PopItem" + RandomItemsUsed2), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp2.name = "CharacterItem55";
		if (RandomItemsUsed2 == 1) {
			Temp2.tag = "roti1";
		} else if (RandomItemsUsed2 == 2) {
			Temp2.tag = "kabab2";
			if  (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 3) {
			Temp2.tag = "coffee1";
			if  (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 4) {
			Temp2.tag = "burger1";
		} else if (RandomItemsUsed2 == 5) {
			Temp2.tag = "colddrink";
			if  (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 6) {
			Temp2.tag = "pizza1";
			if  (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 7) {
			Temp2.tag = "fish1";
			if  (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 8) {
			Temp2.tag = "veg1";
			if  (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider5> ();
		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.0f).OnComplete (() => {
		});
		Debug.Log (" Instantiate is  = " + Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0.2f, 0, 0);

		// Both items are then set directly to 0.35 scale.
		Temp.transform.localScale = new Vector3 (0.35f, 0.35f, 1);
		Temp2.transform.localScale = new Vector3 (0.35f, 0.35f, 1);


	}
	/// <summary>
	/// Spawns three items at local x −0.25, 0 and +0.25 and shrinks them to 0.28 so they fit. The
	/// first two ids are drawn as in PopItemsShow2; the third is drawn last.
	/// </summary>
	public void PopItemsShow3 () {
		round = false;
		int RandomItemsUsed = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			RandomItemsUsed = Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			RandomItemsUsed = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			RandomItemsUsed = Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			RandomItemsUsed = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			RandomItemsUsed = Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			RandomItemsUsed = Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			RandomItemsUsed = Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			RandomItemsUsed = Random.Range (1, 9);
		}
		int RandomItemsUsed2 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			RandomItemsUsed2 = Random.Range (1, 3);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 3);
			}
		} else if (GameManager.Instance.SelectionNumber == 2) {
			RandomItemsUsed2 = Random.Range (1, 4);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 3) {
			RandomItemsUsed2 = Random.Range (1, 4);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 4) {
			RandomItemsUsed2 = Random.Range (1, 5);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {
			RandomItemsUsed2 = Random.Range (1, 5);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			RandomItemsUsed2 = Random.Range (1, 8);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 8);
			}
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			RandomItemsUsed2 = Random.Range (1, 9);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 9);
			}
		} else if (GameManager.Instance.SelectionNumber == 10) {
			RandomItemsUsed2 = Random.Range (1, 9);
			while (RandomItemsUsed == RandomItemsUsed2) {
				RandomItemsUsed2 = Random.Range (1, 9);
			}
		}
		// The third id must differ from both earlier ones. At level 2, for example, the range 1–3
		// leaves exactly one value.
		int RandomItemsUsed3 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			// At level 1 there is no redraw, so the third value equals one of the first two.
			// CharacterMove11 calls this method only for levels 5 to 10.
			RandomItemsUsed3 = Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			RandomItemsUsed3 = Random.Range (1, 4);
			// Redraws until the third value avoids both earlier ids; a range of at least three
			// values guarantees a free one.
			while (RandomItemsUsed3 == RandomItemsUsed || RandomItemsUsed3 == RandomItemsUsed2) {
				RandomItemsUsed3 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 3) {
			RandomItemsUsed3 = Random.Range (1, 4);
			while (RandomItemsUsed3 == RandomItemsUsed || RandomItemsUsed3 == RandomItemsUsed2) {
				RandomItemsUsed3 = Random.Range (1, 4);
			}
		} else if (GameManager.Instance.SelectionNumber == 4) {
			RandomItemsUsed3 = Random.Range (1, 5);
			while (RandomItemsUsed3 == RandomItemsUsed || RandomItemsUsed3 == RandomItemsUsed2) {
				RandomItemsUsed3 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {
			RandomItemsUsed3 = Random.Range (1, 5);
			while (RandomItemsUsed3 == RandomItemsUsed || RandomItemsUsed3 == RandomItemsUsed2) {
				RandomItemsUsed3 = Random.Range (1, 5);
			}
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			RandomItemsUsed3 = Random.Range (1, 8);
			while (RandomItemsUsed3 == RandomItemsUsed || RandomItemsUsed3 == RandomItemsUsed2) {
				RandomItemsUsed3 = Random.Range (1, 8);
			}
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			RandomItemsUsed3 = Random.Range (1, 9);
			while (RandomItemsUsed3 == RandomItemsUsed || RandomItemsUsed3 == RandomItemsUsed2) {
				RandomItemsUsed3 = Random.Range (1, 9);
			}
		} else if (GameManager.Instance.SelectionNumber == 10) {
			RandomItemsUsed3 = Random.Range (1, 9);
			while (RandomItemsUsed3 == RandomItemsUsed || RandomItemsUsed3 == RandomItemsUsed2) {
				RandomItemsUsed3 = Random.Range (1, 9);
			}
		}
		Temp = Instantiate (GameObject.Find ("PopItem" + RandomItemsUsed), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp.name = "CharacterItem5";
		if (RandomItemsUsed == 1) {
			Temp.tag = "roti1";
		} else if (RandomItemsUsed == 2) {
			Temp.tag = "kabab2";
			if  (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 3) {
			Temp.tag = "coffee1";
			if  (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 4) {
			Temp.tag = "burger1";
		} else if (RandomItemsUsed == 5) {
			Temp.tag = "colddrink";
			if  (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 6) {
			Temp.tag = "pizza1";
			if  (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 7) {
			Temp.tag = "fish1";
			if  (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed == 8) {
			Temp.tag = "veg1";
			if  (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider5> ();
		Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.0f).OnComplete (() => {
		});
		Debug.Log (" Instantiate is  = " + Temp.name);
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		// Left slot of three.
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.25f, 0, 0);

		Temp2 = Instantiate (GameObject.Find ("PopItem" + RandomItemsUsed2), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp2.name = "CharacterItem55";
		if (RandomItemsUsed2 == 1) {
			Temp2.tag = "roti1";
		} else if (RandomItemsUsed2 == 2) {
			Temp2.tag = "kabab2";
			if  (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 3) {
			Temp2.tag = "coffee1";
			if  (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 4) {
			Temp2.tag = "burger1";
		} else if (RandomItemsUsed2 == 5) {
			Temp2.tag = "colddrink";
			if  (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 6) {
			Temp2.tag = "pizza1";
			if  (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 7) {
			Temp2.tag = "fish1";
			if  (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed2 == 8) {
			Temp2.tag = "veg1";
			if  (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider5> ();
		Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.0f).OnComplete (() => {
		});
		Debug.Log (" Instantiate is  = " + Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		// Middle slot.
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0f, 0, 0);

		// The third item goes into Temp3 under its own name "CharacterItem555" so its name lookup
		// is unique.
		Temp3 = Instantiate (GameObject.Find ("PopItem" + RandomItemsUsed3), new Vector3 (0f, 0f, 0f), Quaternion.identity);
		Temp3.name = "CharacterItem555";
		if (RandomItemsUsed3 == 1) {
			Temp3.tag = "roti1";
		} else if (RandomItemsUsed3 == 2) {
			Temp3.tag = "kabab2";
			if  (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed3 == 3) {
			Temp3.tag = "coffee1";
			if  (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed3 == 4) {
			Temp3.tag = "burger1";
		} else if (RandomItemsUsed3 == 5) {
			Temp3.tag = "colddrink";
			if  (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed3 == 6) {
			Temp3.tag = "pizza1";
			if  (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed3 == 7) {
			Temp3.tag = "fish1";
			if  (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = true;
			}
		} else if (RandomItemsUsed3 == 8) {
			Temp3.tag = "veg1";
			if  (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = true;
			}
		}
		Temp3.AddComponent<BoxCollider> ();
		Temp3.GetComponent<BoxCollider> ().isTrigger = true;
		Temp3.AddComponent<Rigidbody> ();
		Temp3.GetComponent<Rigidbody> ().useGravity = false;
		Temp3.GetComponent<Rigidbody> ().isKinematic = true;
		Temp3.AddComponent<Pop2Collider5> ();
		Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.0f).OnComplete (() => {
		});
		Debug.Log (" Instantiate is  = " + Temp3.name);
		GameObject.Find (Temp3.name).transform.parent = gameObject.transform.GetChild (5).transform;
		// Right slot.
		GameObject.Find (Temp3.name).transform.localPosition = new Vector3 (0.25f, 0, 0);

		// All three are set to 0.28 scale, smaller than the 0.35 used for two items.
		Temp.transform.localScale = new Vector3 (0.28f, 0.28f, 1);
		Temp2.transform.localScale = new Vector3 (0.28f, 0.28f, 1);
		Temp3.transform.localScale = new Vector3 (0.28f, 0.28f, 1);

	}


	/// <summary>
	/// Handles a served order. The isOk5 check means only the first call per open order counts;
	/// later calls, or calls after a timeout, do nothing.
	/// </summary>
	public void After_Pop_Collide () {
		if (!isOk5) {
			return;
		}
		// Clearing isOk5 here stops Update from also timing out and triggering a second departure.
		isOk5 = false;
		// Clearing OrderDone makes CharacterMoveOut1 skip the failure count and the re-scheduling.
		OrderDone = false;
		// Counts a success and bumps CounterBandy, which the timeout path also increments.
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		// Child 7 of Character5 is made visible and clickable: its collider and tk2dButton are
		// enabled.
		GameObject.Find ("Character5").transform.GetChild (7).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("Character5").transform.GetChild (7).GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Character5").transform.GetChild (7).GetComponent<tk2dButton> ().enabled = true;
		// Detaching child 7 leaves it in place when the character jumps away.
		GameObject.Find ("Character5").transform.GetChild (7).transform.parent = null;
		// The departure is delayed by 0.01 s, so it runs after this call returns.
		Invoke ("CharacterMoveOut1", 0.01f);
	}

	/// <summary>
	/// Adds 5 to the sorting order of Character5's children 0–5 when the popup opens. Each call
	/// must be matched by one SortOrderDown.
	/// </summary>
	public void SortOrderUp () {
		GameObject.Find ("Character5").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder += 5;
		GameObject.Find ("Character5").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder += 5;
		GameObject.Find ("Character5").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder += 5;
		GameObject.Find ("Character5").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder += 5;
		GameObject.Find ("Character5").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder += 5;
		GameObject.Find ("Character5").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder += 5;
	}
	/// <summary>
	/// Subtracts the 5 that SortOrderUp added. Children 0–5 each need a SpriteRenderer or
	/// GetComponent returns null.
	/// </summary>
	public void SortOrderDown () {
		GameObject.Find ("Character5").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder -= 5;
		GameObject.Find ("Character5").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder -= 5;
		GameObject.Find ("Character5").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder -= 5;
		GameObject.Find ("Character5").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder -= 5;
		GameObject.Find ("Character5").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder -= 5;
		GameObject.Find ("Character5").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder -= 5;
	}

	/// <summary>
	/// Runs the patience timer only while an order is open. The "timer5" clip width grows from 0,
	/// the face changes at 0.5 and 0.95, and once the width passes 1 the customer leaves unserved.
	/// </summary>
	void Update () {
		if (isOk5) {
			// Widths up to and including 1 keep the timer running; the first frame past 1 falls to
			// the timeout branch.
			if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width <= 1) {
				// Past half the bar, the face switches from child 2 to child 3 once and the
				// "MaleHmm" audio plays.
				if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.5f && isSad) {
					isSad = false;


					gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("MaleHmm").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 5 in  Sad  Mood ");
				}
				// Past 0.95, the face switches from child 3 to child 4 once and the "Breath" audio
				// plays.
				if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.95f && isAngry) { 
					isAngry = false;
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("Breath").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 5 in  Angry  Mood ");
				}
				// The fill rate per second depends on the item count: 0.06 for one, 0.04 for two,
				// 0.034 for three. From empty this gives about 16.7 s, 25 s and 29.4 s before
				// timeout; with one item the sad face appears near 8.3 s. Any other ItemInPopUp5
				// value leaves the width unchanged.
				if (GameManager.Instance.ItemInPopUp5 == 1) {
					GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.06f * Time.deltaTime, 1);
				} else if (GameManager.Instance.ItemInPopUp5 == 2) {
					GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.04f * Time.deltaTime, 1);
				} else if (GameManager.Instance.ItemInPopUp5 == 3) {
					GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.034f * Time.deltaTime, 1);
				}
			} else {
				// Timeout: clearing isOk5 first stops After_Pop_Collide and later frames from
				// starting a second departure. OrderDone is still true here, so the exit counts a
				// failure.
				isOk5 = false;
				Invoke ("CharacterMoveOut1", 0.01f);
			}
		}
	}
}
