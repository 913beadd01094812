/*
 * Runs one customer at the table through a repeating cycle: it jumps in from the left, opens its
 * popup, shows one to three random order items, runs a patience timer and then leaves either
 * served or unserved. Start schedules CharacterMove11, which fills the popup once its two tweens
 * finish, then sets isOk1 and raises the sprite sorting orders. From then on Update grows the
 * timer1 clip width and swaps mood sprites. A served order comes through After_Pop_Collide and a
 * timeout through Update, and both schedule CharacterMoveOut1, which lowers the sorting orders,
 * hides the popup and items and jumps the character off to the right. Only the unserved path
 * counts a failure and schedules the next CharacterMove11 after 15 seconds, and items created on
 * the first visit are reused on later ones.
 */
using UnityEngine;
using DG.Tweening;

public class Character2Move1 : MonoBehaviour
{
	public Vector3[] PositionArray;

	/// <summary>
	/// Target of the arrival jump in CharacterMove11; being public, a value set in the Inspector
	/// replaces this initializer.
	/// </summary>
	public Vector3 position1 = new Vector3 (-2.33f , 0, 0);
	public Vector3 position2 = new Vector3 (-1.33f , 0, 0);
	public Vector3 position3 = new Vector3 (-0.33f , 0, 0);
	public Vector3 position4 = new Vector3 (0.33f , 0, 0);
	public Vector3 position5 = new Vector3 (1.33f , 0, 0);
	public Vector3 position6 = new Vector3 (2.33f , 0, 0);

	/// <summary>
	/// True only while the character waits at the table with the popup open; it gates the timer in
	/// Update and lets After_Pop_Collide act at most once per visit.
	/// </summary>
	private bool isOk1;
	/// <summary>
	/// One-shot latches for the two mood changes in Update: true means that change has not yet
	/// happened on this visit. Both are set back to true only when the character leaves unserved.
	/// </summary>
	private bool isSad;
	private bool isAngry;
	/// <summary>
	/// True until one of the PopItemsShow methods first runs; while true, CharacterMove11 generates
	/// new items, and afterwards it only re-enables the colliders of the existing ones.
	/// </summary>
	private bool round;
	/// <summary>
	/// Stays true until After_Pop_Collide clears it; CharacterMoveOut1 reads it to choose the
	/// failure path, which counts a failure and schedules a return, or the served path, which does
	/// neither.
	/// </summary>
	private bool OrderDone;
	/// <summary>
	/// The spawned order items, named CharacterItem1, CharacterItem11 and CharacterItem111 and
	/// parented under child 5. Each use tests them with Unity's implicit bool, so a null or
	/// destroyed item is skipped.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2 ;
	public GameObject Temp3 ;

	void Start()
	{

		isOk1 = false;
		isSad = true;
		isAngry = true;

		round = true;

		OrderDone = true;

		Debug.Log("Coming") ;

		//The First Current position of character is on the left side outside the container i.e <-6,0,0>
		//First the character will move to position1 that is its navigation position

		Invoke("CharacterMove11" , 0.01f );


	}

