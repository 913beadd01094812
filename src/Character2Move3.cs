/*
 * Drives one customer through a timed serving loop. Thirty seconds after Start, Character3 hops to
 * its spot and a pop-up scales in. On the first arrival, one to three random food items are cloned
 * from scene templates into the pop-up, each with a trigger collider and a Pop2Collider3
 * component. While the order is open, Update grows the timer3 clip width at a rate set by the item
 * count, switches the face to sad and then angry at set fractions, and sends the character away
 * when the bar fills. After_Pop_Collide closes the order as served, and CharacterMoveOut1 handles
 * departure, counting a failure and booking the next arrival 45 seconds later only when no success
 * came.
 */
using System;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Character2Move3 : MonoBehaviour {

	public Vector3[] PositionArray ;
	/// <summary>
	/// True only while an order is open: set once the pop-up has finished scaling in, and cleared
	/// when the timer runs out or After_Pop_Collide accepts a call. It gates both Update's timer
	/// and After_Pop_Collide, so at most one of them ends each order.
	/// </summary>
	private bool isOk3;
	/// <summary>
	/// One-shot arming flags for the sad and angry face changes in Update; true means the change
	/// has not fired yet for this order.
	/// </summary>
	private bool isSad;
	/// <summary>
	/// Re-armed together with isSad only in the failure branch of CharacterMoveOut1.
	/// </summary>
	private bool isAngry;
	/// <summary>
	/// True until a PopItemsShow variant runs. CharacterMove11 uses it to choose between building
	/// new items and re-enabling the colliders of the items already held in Temp, Temp2 and Temp3.
	/// </summary>
	private bool round;
	/// <summary>
	/// Stays true until After_Pop_Collide clears it. CharacterMoveOut1 reads it to decide whether
	/// the departure counts as a failure and whether to book the next arrival.
	/// </summary>
	private bool OrderDone;

	/// <summary>
	/// The spawned order items: Temp for every order, Temp2 for two- and three-item orders, Temp3
	/// only for three-item orders. Unity's null test before each use skips slots that were never
	/// filled or whose object was destroyed.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2;
	public GameObject Temp3;

	/// <summary>
	/// Spots one unit apart, mirrored about x = 0 (-2.33 to 2.33). Values serialized in the scene
	/// override these initializers. CharacterMove11 jumps the character to position3.
	/// </summary>
	public Vector3 position1 = new Vector3 (-2.33f , 0f, 0f);
	public Vector3 position2 = new Vector3 (-1.33f , 0f, 0f);
	public Vector3 position3 = new Vector3 (-0.33f , 0f, 0f);
	public Vector3 position4 = new Vector3 (0.33f , 0f, 0f);
	public Vector3 position5 = new Vector3 (1.33f , 0f, 0f);
	public Vector3 position6 = new Vector3 (2.33f , 0f, 0f);

	// Use this for initialization
	void Start () {

		// The order flag starts off, so Update does nothing during the walk-in. The face flags
		// start armed, round starts true so the first arrival builds items, and OrderDone starts
		// true so an unserved departure counts as a failure.
		isOk3 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;

		// Only the first arrival is delayed by 30 seconds; later arrivals are booked from
		// CharacterMoveOut1 with a 45 second delay.
		Invoke("CharacterMove11",30F);

	}

	/// <summary>
	/// Runs one arrival. Its steps are chained through DOTween OnComplete callbacks, so the pop-up
	/// scales in only after the jump ends, and the order opens (isOk3 and SortOrderUp) only after
	/// the pop-up is fully shown.
	/// </summary>
	public void CharacterMove11()
	{
		// Jumps to position3 with a height of 0.125, five hops, over 6 seconds, with no snapping
		// to whole numbers.
		GameObject.Find("Character3").transform.DOJump(position3, 0.125f , 5 , 6f , false).OnComplete(delegate(){

			// PopUp3 grows to full size over 0.5 s from its current scale, which is zero after a
			// departure.
			GameObject.Find("PopUp3").transform.DOScale(new Vector3(1f,1f,1f),0.5f).OnComplete(delegate(){

				// First arrival: the item count is chosen from SelectionNumber and stored in
				// ItemInPopUp3, which Update also uses for the timer speed. Then that many items
				// are built.
				if(round)
				{
					if( GameManager.Instance.SelectionNumber==1)
					{
						// An int Random.Range excludes its upper bound, so Range(1, 2) always
						// returns 1: level 1 orders always have one item.
						int index= UnityEngine.Random.Range(1,1+1);
						GameManager.Instance.ItemInPopUp3=index;
						if (index==1) {
							PopItemsShow();
							
						}else if (index==2) {
							PopItemsShow2();
							
						}
					}

					else if( GameManager.Instance.SelectionNumber>=2 && GameManager.Instance.SelectionNumber<=4)
					{
						// Levels 2 to 4: Range(1, 3) gives one or two items.
						int index= UnityEngine.Random.Range(1,2+1);
						GameManager.Instance.ItemInPopUp3=index;
						if (index==1) {
							PopItemsShow();
							
						}else if (index==2) {
							PopItemsShow2();
							
						}
					}


					else if(GameManager.Instance.SelectionNumber>=5 && GameManager.Instance.SelectionNumber<=6)
					{
						// Levels 5 and 6: Range(1, 4) gives one to three items.
						int index= UnityEngine.Random.Range(1,3+1);
						GameManager.Instance.ItemInPopUp3=index;
						if (index==1) {
							PopItemsShow();
							
						}else if (index==2) {
							PopItemsShow2();
							
						}else if (index==3) {
							PopItemsShow3();
							
						}

					}

					else if(GameManager.Instance.SelectionNumber>=7 && GameManager.Instance.SelectionNumber <=8)
					{
						// Levels 7 and 8: Range(2, 4) gives 2 or 3, so these orders never have a
						// single item.
						int index= UnityEngine.Random.Range(2,3+1);
						GameManager.Instance.ItemInPopUp3=index;

						if (index==2) {
							PopItemsShow2();
							
						}else if (index==3) {
							PopItemsShow3();
							
						}
					}

					else if(GameManager.Instance.SelectionNumber>=9 && GameManager.Instance.SelectionNumber <=10)
					{
						// Levels 9 and 10 always get three items. A SelectionNumber outside 1 to
						// 10 matches no branch, so no item is built and ItemInPopUp3 keeps its
						// previous value.
						GameManager.Instance.ItemInPopUp3=3;
						PopItemsShow3();
					}

				}
				else
				{
					// Later arrivals reuse the items kept from the first order. CharacterMoveOut1
					// switched their colliders off, so they are switched back on here.
					if (Temp) 
					{
						Temp.GetComponent<BoxCollider> ().enabled = true;
					}
					if (Temp2) 
					{
						Temp2.GetComponent<BoxCollider> ().enabled = true;
					}
					if (Temp3) 
					{
						Temp3.GetComponent<BoxCollider> ().enabled = true;
					}

				}
				// The order opens last, so the timer and After_Pop_Collide stay inert until the
				// character has arrived and the pop-up is fully scaled in.
				isOk3=true;
				SortOrderUp();
			});



		});


	}
		
	/// <summary>
	/// Ends an order, either on a timeout from Update or on a call to After_Pop_Collide. Both
	/// callers clear isOk3 before invoking it, so it runs once per open order.
	/// </summary>
	public  void CharacterMoveOut1()
	{
		// Resets this customer's per-order count kept in GameManager.
		GameManager.Instance.ItemCollideCount3 = 0;
		// PlayerPrefs.GetInt returns 0 for a missing key. While a key reads 0, the tutorial arrow
		// that the PopItemsShow variants may have animated is stopped and made fully transparent,
		// whether or not this order used it.
		if(PlayerPrefs.GetInt("ArrowKbab2")==0)
		{
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
		}
		if(PlayerPrefs.GetInt("ArrowFish2")==0)
		{
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
		}

		if(PlayerPrefs.GetInt("ArrowVeg2")==0)
		{
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
		}

		if(PlayerPrefs.GetInt("ArrowPizza2")==0)
		{
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
		}


		if(PlayerPrefs.GetInt("ArrowCoffee2")==0)
		{
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
		}

		if(PlayerPrefs.GetInt("ArrowColddrink2")==0)
		{
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
		}


		// Undoes the +5 that SortOrderUp applied at arrival. The two calls must stay paired, or
		// the sorting orders drift by 5 with each unbalanced call.
		SortOrderDown();

		// The pop-up shrinks to zero over 0.5 s, and the item reset and the departure hop start
		// only once it has closed.
		GameObject.Find("PopUp3").transform.DOScale(new Vector3(0,0,0),0.5f).OnComplete(delegate(){

			if (Temp) 
			{
				// Colliders are switched off so a hidden item cannot trigger during departure. The
				// item is then tweened to a 0.33 by 0.34 scale over 0.1 s.
				Temp.GetComponent<BoxCollider> ().enabled = false;
				Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0.1f).OnComplete(delegate(){});

			}
			if (Temp2) 
			{
				Temp2.GetComponent<BoxCollider> ().enabled = false;
				Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0.1f).OnComplete(delegate(){});

			}
			if (Temp3) 
			{
				Temp3.GetComponent<BoxCollider> ().enabled = false;
				Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),0.1f).OnComplete(delegate(){});

			}

			// Hops off to x = 6 with eight hops over 5 seconds. The character is then placed at
			// local x = -6, on the other side, ready for the next entry.
			GameObject.Find("Character3").transform.DOJump(new Vector3(6f,0, 0), 0.125f , 8 , 5f , false).OnComplete(delegate(){
				GameObject.Find("Character3").transform.localPosition = new Vector3(-6f,0, 0);
				// A clip width of 0 empties the timer for the next order. Update leaves it alone
				// because isOk3 is already false.
				GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect=new Rect(0f, 0f, 0f, 1f);
				// OrderDone still true means no success arrived during this order. The code counts
				// a failure, restores the neutral face (child 2 shown, 3 and 4 hidden), re-arms
				// the mood flags and books the next arrival in 45 seconds. After a success this
				// whole branch is skipped.
				if(OrderDone)
				{
					GameManager.Instance.FailCharacter++;
					// CounterBandy goes up on both outcomes: here for a failure, and in
					// After_Pop_Collide for a success.
					GameManager.Instance.CounterBandy++;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 1F);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
					isAngry=true;
					isSad=true;
					Invoke("CharacterMove11",45F);
				}

			});
		});
	}

	/// <summary>
	/// Builds a one-item order. The template number comes from a pool that grows with
	/// SelectionNumber: 1 to 2 at level 1, 1 to 3 at levels 2 and 3, 1 to 4 at levels 4 and 5, 1 to
	/// 7 at levels 6 and 7, and 1 to 8 at levels 8 to 10.
	/// </summary>
	public void PopItemsShow()
	{
		// Cleared first, so every later arrival takes the reuse path in CharacterMove11.
		round = false;

		int random = 0;
		if( GameManager.Instance.SelectionNumber==1)
		{
			// Range(1, 2 + 1) yields 1 or 2, because the int upper bound is exclusive.
			random = UnityEngine.Random.Range (1, 2 + 1);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			random = UnityEngine.Random.Range (1, 3 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==3)
		{
			random = UnityEngine.Random.Range (1, 3 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==4)
		{
			random = UnityEngine.Random.Range (1, 4 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==5)
		{
			random = UnityEngine.Random.Range (1, 4 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7 )
		{
			random = UnityEngine.Random.Range (1, 7 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9 )
		{
			random = UnityEngine.Random.Range (1, 8 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==10)
		{
			random = UnityEngine.Random.Range (1, 8 + 1);
		}



		// Clones the scene object named PopItem plus the number at the world origin; for example,
		// 6 gives PopItem6. It is moved into place after parenting below.
		Temp = Instantiate(GameObject.Find("PopItem"+random), new Vector3(0,0,0), Quaternion.identity);
		// The rename must come before the Find calls below, because they look the clone up by this
		// name.
		Temp.name = "CharacterItem3";
		// The tag records which item this is. Items 2, 3 and 5 to 8 also start their tutorial
		// arrow animation while the matching PlayerPrefs key reads 0; items 1 and 4 have no arrow.
		if(random == 1)
		{
			Temp.tag = "roti1";
		}
		else if(random == 2)
		{
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab2")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}
		else if(random == 3)
		{
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee2")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 4)
		{
			Temp.tag = "burger1";
		}

		else if(random == 5)
		{
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink2")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 6)
		{
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza2")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 7)
		{
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish2")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 8)
		{
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg2")==0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}


		// A trigger collider plus a kinematic, gravity-free Rigidbody lets trigger events fire for
		// the item without physics moving it.
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider3>();
		// A zero-duration tween to the 0.33 by 0.34 base item scale.
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(delegate(){});
		Debug.Log(" Instantiate is  = " + Temp.name);
		// The item is parented under this object's child at index 5 and centred there, so it moves
		// with that holder.
		GameObject.Find(Temp.name).transform.parent =  this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition=new Vector3(0f,0f,0f);

	}

	/// <summary>
	/// Builds a two-item order from the same level pools as PopItemsShow. The second number is
	/// redrawn until it differs from the first, so the two items are never the same. Every pool
	/// holds at least two numbers, so the redraw loops end.
	/// </summary>
	public void PopItemsShow2()
	{
		round = false;
		int random = 0;
		if(GameManager.Instance.SelectionNumber==1)
		{
			random = UnityEngine.Random.Range (1, 2 + 1);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			random = UnityEngine.Random.Range (1, 3 + 1);
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			random = UnityEngine.Random.Range (1, 3 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==4)
		{
			random = UnityEngine.Random.Range (1, 4 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==5)
		{
			random = UnityEngine.Random.Range (1, 4 + 1);
		}
		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7 )
		{
			random = UnityEngine.Random.Range (1, 7 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9 )
		{
			random = UnityEngine.Random.Range (1, 8 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==10)
		{
			random = UnityEngine.Random.Range (1, 8 + 1);
		}

		int random2 = 0;
		if(GameManager.Instance.SelectionNumber==1)
		{
			random2 = UnityEngine.Random.Range (1, 2 + 1);
			// The redraw works by rejection: with a pool of 2 and random = 1, only 2 is accepted,
			// so a level 1 pair is always items 1 and 2.
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 2 + 1);
			}
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			random2 = UnityEngine.Random.Range (1, 3 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 3 + 1);
			}
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			random2 = UnityEngine.Random.Range (1, 3 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 3 + 1);
			}
		}
		else if(GameManager.Instance.SelectionNumber==4)
		{
			random2 = UnityEngine.Random.Range (1, 4 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 4 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==5)
		{
			random2 = UnityEngine.Random.Range (1, 4 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 4 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7 )
		{
			random2 = UnityEngine.Random.Range (1, 7 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 7 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9 )
		{
			random2 = UnityEngine.Random.Range (1, 8 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 8 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==10)
		{
			random2 = UnityEngine.Random.Range (1, 8 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 8 + 1);
			}
		}


		// The first item goes to local x = -0.2 and the second to 0.2.
		Temp = Instantiate(GameObject.Find("PopItem"+random), new Vector3(0,0,0), Quaternion.identity);
		Temp.name = "CharacterItem3";
		if(random == 1)
		{
			Temp.tag = "roti1";
		}
		else if(random == 2)
		{
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab2")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}
		else if(random == 3)
		{
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee2")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 4)
		{
			Temp.tag = "burger1";
		}

		else if(random == 5)
		{
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink2")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 6)
		{
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza2")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 7)
		{
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish2")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 8)
		{
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg2")==0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}

		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider3>();
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(delegate(){});
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent =  this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition=new Vector3(-0.2f,0f,0f);



		Temp2 = Instantiate(GameObject.Find("PopItem"+random2), new Vector3(0,0,0), Quaternion.identity);
		// The distinct name CharacterItem33 keeps the Find by name below from returning the first
		// item.
		Temp2.name = "CharacterItem33";
		if(random2 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if(random2 == 2)
		{
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab2")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}
		else if(random2 == 3)
		{
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee2")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 4)
		{
			Temp2.tag = "burger1";
		}

		else if(random2 == 5)
		{
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink2")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 6)
		{
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza2")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 7)
		{
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish2")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 8)
		{
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg2")==0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}

		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider3>();
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(delegate(){});
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent =  this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition=new Vector3(0.2f,0f,0f);

		// Two-item orders end at scale 0.35. PopItemsShow3 uses a smaller 0.28 for its three
		// items.
		Temp.transform.localScale = new Vector3 (0.35f, 0.35f, 1f);
		Temp2.transform.localScale = new Vector3 (0.35f, 0.35f, 1f);

	}


	/// <summary>
	/// Builds a three-item order. Three numbers are drawn from the level pools, each later one
	/// redrawn until it differs from those before, and three clones are placed at local x -0.25, 0
	/// and 0.25. CharacterMove11 calls it only for levels 5 to 10, where the pool holds 4, 7 or 8
	/// numbers, so three distinct values always exist and the loops end.
	/// </summary>
	public void PopItemsShow3()
	{
		round = false;
		int random = 0;
		if(GameManager.Instance.SelectionNumber==1)
		{
			random = UnityEngine.Random.Range (1, 2 + 1);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			random = UnityEngine.Random.Range (1, 3 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==3)
		{
			random = UnityEngine.Random.Range (1, 3 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==4)
		{
			random = UnityEngine.Random.Range (1, 4 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==5)
		{
			random = UnityEngine.Random.Range (1, 4 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7 )
		{
			random = UnityEngine.Random.Range (1, 7 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9 )
		{
			random = UnityEngine.Random.Range (1, 8 + 1);
		}

		else if(GameManager.Instance.SelectionNumber==10)
		{
			random = UnityEngine.Random.Range (1, 8 + 1);
		}
		int random2 = 0;
		if(GameManager.Instance.SelectionNumber==1)
		{
			random2 = UnityEngine.Random.Range (1, 2 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 2 + 1);
			}
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			random2 = UnityEngine.Random.Range (1, 3 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 3 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==3)
		{
			random2 = UnityEngine.Random.Range (1, 3 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 3 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==4)
		{
			random2 = UnityEngine.Random.Range (1, 4 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 4 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==5)
		{
			random2 = UnityEngine.Random.Range (1, 4 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 4 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7 )
		{
			random2 = UnityEngine.Random.Range (1, 7 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 7 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9 )
		{
			random2 = UnityEngine.Random.Range (1, 8 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 8 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==10)
		{
			random2 = UnityEngine.Random.Range (1, 8 + 1);
			while (random == random2) {
				random2 = UnityEngine.Random.Range (1, 8 + 1);
			}
		}

		int random3 = 0;
		// A level 1 pool has only two numbers, so three distinct values are impossible. This
		// branch draws without the distinctness loop, which could never end here.
		if(GameManager.Instance.SelectionNumber==1)
		{
			random3 = UnityEngine.Random.Range (1, 2 + 1);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			random3 = UnityEngine.Random.Range (1, 3 + 1);
			// At levels 2 and 3 the pool is 1 to 3, so the third number is forced to the one value
			// the first two left out; for example, 3 and 1 leave 2.
			while (random == random3 || random2 == random3) {
				random3 = UnityEngine.Random.Range (1, 3 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==3)
		{
			random3 = UnityEngine.Random.Range (1, 3 + 1);
			while (random == random3 || random2 == random3) {
				random3 = UnityEngine.Random.Range (1, 3 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==4)
		{
			random3 = UnityEngine.Random.Range (1, 4 + 1);
			while (random == random3 || random2 == random3) {
				random3 = UnityEngine.Random.Range (1, 4 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==5)
		{
			random3 = UnityEngine.Random.Range (1, 4 + 1);
			while (random == random3 || random2 == random3) {
				random3 = UnityEngine.Random.Range (1, 4 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7 )
		{
			random3 = UnityEngine.Random.Range (1, 7 + 1);
			while (random == random3 || random2 == random3) {
				random3 = UnityEngine.Random.Range (1, 7 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9 )
		{
			random3 = UnityEngine.Random.Range (1, 8 + 1);
			while (random == random3 || random2 == random3) {
				random3 = UnityEngine.Random.Range (1, 8 + 1);
			}
		}

		else if(GameManager.Instance.SelectionNumber==10)
		{
			random3 = UnityEngine.Random.Range (1, 8 + 1);
			while (random == random3 || random2 == random3) {
				random3 = UnityEngine.Random.Range (1, 8 + 1);
			}
		}


		Temp = Instantiate(GameObject.Find("PopItem"+random), new Vector3(0,0,0), Quaternion.identity);
		Temp.name = "CharacterItem3";
		if(random == 1)
		{
			Temp.tag = "roti1";
		}
		else if(random == 2)
		{
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab2")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}
		else if(random == 3)
		{
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee2")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 4)
		{
			Temp.tag = "burger1";
		}

		else if(random == 5)
		{
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink2")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 6)
		{
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza2")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 7)
		{
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish2")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random == 8)
		{
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg2")==0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}



		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider> ().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<Pop2Collider3>();
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(delegate(){});
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent =  this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition=new Vector3(-0.25f,0f,0f);



		Temp2 = Instantiate(GameObject.Find("PopItem"+random2), new Vector3(0,0,0), Quaternion.identity);
		Temp2.name = "CharacterItem33";
		if(random2 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if(random2 == 2)
		{
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab2")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}
		else if(random2 == 3)
		{
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee2")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 4)
		{
			Temp2.tag = "burger1";
		}

		else if(random2 == 5)
		{
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink2")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 6)
		{
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza2")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 7)
		{
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish2")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random2 == 8)
		{
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg2")==0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}

		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider> ().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		Temp2.AddComponent<Pop2Collider3>();
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(delegate(){});
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent =  this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition=new Vector3(0f,0f,0f);


		Temp3 = Instantiate(GameObject.Find("PopItem"+random3), new Vector3(0,0,0), Quaternion.identity);
		// A third distinct name, so each Find below resolves its own clone.
		Temp3.name = "CharacterItem333";
		if(random3 == 1)
		{
			Temp3.tag = "roti1";
		}
		else if(random3 == 2)
		{
			Temp3.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab2")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator> ().Play ("ArrowKbab2");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}
		else if(random3 == 3)
		{
			Temp3.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee2")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee2");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random3 == 4)
		{
			Temp3.tag = "burger1";
		}

		else if(random3 == 5)
		{
			Temp3.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink2")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator> ().Play ("ArrowColddrink2");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random3 == 6)
		{
			Temp3.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza2")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator> ().Play ("ArrowPizza2");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random3 == 7)
		{
			Temp3.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish2")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator> ().Play ("ArrowFish2");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}

		else if(random3 == 8)
		{
			Temp3.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg2")==0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator> ().Play ("ArrowVeg2");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}

		Temp3.AddComponent<BoxCollider> ();
		Temp3.GetComponent<BoxCollider> ().isTrigger = true;
		Temp3.AddComponent<Rigidbody> ();
		Temp3.GetComponent<Rigidbody> ().useGravity = false;
		Temp3.GetComponent<Rigidbody> ().isKinematic = true;
		Temp3.AddComponent<Pop2Collider3>();
		Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(delegate(){});
		Debug.Log(" Instantiate is  = " + Temp3.name);
		GameObject.Find(Temp3.name).transform.parent =  this.gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition=new Vector3(0.25f,0f,0f);

		Temp.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
		Temp2.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
		Temp3.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
	}



	/// <summary>
	/// Closes an order as served. The call is ignored unless the order is open, and isOk3 is
	/// cleared first, so any further call during the same order is ignored too.
	/// </summary>
	public void After_Pop_Collide()
	
	{
		if (!isOk3)
		{
			return;
		}

		isOk3 = false;
		// With OrderDone false, CharacterMoveOut1 skips both the failure count and the 45 s
		// re-arrival booking.
		OrderDone = false;
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		// Character3's child at index 7 is shown and made clickable through its collider and
		// tk2dButton. It is then detached, so it stays in the scene when the character hops away.
		GameObject.Find("Character3").transform.GetChild(7).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 1F);
		GameObject.Find("Character3").transform.GetChild(7).GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("Character3").transform.GetChild(7).GetComponent<tk2dButton> ().enabled = true;

		GameObject.Find("Character3").transform.GetChild(7).transform.parent = null;

		// Departure is deferred by 0.01 s through Invoke rather than called directly.
		Invoke("CharacterMoveOut1",0.01f);
	

	}


	/// <summary>
	/// Raises the sorting order of Character3's first six children by 5 while an order is open; for
	/// example, 10 becomes 15. Each of those children must have a SpriteRenderer.
	/// </summary>
	public void SortOrderUp()
	{
		GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder+=5;
		GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder+=5;
		GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder+=5;
		GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder+=5;
		GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder+=5;
		GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder+=5;
	}

	/// <summary>
	/// The mirror of SortOrderUp, called at the start of CharacterMoveOut1, which brings 15 back to
	/// 10.
	/// </summary>
	public void SortOrderDown()
	{
		GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder-=5;
		GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder-=5;
		GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder-=5;
		GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder-=5;
		GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder-=5;
		GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder-=5;
	}


	// Update is called once per frame
	void Update () {

		// The order timer runs only while an order is open. The timer3 clip width is the elapsed
		// fraction: it is 0 when the order opens and grows each frame by a per-second rate times
		// deltaTime.
		if(isOk3)
		{

			// A width at or under 1 means time remains. The check happens at frame start, so the
			// last step can push the width slightly past 1 before the else branch ends the order
			// on the next frame.
			if(GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width<=1)
			{
				// Past half time, the face switches once from neutral (child 2) to sad (child 3)
				// and a sound plays. Clearing isSad stops this from repeating.
				if( GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
				{
					isSad=false;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 1F);
					GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();

					Debug.Log(" Character 3 in  Sad  Mood ");
				}

				// Past 95 percent, the face switches once to angry (child 4). If a single frame
				// crosses both 0.5 and 0.95, both changes fire in order and the face ends on
				// angry.
				if( GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
				{
					isAngry=false;
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 0F);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color=new Color(1F, 1F, 1F, 1F);
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();

					Debug.Log(" Character 3 in  Angry  Mood ");
				}

					// Fewer items drain faster. Rates of 0.06, 0.04 and 0.034 per second give
					// about 16.7, 25 and 29.4 seconds from 0 to 1; for example, 1 / 0.06 = 16.7.
					// Any other ItemInPopUp3 value leaves the timer still.
					if( GameManager.Instance.ItemInPopUp3 == 1)
					{
						GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect( 0f, 0f, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + (0.06f * Time.deltaTime), 1f );
					}
					else if( GameManager.Instance.ItemInPopUp3 == 2)
					{
						GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect( 0f, 0f, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + (0.04f * Time.deltaTime), 1f );
					}
					else if( GameManager.Instance.ItemInPopUp3 == 3)
					{
						GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect( 0f, 0f, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + (0.034f * Time.deltaTime), 1f );
					}

			}
			else
			{
				// Time is up. The order is closed before departure is invoked, so this branch and
				// After_Pop_Collide cannot both trigger it.
				isOk3=false;
				Invoke("CharacterMoveOut1",0.01f);
				
			}
				
		}
	
	}
}