	/// <summary>
	/// DOJump moves Character1 to position1 over 6 seconds with 5 hops of height 0.125. Only when
	/// that completes does the popup scale to full size over 0.5 seconds, and only after that are
	/// items chosen, so items are created only once the popup has finished opening. Setting isOk1
	/// at the end starts the timer in Update, and SortOrderUp raises the character's layers for the
	/// whole visit until CharacterMoveOut1 lowers them.
	/// </summary>
	public void CharacterMove11()
	{

		GameObject.Find("Character1").transform.DOJump( position1 ,0.125f, 5 ,6, false).OnComplete(() => {

			//when the character has come to its navigation spot and popup will scale up completely
			//the popup will be scaled up and timer will start decreasing
			//for that we have also made the timer sprite SortingLayer to popup
			GameObject.Find("PopUp1").transform.DOScale( new Vector3(1 , 1 , 1) , 0.5f ).OnComplete(() => {

				Debug.Log("Function Calling ");

				// First visit only: the number of items depends on SelectionNumber, and
				// ItemInPopUp1 records that number so Update can pick the timer speed. For a
				// SelectionNumber outside 1 to 10 no branch runs: no items are made, round stays
				// true and ItemInPopUp1 keeps its previous value.
				if (round) {

					//first round only when we will give one item 
					if (GameManager.Instance.SelectionNumber == 1)
					{
						// Random.Range with int arguments excludes the upper bound, so Range(1, 2)
						// always returns 1 and level 1 gets a single item.
						int rand1 = UnityEngine.Random.Range(1, 2);
						GameManager.Instance.ItemInPopUp1 = rand1;
						
						if (rand1 == 1) {
							PopItemsShow ();
						} else if (rand1 == 2) {
							PopItemsShow2 ();
						}
					}
					//show one or two items at instantiating

					//if the round is 1 and SelectionNumber is less than 5 than we will instansiate two items at 0 localPostion and -0.2 resp
					else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
					{
						// Range(1, 3) returns 1 or 2, so levels 2 to 4 get one or two items.
						int rand1 = UnityEngine.Random.Range(1,3);
						GameManager.Instance.ItemInPopUp1 = rand1;

						if (rand1 == 1) {
							PopItemsShow ();
						} else if (rand1 == 2) {
							PopItemsShow2 ();
						}
					}

					//show up to three items at instantiating
					//if the round is 1 on first hit and SelectionNumber is less than 10+ than we will instansiate three items at -0.25 0  , 0.25 localPosition resp .
					else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
					{
						// Range(1, 4) returns 1, 2 or 3, so levels 5 and 6 can get any of the
						// three layouts.
						int rand1 = UnityEngine.Random.Range(1, 4);
						GameManager.Instance.ItemInPopUp1 = rand1;

						if (rand1 == 1) {
							PopItemsShow ();
							Debug.Log("lop1");

						} else if (rand1 == 2) {
							PopItemsShow2 ();
							Debug.Log("lop2");
						}
						else if (rand1 == 3) {
							PopItemsShow3 ();
							Debug.Log("lop3");
						}
					}
					else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
					{
						// Levels 7 and 8 are fixed at three items.
						int rand1 = 3;
						GameManager.Instance.ItemInPopUp1 = rand1;
						//two items and three items
						if(rand1 == 2){
							PopItemsShow2();
							Debug.Log("lop7");

						}

						if(rand1 == 3){
							PopItemsShow3();
							Debug.Log("lop8");
						}
					}
					else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
					{
						// Levels 9 and 10 skip the draw and set the count to 3 directly.
						GameManager.Instance.ItemInPopUp1 = 3;
						PopItemsShow3 ();
					}

				} else {

					//on later visits the items already shown become clickable again
					if(Temp){Temp.GetComponent<BoxCollider>().enabled = true;}
					if(Temp2){Temp2.GetComponent<BoxCollider>().enabled = true;}
					if(Temp3){Temp3.GetComponent<BoxCollider>().enabled = true;}
				}


				// Opening the gate only after the items exist means Update's timer and
				// After_Pop_Collide act only once the order is on screen.
				isOk1 = true;
				// Paired with SortOrderDown at the start of CharacterMoveOut1. Each visit must
				// call both exactly once, or the orders drift by 5 for every unpaired call.
				SortOrderUp();
			});
		});
	}

	/// <summary>
	/// Sends the character away after it is served or its timer runs out. It resets the first
	/// collision count, hides arrow objects whose preference is still 0, and closes the popup over
	/// 0.5 seconds. It then disables and resizes the items and jumps the character to x = 6 over 5
	/// seconds with 8 hops. Each step waits for the previous tween through OnComplete, so the
	/// character moves only after the popup has closed.
	/// </summary>
	public void CharacterMoveOut1()
	{
		//we will make the 1st collision count to 0
		GameManager.Instance.ItemCollideCount1 = 0;

		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so while a key is absent or
		// 0 its arrow is hidden on every exit; the same check guards starting the arrows in the
		// PopItemsShow methods.
		if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {

			// Disabling the Animator and making the sprite fully transparent hides an arrow that a
			// PopItemsShow method may have started playing.
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		

		}
		if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
			
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);


		}
		if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
			
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);


		}
		if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
			
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);


		}
		if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
			
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);


		}
		if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
			
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}

		// Undoes the +5 from SortOrderUp before the exit animation begins.
		SortOrderDown();

		GameObject.Find("PopUp1").transform.DOScale( new Vector3(0, 0 , 0) , 0.5f ).OnComplete(() => {

			// Colliders are turned off so the items cannot be hit while the character is away, and
			// the else branch in CharacterMove11 turns them back on at the next visit. The scale
			// is tweened to 0.33 x 0.34 over 0.1 seconds.
			if(Temp)
			{

			Temp.GetComponent<BoxCollider>().enabled = false;
			Temp.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.1f ).OnComplete(() => {

				});
			}

			if(Temp2)
			{

			Temp2.GetComponent<BoxCollider>().enabled = false;
			Temp2.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.1f ).OnComplete(() => {

				});

			}

			if(Temp3)
			{

			Temp3.GetComponent<BoxCollider>().enabled = false;
			Temp3.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.1f ).OnComplete(() => {

				});

			}

			// The failure check below runs only inside this jump's OnComplete, so counters change
			// only after the 5-second exit jump has ended.
			GameObject.Find("Character1").transform.DOJump( new Vector3(6f, 0, 0)  , 0.125f, 8, 5f , false).OnComplete(() => {

				// The character is snapped to local x = -6, left of the table, ready for the next
				// arrival jump to position1.
				GameObject.Find("Character1").transform.localPosition = new Vector3(-6f , 0, 0);

				//reset the position of timer ..  new Rect()-->  tk2dClippedSprite
				GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0 , 0 , 0 , 1);

				//if the order was not done the character will come again at the table after 15 seconds
				//here the bool variable become false when 1st coliding of items with order Happened
				if (OrderDone) {

					// Unserved visit: count a failure, show child 2 and hide children 3 and 4 (the
					// sprites Update swaps in for the sad and angry moods), reset both mood
					// latches and bring the character back after 15 seconds.
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;

					this.gameObject.transform.GetChild(2).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
					this.gameObject.transform.GetChild(3).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					this.gameObject.transform.GetChild(4).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

					isAngry = true;
					isSad = true;

					// Invoke finds the method by its string name, so renaming CharacterMove11
					// without changing this string stops the character from returning.
					Invoke("CharacterMove11" , 15f);



				}


			}); //end1

		});

	}


	/// <summary>
	/// Makes one order item. The pool grows with SelectionNumber: 1 gives items 1–2, 2–3 give 1–3,
	/// 4–5 give 1–4, 6–7 give 1–7, and 8–10 give 1–8. The scene object "PopItem" plus that number
	/// is cloned and tagged by number (1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink, 6
	/// pizza1, 7 fish1, 8 veg1). For every item except 1 and 4, its arrow animation starts if the
	/// matching preference is 0.
	/// </summary>
	public void PopItemsShow()
	{

		// Cleared first so later visits to CharacterMove11 reuse this item instead of generating a
		// new one.
		round = false;

		Debug.Log ("Function1");
		//condition according to Item1
		int rand1 = 0;

		if (GameManager.Instance.SelectionNumber == 1) {
			rand1 = UnityEngine.Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2) {
			rand1 = UnityEngine.Random.Range (1, 4);
		}else if (GameManager.Instance.SelectionNumber == 3) {
			rand1 = UnityEngine.Random.Range (1, 4);
		}else if (GameManager.Instance.SelectionNumber == 4) {
			rand1 = UnityEngine.Random.Range (1, 5);
		}else if (GameManager.Instance.SelectionNumber == 5) {
			rand1 = UnityEngine.Random.Range (1, 5);
		}else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			rand1 = UnityEngine.Random.Range (1, 8);
		}else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9 ) {
			rand1 = UnityEngine.Random.Range (1, 9);
		}else if (GameManager.Instance.SelectionNumber == 10) {
			rand1 = UnityEngine.Random.Range (1, 9);
		}

		// The clone starts at the world origin and gets a fixed name; the lines at the end of the
		// method find it again by that name.
		Temp = Instantiate(GameObject.Find("PopItem"+rand1), new Vector3(0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem1";

		if (rand1 == 1) {
			
			Temp.tag = "roti1";

		} else if (rand1 == 2) {
			
			Temp.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				// Play selects the arrow's state and enabling the Animator lets it run;
				// CharacterMoveOut1 disables it again while the same preference is still 0.
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled =true;

			}

		} else if (rand1 == 3) {
			Temp.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled =true;

			}

		} else if (rand1 == 4) {
			Temp.tag = "burger1";
			

		} else if (rand1 == 5) {
			
			Temp.tag = "colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled =true;

			}

		} else if (rand1 == 6) {
			
			Temp.tag = "pizza1";

			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled =true;

			}

		} else if (rand1 == 7) {
			
			Temp.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled =true;

			}


		} else if (rand1 == 8) {
			Temp.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled =true;

			}

		}



		// A trigger BoxCollider plus a kinematic, gravity-free Rigidbody lets the item take part
		// in trigger contacts without being moved by physics; Pop2Collider1 is added after both
		// exist.
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider1> ();

		//making it little smaller
		//its scale while scaled done from 0 to 0.33f , 0.34f, 1


		Temp.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.0f ).OnComplete(() => {

		});


		Debug.Log(" Instantiate is  = " + Temp.name);
		// Parented under child 5 of this object and then centred there; assigning transform.parent
		// keeps the world pose, so localPosition is set afterwards to place the item in the
		// parent's space.
		GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(0, 0, 0);

	}

	/// <summary>
	/// Makes two different items, at x = -0.2 and x = 0.2 under child 5. rand1 uses the same pools
	/// as PopItemsShow, and rand2 is redrawn from that pool until it differs. For example, at
	/// SelectionNumber 1 the pool is {1, 2}, so rand1 = 2 forces rand2 = 1. Both items end with
	/// local scale 0.35.
	/// </summary>
	public void PopItemsShow2()
	{

		Debug.Log ("Function2");
		round = false;
		int rand1 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			rand1 = UnityEngine.Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2) {
			rand1 = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			rand1 = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			rand1 = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			rand1 = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			rand1 = UnityEngine.Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			rand1 = UnityEngine.Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			rand1 = UnityEngine.Random.Range (1, 9);
		}
		
		// Each loop repeats only while the two draws match; every pool here holds at least two
		// numbers, so a different value can always come up.
		int rand2 = 0;
		
		if (GameManager.Instance.SelectionNumber == 1) {
			rand2 = UnityEngine.Random.Range (1, 3);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 3);	
			}
			
		} else if (GameManager.Instance.SelectionNumber == 2) {
			rand2 = UnityEngine.Random.Range (1, 4);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 4);	
			}
		}else if (GameManager.Instance.SelectionNumber == 3) {
			rand2 = UnityEngine.Random.Range (1, 4);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 4);	
			}
		}else if (GameManager.Instance.SelectionNumber == 4) {
			rand2 = UnityEngine.Random.Range (1, 5);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 5);	
			}
		}else if (GameManager.Instance.SelectionNumber == 5) {
			rand2 = UnityEngine.Random.Range (1, 5);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 5);	
			}
		}else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			rand2 = UnityEngine.Random.Range (1, 8);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 8);	
			}
		}else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			rand2 = UnityEngine.Random.Range (1, 9);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 9);	
			}
		}else if (GameManager.Instance.SelectionNumber == 10) {
			rand2 = UnityEngine.Random.Range (1,9);
			while (rand1==rand2) {
				rand2 = UnityEngine.Random.Range (1, 9);	
			}
		}
		

		Temp = Instantiate(GameObject.Find("PopItem"+rand1), new Vector3(0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem1";

		if (rand1 == 1) {
			
			Temp.tag = "roti1";
			
		} else if (rand1 == 2) {
			
			Temp.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 3) {
			Temp.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 4) {
			Temp.tag = "burger1";
			
			
		} else if (rand1 == 5) {
			
			Temp.tag = "colddrink";
			
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 6) {
			
			Temp.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 7) {
			
			Temp.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled =true;
				
			}
			
			
		} else if (rand1 == 8) {
			Temp.tag = "veg1";
			
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled =true;
				
			}
			
		}
		
		
		
		Temp.AddComponent<BoxCollider> ();

		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider1> ();

		//making it little smaller
		//its scale while scaled done from 0 to 0.33f , 0.34f, 1
		
		
		Temp.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.0f ).OnComplete(() => {
			
		});
		
		
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0, 0);
		
		Temp2 = Instantiate(GameObject.Find("PopItem"+rand2), new Vector3(0, 0, 0), Quaternion.identity);
		// The second item gets its own name so the GameObject.Find calls below locate it rather
		// than the first item.
		Temp2.name = "CharacterItem11";

		if (rand2 == 1) {
			
			Temp2.tag = "roti1";
			
		} else if (rand2 == 2) {
			
			Temp2.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 3) {
			Temp2.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 4) {
			Temp2.tag = "burger1";
			
			
		} else if (rand2 == 5) {
			
			Temp2.tag = "colddrink";
			
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 6) {
			
			Temp2.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 7) {
			
			Temp2.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled =true;
				
			}
			
			
		} else if (rand2 == 8) {
			Temp2.tag = "veg1";
			
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled =true;
				
			}
			
		}
		
		
		
		Temp2.AddComponent<BoxCollider> ();

		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider1> ();

		Temp2.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.0f ).OnComplete(() => {
			
		});
		
		
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0, 0);




		// Set after parenting, so these scales are relative to child 5.
		Temp.transform.localScale = new Vector3(0.35f ,0.35f, 1);
		Temp2.transform.localScale = new Vector3(0.35f ,0.35f, 1);
	

	}

	/// <summary>
	/// Makes three different items at x = -0.25, 0 and 0.25, each with local scale 0.28. It draws
	/// rand1, then redraws rand2 until it differs, then redraws rand3 until it differs from both.
	/// Example at SelectionNumber 5 (pool 1–4): rand1 = 4 and rand2 = 1, then rand3 repeats until
	/// it is 2 or 3.
	/// </summary>
	public void PopItemsShow3()
	{

		Debug.Log("Function3");
		round = false;
		int rand1 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			rand1 = UnityEngine.Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2) {
			rand1 = UnityEngine.Random.Range (1, 4);
		}else if (GameManager.Instance.SelectionNumber == 3) {
			rand1 = UnityEngine.Random.Range (1, 4);
		}else if (GameManager.Instance.SelectionNumber == 4) {
			rand1 = UnityEngine.Random.Range (1, 5);
		}else if (GameManager.Instance.SelectionNumber == 5) {
			rand1 = UnityEngine.Random.Range (1, 5);
		}else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			rand1 = UnityEngine.Random.Range (1, 8);
		}else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			rand1 = UnityEngine.Random.Range (1, 9);
		}else if (GameManager.Instance.SelectionNumber == 10) {
			rand1 = UnityEngine.Random.Range (1, 9);
		}
		int rand2 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			rand2 = UnityEngine.Random.Range (1, 3);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 3);	
			}

		} else if (GameManager.Instance.SelectionNumber == 2) {
			rand2 = UnityEngine.Random.Range (1, 4);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 4);	
			}
		}else if (GameManager.Instance.SelectionNumber == 3) {
			rand2 = UnityEngine.Random.Range (1, 4);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 4);	
			}
		}else if (GameManager.Instance.SelectionNumber == 4) {
			rand2 = UnityEngine.Random.Range (1, 5);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 5);	
			}
		}else if (GameManager.Instance.SelectionNumber == 5) {
			rand2 = UnityEngine.Random.Range (1, 5);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 5);	
			}
		}else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			rand2 = UnityEngine.Random.Range (1, 8);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 8);	
			}
		}else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			rand2 = UnityEngine.Random.Range (1, 9);
			while (rand1 == rand2) {
				rand2 = UnityEngine.Random.Range (1, 9);	
			}
		}else if (GameManager.Instance.SelectionNumber == 10) {
			rand2 = UnityEngine.Random.Range (1,9);
			while (rand1==rand2) {
				rand2 = UnityEngine.Random.Range (1, 9);	
			}
		}
		// The third draw must avoid both earlier values; with the pool 1–3 only one number is
		// left, so the loop runs until it finds it.
		int rand3 = 0;


		if (GameManager.Instance.SelectionNumber == 1) {
			rand3 = UnityEngine.Random.Range (1, 3);

		} else if (GameManager.Instance.SelectionNumber == 2) {
			
			rand3 = UnityEngine.Random.Range (1, 4);
			while ((rand3 == rand1)||(rand3 == rand2)) {
				rand3 = UnityEngine.Random.Range (1, 4);

			}
		}else if (GameManager.Instance.SelectionNumber == 3) {
			rand3 = UnityEngine.Random.Range (1, 4);
			while ((rand3 == rand1)||(rand3 == rand2)) {
				rand3 = UnityEngine.Random.Range (1, 4);

			}
		}else if (GameManager.Instance.SelectionNumber == 4) {
			rand3 = UnityEngine.Random.Range (1, 5);
			while ((rand3 == rand1)||(rand3 == rand2)) {
				rand3 = UnityEngine.Random.Range (1, 5);

			}
		}else if (GameManager.Instance.SelectionNumber == 5) {
			rand3 = UnityEngine.Random.Range (1, 5);
			while ((rand3 == rand1)||(rand3 == rand2)) {
				rand3 = UnityEngine.Random.Range (1, 5);

			}
		}else if (GameManager.Instance.SelectionNumber == 6 | GameManager.Instance.SelectionNumber == 7) {
			rand3 = UnityEngine.Random.Range (1, 8);
			while ((rand3 == rand1)||(rand3 == rand2)) {
				rand3 = UnityEngine.Random.Range (1, 8);

			}
		}else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			rand3 = UnityEngine.Random.Range (1, 9);
			while ((rand3 == rand1)||(rand3 == rand2)) {
				rand3 = UnityEngine.Random.Range (1, 9);

			}
		}else if (GameManager.Instance.SelectionNumber == 10) {
			rand3 = UnityEngine.Random.Range (1, 9);
			while ((rand3 == rand1)||(rand3 == rand2)) {
				rand3 = UnityEngine.Random.Range (1, 9);

			}
		}

		Temp = Instantiate(GameObject.Find("PopItem"+rand1), new Vector3(0, 0, 0), Quaternion.identity);
		Temp.name = "CharacterItem1";

		if (rand1 == 1) {
			
			Temp.tag = "roti1";
			
		} else if (rand1 == 2) {
			
			Temp.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 3) {
			Temp.tag = "coffee1";

			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 4) {
			Temp.tag = "burger1";
			
			
		} else if (rand1 == 5) {
			
			Temp.tag = "colddrink";
			
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 6) {
			
			Temp.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand1 == 7) {
			
			Temp.tag = "fish1";

			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled =true;
				
			}
			
			
		} else if (rand1 == 8) {
			Temp.tag = "veg1";
			
			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled =true;
				
			}
			
		}
		
		
		
		Temp.AddComponent<BoxCollider> ();

		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider1> ();

		Temp.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.0f ).OnComplete(() => {
			
		});
		
		
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0, 0);
		
		Temp2 = Instantiate(GameObject.Find("PopItem"+rand2), new Vector3(0, 0, 0), Quaternion.identity);
		Temp2.name = "CharacterItem11";

		if (rand2 == 1) {
			
			Temp2.tag = "roti1";
			
		} else if (rand2 == 2) {
			
			Temp2.tag = "kabab2";

			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 3) {
			Temp2.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 4) {
			Temp2.tag = "burger1";
			
			
		} else if (rand2 == 5) {
			
			Temp2.tag = "colddrink";
			
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 6) {
			
			Temp2.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand2 == 7) {
			
			Temp2.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled =true;
				
			}
			
			
		} else if (rand2 == 8) {
			Temp2.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled =true;
				
			}
			
		}
		
		
		
		Temp2.AddComponent<BoxCollider> ();

		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider1> ();

		Temp2.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.0f ).OnComplete(() => {
			
		});
		
		
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0, 0);
		
		Temp3 = Instantiate(GameObject.Find("PopItem"+rand3), new Vector3(0, 0, 0), Quaternion.identity);
		Temp3.name = "CharacterItem111";

		if (rand3 == 1) {
			
			Temp3.tag = "roti1";
			
		} else if (rand3 == 2) {
			
			Temp3.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab2") == 0) {
				
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand3 == 3) {
			Temp3.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee2") == 0) {
				
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand3 == 4) {
			Temp3.tag = "burger1";
			
			
		} else if (rand3 == 5) {
			
			Temp3.tag = "colddrink";
			
			if (PlayerPrefs.GetInt ("ArrowColddrink2") == 0) {
				
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand3 == 6) {
			
			Temp3.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza2") == 0) {
				
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled =true;
			}
			
		} else if (rand3 == 7) {
			
			Temp3.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish2") == 0) {
				
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled =true;
				
			}
			
			
		} else if (rand3 == 8) {
			Temp3.tag = "veg1";

			if (PlayerPrefs.GetInt ("ArrowVeg2") == 0) {
				
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled =true;
				
			}
			
		}
		
		
		
		Temp3.AddComponent<BoxCollider> ();

		Temp3.GetComponent<BoxCollider> ().isTrigger = true;
		Temp3.AddComponent<Rigidbody> ();
		Temp3.GetComponent<Rigidbody> ().useGravity = false;
		Temp3.GetComponent<Rigidbody> ().isKinematic = true;
		Temp3.AddComponent<Pop2Collider1> ();


		Temp3.transform.DOScale(new Vector3(0.33f ,0.34f, 1) , 0.0f ).OnComplete(() => {
			
		});
		
		
		Debug.Log(" Instantiate is  = " + Temp3.name);
		GameObject.Find(Temp3.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0, 0);

		// Smaller than the 0.35 used for two items, so three items fit in the spacing of 0.25.
		Temp.transform.localScale = new Vector3(0.28f ,0.28f, 1);
		Temp2.transform.localScale = new Vector3(0.28f ,0.28f, 1);
		Temp3.transform.localScale = new Vector3(0.28f ,0.28f, 1);


	}
	
	/// <summary>
	/// Handles a served order. The isOk1 check lets only the first call per visit count and also
	/// stops the timer in Update. Clearing OrderDone tells CharacterMoveOut1 not to count a failure
	/// or schedule a return.
	/// </summary>
	public void After_Pop_Collide()
	{
		if (!isOk1)
		{
			return;
		}
		isOk1 = false;
		OrderDone = false;

		// CounterBandy also rises on the failure path in CharacterMoveOut1, so it counts finished
		// visits of either kind, while SuccessCharacter counts only served ones.
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		// Child 7 of Character1 is made opaque and clickable through its BoxCollider and
		// tk2dButton, then detached so it stays in place while the character jumps away. Detaching
		// index 7 leaves children 0 to 6 at their indices, so the other GetChild calls still reach
		// the same objects.
		GameObject.Find("Character1").transform.GetChild(7).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Character1").transform.GetChild (7).GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Character1").transform.GetChild (7).GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Character1").transform.GetChild (7).transform.parent = null;
		// A short name-based Invoke, like the one in Update, so both exit paths run the same
		// CharacterMoveOut1.
		Invoke("CharacterMoveOut1" , 0.01f );
	}




	/// <summary>
	/// Adds 5 to the sortingOrder of children 0–5 of Character1, and SortOrderDown subtracts the
	/// same amount. For example, a child at order 10 goes to 15 on arrival and back to 10 when it
	/// leaves.
	/// </summary>
	public void SortOrderUp()
	{
		
		// Character1 is found by name on every call, so it must exist with at least six children
		// that each have a SpriteRenderer.
		GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		
	}
	
	/// <summary>
	/// Exact inverse of SortOrderUp, called at the start of CharacterMoveOut1.
	/// </summary>
	public void SortOrderDown()
	{
		GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer> ().sortingOrder - 5;
		GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer> ().sortingOrder = 
			GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer> ().sortingOrder - 5;
	}


	/// <summary>
	/// Runs the patience timer while isOk1 is set. The timer1 clip width grows from 0 toward 1 at a
	/// rate chosen by ItemInPopUp1: 0.06, 0.04 or 0.034 per second, reaching full width after about
	/// 16.7, 25 or 29.4 seconds, so more items give more time. Any other value leaves the width
	/// unchanged. Once the width passes 1, the character leaves unserved.
	/// </summary>
	void Update()
	{

		if (isOk1) {
			if (GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width <= 1) {
				// One-shot: past half width, child 2 is hidden, child 3 is shown and the MaleHmm
				// sound plays, and isSad stops this from repeating every frame. With two items
				// this happens after 0.5 / 0.04 = 12.5 seconds.
				if ((GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.5f) && (isSad == true)) {
					isSad = false;
					this.gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color(1,1,1,0);
					this.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("MaleHmm").GetComponent<AudioSource>().Play();
					Debug.Log (" Character 1 in  Sad  Mood ");

				}

				// Second one-shot past 0.95, swapping child 3 for child 4 and playing Breath; with
				// two items this happens after 23.75 seconds. If both thresholds are crossed in
				// the same frame, both swaps run in order.
				if ((GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.95f) && (isAngry == true)) {
					isAngry = false;
					this.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color(1,1,1,0);
					this.gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
					GameObject.Find ("Breath").GetComponent<AudioSource>().Play();
					Debug.Log (" Character 1 in  Angry  Mood ");

				}
				//we will have three level for 3 different bucket size
				if (GameManager.Instance.ItemInPopUp1 ==1) {
					// Multiplying by Time.deltaTime makes the growth per second independent of
					// frame rate. The mood checks above run first, so they see the width from the
					// previous frame.
					GameObject.Find ("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect (0, 0, GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.06f * Time.deltaTime, 1);	
				} else if (GameManager.Instance.ItemInPopUp1 ==2) {
					GameObject.Find ("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect (0, 0, GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.04f * Time.deltaTime, 1);		
				} else if (GameManager.Instance.ItemInPopUp1 ==3) {
					GameObject.Find ("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect (0, 0, GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.034f * Time.deltaTime, 1);		
				}

			} else {

				//the timer has run out, so the character leaves
				isOk1 = false;


				// isOk1 was cleared just above, so this exit is scheduled only once, and a later
				// After_Pop_Collide call returns early.
				Invoke("CharacterMoveOut1" , 0.01f );
			}

		}
	}
}
