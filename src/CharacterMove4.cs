/*
 * Runs one customer, the scene object Character4, through a repeating loop: it arrives, shows an
 * order bubble, waits while a timer fills, and leaves. Start schedules CharacterMove11. That
 * method jumps the character in and opens PopUp4. On the first visit it builds one to three order
 * items through PopItemsShow, PopItemsShow2 or PopItemsShow3, then sets isOk4 so Update begins
 * widening the timer4 clip. Either After_Pop_Collide (order served) or a full timer leads to
 * CharacterMoveOut1, which closes the bubble and jumps the character off. Only an unserved order
 * counts a failure and schedules the next arrival; the items held in Temp, Temp2 and Temp3 are
 * reused on later visits.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;

public class CharacterMove4 : MonoBehaviour
{
	public Vector3[] PositionArray;
	public Vector3 position1 = new Vector3(-2.33f, 0.0f, 0.0f);
	public Vector3 position2 = new Vector3(-1.33f, 0.0f, 0.0f);
	public Vector3 position3 = new Vector3(-0.33f, 0.0f, 0.0f);
	/// <summary>
	/// Target of the arrival jump in CharacterMove11. As a public field this value is only a
	/// default that the inspector can replace.
	/// </summary>
	public Vector3 position4 = new Vector3(0.33f, 0.0f, 0.0f);
	public Vector3 position5 = new Vector3(1.33f, 0.0f, 0.0f);
	public Vector3 position6 = new Vector3(2.33f, 0.0f, 0.0f);
	/// <summary>
	/// isOk4 marks the window in which the order can be served and the timer runs. isSad and
	/// isAngry are true while that mood change is still pending for this visit. round is true until
	/// the first order is built. OrderDone stays true unless After_Pop_Collide runs, and decides
	/// whether a departure counts as a failure. Start overwrites all five, including the
	/// initializer on isAngry.
	/// </summary>
	bool isOk4, isSad, isAngry = false, round, OrderDone;
	/// <summary>
	/// Order items created by the PopItemsShow methods and kept between visits. Temp2 and Temp3
	/// stay null when the first order had fewer items, which is why every later use checks them
	/// first.
	/// </summary>
	public GameObject Temp, Temp2, Temp3;
	void Start()
	{
		isOk4 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;			
		// The first arrival comes 45 seconds after start. CharacterMove11 is invoked by its name
		// as a string, so renaming the method silently stops this call.
		Invoke("CharacterMove11", 45f);		
	}
	/// <summary>
	/// Brings the character in and opens the order. The steps are chained through OnComplete: the
	/// bubble only scales up after the 6 second, 5 hop jump to position4 ends, and items, isOk4 and
	/// the sort order change only once the bubble is full size.
	/// </summary>
	public void CharacterMove11()
	{		 
		GameObject.Find("Character4").transform.DOJump(position4, .125f, 5, 6f, false).OnComplete(()=>
		{			
			GameObject.Find("PopUp4").transform.DOScale(new Vector3(1f, 1f, 1f), .5f).OnComplete(() =>
			{
				// round is true only before the first order is built; each PopItemsShow method
				// clears it, so every later visit skips this branch and shows the same items
				// again.
				if (round == true)
				{
					// The item count comes from a band chosen by SelectionNumber, and Random.Range
					// with int arguments excludes its upper bound. Traced: 1 gives Range(1,2),
					// always 1; 2 to 4 give 1 or 2; 5 and 6 give 1 to 3; 7 and 8 give 2 or 3; 9
					// and 10 always 3.
					if (GameManager.Instance.SelectionNumber == 1)
					{
						int ItemCount = Random.Range(1, 2);
						
						// Stored on GameManager because Update reads ItemInPopUp4 to pick how fast
						// the timer fills.
						GameManager.Instance.ItemInPopUp4 = ItemCount;
						if (ItemCount == 1)
						{
							PopItemsShow();
						}
						else
						{
							if (ItemCount == 2)
							{
								PopItemsShow2();
							}
						}
					}
					else
					{
						if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
						{
							int ItemCount = Random.Range(1, 3);
							GameManager.Instance.ItemInPopUp4 = ItemCount;
							if (ItemCount == 1)
							{
								PopItemsShow();
							}
							else
							{
								if (ItemCount == 2)
								{
									PopItemsShow2();
								}
							}						
						}					
						else
						{
							if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
							{
								int ItemCount = Random.Range(1, 4);
								GameManager.Instance.ItemInPopUp4 = ItemCount;
								if (ItemCount == 1)
								{
									PopItemsShow();
								}
								else
								{
									if (ItemCount == 2)
									{
									 	PopItemsShow2();									 
									}
									else
									{
									 	PopItemsShow3();									 
									}
								}							
							}	
							else
							{
								if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
								{
									// Range(2,4) yields 2 or 3, so at these settings a single item
									// order never occurs.
									int ItemCount = Random.Range(2, 4);
									GameManager.Instance.ItemInPopUp4 = ItemCount;
									if (ItemCount == 2)
									{
										PopItemsShow2();
									}
									else
									{
										PopItemsShow3();									 
									}								
								}
								else
								{
									// A SelectionNumber outside 1 to 10 matches no band, so no
									// items are built here and ItemInPopUp4 keeps its previous
									// value.
									if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
									{		GameManager.Instance.ItemInPopUp4 = 3;					
										PopItemsShow3();
									}
								}
							}
						}
					}
				}
				else
				{
					// On later visits the first visit's items are shown again. CharacterMoveOut1
					// disabled their colliders when the character left, so they are switched back
					// on here for trigger contact to work.
					if (Temp)
					Temp.GetComponent<BoxCollider>().enabled = true;			
					if (Temp2)		
					Temp2.GetComponent<BoxCollider>().enabled = true;
					if (Temp3)
					Temp3.GetComponent<BoxCollider>().enabled = true;
				}
				// Opening the serve window only now, after the bubble is full size, is what lets
				// Update run the timer and After_Pop_Collide accept the order.
				isOk4 = true;
				// Raises the character's sprites by 5 while it is at the counter.
				// CharacterMoveOut1 undoes this through SortOrderDown, so the two calls must stay
				// paired one to one.
				SortOrderUp();
			});
		});
	}
	/// <summary>
	/// Sends the character away. It is reached from After_Pop_Collide after a serve, or from Update
	/// when the timer runs out. It resets the collide count, hides hint arrows and lowers the sort
	/// order, then chains the bubble closing, the item hiding and the exit jump.
	/// </summary>
	public void CharacterMoveOut1()
	{
		// Reset on every departure, served or not.
		GameManager.Instance.ItemCollideCount4 = 0;		
		// Each hint arrow whose PlayerPrefs key is still 0 is stopped and made fully transparent,
		// so arrows started by the PopItemsShow methods do not stay visible after the character
		// leaves. ArrowKbabS2 is hidden the same way, although this class never starts it.
		if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
		{			
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;	
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);		
		}
		if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
		{			
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;	
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);		
		}
		if (PlayerPrefs.GetInt("ArrowFish1") == 0)
		{			
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;	
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);		
		}
		if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
		{			
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;	
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);		
		}
		if (PlayerPrefs.GetInt("ArrowPizza1") == 0)
		{			
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;	
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);		
		}
		if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
		{			
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;	
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);		
		}
		if (PlayerPrefs.GetInt("ArrowKbabS2") == 0)
		{			
			GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;	
			GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);		
		}
		// Balances the SortOrderUp from CharacterMove11. A second call within one visit would
		// leave the six sprites another 5 lower.
		SortOrderDown();
		// Items are handled only after the bubble has finished shrinking over half a second.
		GameObject.Find("PopUp4").transform.DOScale(new Vector3(0f, 0f, 0f), .5f).OnComplete(() =>
		{			
			if (Temp)
			{
				// The collider is turned off so the item cannot be served while the character is
				// away; CharacterMove11 turns it back on at the next visit. The rescale returns
				// the item to the .33 by .34 size first given in the PopItemsShow methods.
				Temp.GetComponent<BoxCollider>().enabled = false;				
				Temp.transform.DOScale(new Vector3(.33f, .34f, 1f), .1f).OnComplete(() =>
				{
				});
			}
			if (Temp2)
			{
				Temp2.GetComponent<BoxCollider>().enabled = false;
				Temp2.transform.DOScale(new Vector3(.33f, .34f, 1f), .1f).OnComplete(() =>
				{
				});
			}
			if (Temp3)
			{
				Temp3.GetComponent<BoxCollider>().enabled = false;			
				Temp3.transform.DOScale(new Vector3(.33f, .34f, 1f), .1f).OnComplete(() =>
				{
				});		
			}					
			// Exit jump: 8 hops to x = 6 over 5 seconds.
			GameObject.Find("Character4").transform.DOJump(new Vector3(6.0f, 0f, 0f), .125f, 8, 5f, false).OnComplete(()=>
			{			
				// Once the exit jump ends, the character is placed at local x = -6, and the next
				// arrival jump to position4 starts from there.
				GameObject.Find("Character4").transform.localPosition = new Vector3(-6.0f, 0f, 0f);
				// Timer width goes back to 0 so the next visit starts with an empty timer.
				GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
				// OrderDone is still true only when After_Pop_Collide never ran, meaning the timer
				// ran out. Only this path counts a failure, resets the faces and moods, and
				// schedules the next arrival 60 seconds later. After a served order nothing here
				// schedules a return.
				if (OrderDone == true)
				{			
					GameManager.Instance.FailCharacter ++;
					GameManager.Instance.CounterBandy = GameManager.Instance.CounterBandy + 1;
					// Showing child 2 and hiding children 3 and 4 restores the first face, which
					// Update swaps away at the 0.5 and 0.95 timer marks.
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 1f);	
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);	
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);	
					// Re-armed so both mood changes can fire again on the next visit.
					isAngry = true;
					isSad = true;
					Invoke("CharacterMove11", 60f);		
				}
			});
		});
	}
	/// <summary>
	/// Builds a one item order. The pool of item indices grows with SelectionNumber, with the upper
	/// bound excluded: 1 allows 1 to 2, 2 and 3 allow 1 to 3, 4 and 5 allow 1 to 4, 6 and 7 allow 1
	/// to 7, and 8 to 10 allow 1 to 8.
	/// </summary>
	public void PopItemsShow()
	{	round = false;		
		int R1 = 0;
			if (GameManager.Instance.SelectionNumber == 1)		 
			R1 = Random.Range(1, 3);
			else if (GameManager.Instance.SelectionNumber == 2)
			R1 = Random.Range(1, 4);
			else if (GameManager.Instance.SelectionNumber == 3)
			R1 = Random.Range(1, 4);
			else if (GameManager.Instance.SelectionNumber == 4)
			R1 = Random.Range(1, 5);
			else if (GameManager.Instance.SelectionNumber == 5)
			R1 = Random.Range(1, 5);
			else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
			R1 = Random.Range(1, 8);
			else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
			R1 = Random.Range(1, 9);
			else if (GameManager.Instance.SelectionNumber == 10)
			R1 = Random.Range(1, 9);
		// Copies the scene object named PopItem plus the index. GameObject.Find only returns
		// active objects, so PopItem1 to PopItem8 must be active in the scene when this runs.
		Temp = Instantiate(GameObject.Find("PopItem" + R1), new Vector3(0, 0f, 0f), Quaternion.identity);
		// This fixed name is how the item is looked up again a few lines below.
		Temp.name = "CharacterItem4";			
		// Each index maps to one tag. For indices 2, 3, 5, 6, 7 and 8 the matching hint arrow also
		// starts playing while its PlayerPrefs key is 0, and CharacterMoveOut1 hides it again.
		// Indices 1 and 4 have no arrow.
		if (R1 == 1)
		Temp.tag = "roti1";
		else if (R1 == 2)
		{
			Temp.tag = "kabab2";					
			if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}		
		}
		else if (R1 == 3)
		{
			Temp.tag = "coffee1";					
			if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 4)
		Temp.tag = "burger1";		
		else if (R1 == 5)
		{
			Temp.tag = "colddrink";					
			if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 6)
		{
			Temp.tag = "pizza1";					
			if (PlayerPrefs.GetInt("ArrowPizza1") == 0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 7)
		{
			Temp.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish1") == 0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 8)
		{
			Temp.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		// A trigger collider plus a kinematic Rigidbody without gravity lets the item take part in
		// trigger contacts without being moved by physics. PopCollider4 is then attached to the
		// item.
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;	
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;				
		Temp.AddComponent<PopCollider4>();
		// A zero length tween used to give the item a scale of .33 by .34.
		Temp.transform.DOScale(new Vector3(.33f, .34f, 1f), 0f).OnComplete(() =>
		{
		});		
		Debug.Log(" Instantiate is  = " + Temp.name);
		// The item is found again by its name, parented under child 5 of this object, and centred
		// there at local zero.
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
	}
	/// <summary>
	/// Builds a two item order with two different indices, drawn from the same SelectionNumber
	/// pools as PopItemsShow.
	/// </summary>
	public void PopItemsShow2()
	{	
		round = false;		
		int R1 = 0, R2 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		R1 = Random.Range(1, 3);
		else if (GameManager.Instance.SelectionNumber == 2)
		R1 = Random.Range(1, 4);
		else if (GameManager.Instance.SelectionNumber == 3)
		R1 = Random.Range(1, 4);
		else if (GameManager.Instance.SelectionNumber == 4)
		R1 = Random.Range(1, 5);
		else if (GameManager.Instance.SelectionNumber == 5)
		R1 = Random.Range(1, 5);
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		R1 = Random.Range(1, 8);
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		R1 = Random.Range(1, 9);
		else if (GameManager.Instance.SelectionNumber == 10)
		R1 = Random.Range(1, 9);
		// R2 is redrawn until it differs from R1. Every pool listed has at least two values, so
		// the loop ends. With SelectionNumber 1 the pool is only 1 and 2, so R2 is always the
		// value R1 did not take.
		if (GameManager.Instance.SelectionNumber == 1)
		{
			R2 = Random.Range(1, 3);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 3);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			R2 = Random.Range(1, 4);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 4);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			R2 = Random.Range(1, 4);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 4);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			R2 = Random.Range(1, 5);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 5);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			R2 = Random.Range(1, 5);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 5);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
					R2 = Random.Range(1, 8);
					while(R1 == R2)
					{
						R2 = Random.Range(1, 8);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
					R2 = Random.Range(1, 9);
					while(R1 == R2)
					{
						R2 = Random.Range(1, 9);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
					R2 = Random.Range(1, 9);
					while(R1 == R2)
					{
						R2 = Random.Range(1, 9);						
					}
		}
		// The first item sits left at local x = -0.2 under child 5; the second goes to x = 0.2.
		Temp = Instantiate(GameObject.Find("PopItem" + R1), new Vector3(0, 0f, 0f), Quaternion.identity);
		Temp.name = "CharacterItem4";
		if (R1 == 1)
		Temp.tag = "roti1";
		else if (R1 == 2)
		{
			Temp.tag = "kabab2";					
			if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 3)
		{
			Temp.tag = "coffee1";					
			if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 4)
		Temp.tag = "burger1";		
		else if (R1 == 5)
		{
			Temp.tag = "colddrink";					
			if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 6)
		{
			Temp.tag = "pizza1";					
			if (PlayerPrefs.GetInt("ArrowPizza1") == 0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 7)
		{
			Temp.tag = "fish1";
			if (PlayerPrefs.GetInt("ArrowFish1") == 0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 8)
		{
			Temp.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;	
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;				
		Temp.AddComponent<PopCollider4>();
		Temp.transform.DOScale(new Vector3(.33f, .34f, 1f), 0f).OnComplete(() =>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0.0f, 0.0f);
		///////////// 2 nd items
		Temp2 = Instantiate(GameObject.Find("PopItem" + R2), new Vector3(0, 0f, 0f), Quaternion.identity);
		// The second item gets its own name so the GameObject.Find lookups below return it and not
		// the first item.
		Temp2.name = "CharacterItem44";
		if (R2 == 1)
		Temp2.tag = "roti1";
		else if (R2 == 2)
		{
			Temp2.tag = "kabab2";					
			if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 3)
		{
			Temp2.tag = "coffee1";					
			if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 4)
		Temp2.tag = "burger1";		
		else if (R2 == 5)
		{
			Temp2.tag = "colddrink";					
			if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 6)
		{
			Temp2.tag = "pizza1";					
			if (PlayerPrefs.GetInt("ArrowPizza1") == 0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 7)
		{
			Temp2.tag = "fish1";					
			if (PlayerPrefs.GetInt("ArrowFish1") == 0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 8)
		{
			Temp2.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;
		Temp2.AddComponent<PopCollider4>();
		Temp2.transform.DOScale(new Vector3(.33f, .34f, 1f), 0f).OnComplete(() =>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0.0f, 0.0f);
		// Both items end at scale .35 in the two item layout.
		Temp.transform.localScale = new Vector3(.35f, .35f, 1f);
		Temp2.transform.localScale = new Vector3(.35f, .35f, 1f);
	}
	/// <summary>
	/// Builds a three item order with three distinct indices from the same SelectionNumber pools.
	/// </summary>
	public void PopItemsShow3()
	{	round = false;		
		int R1 = 0, R2 = 0, R3 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		R1 = Random.Range(1, 3);
		else if (GameManager.Instance.SelectionNumber == 2)
		R1 = Random.Range(1, 4);
		else if (GameManager.Instance.SelectionNumber == 3)
		R1 = Random.Range(1, 4);
		else if (GameManager.Instance.SelectionNumber == 4)
		R1 = Random.Range(1, 5);
		else if (GameManager.Instance.SelectionNumber == 5)
		R1 = Random.Range(1, 5);
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		R1 = Random.Range(1, 8);
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		R1 = Random.Range(1, 9);
		else if (GameManager.Instance.SelectionNumber == 10)
		R1 = Random.Range(1, 9);
		if (GameManager.Instance.SelectionNumber == 1)
		{
			R2 = Random.Range(1, 3);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 3);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			R2 = Random.Range(1, 4);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 4);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			R2 = Random.Range(1, 4);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 4);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			R2 = Random.Range(1, 5);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 5);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			R2 = Random.Range(1, 5);
			while(R1 == R2)
			{
				R2 = Random.Range(1, 5);						
			}
		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
					R2 = Random.Range(1, 8);
					while(R1 == R2)
					{
						R2 = Random.Range(1, 8);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
					R2 = Random.Range(1, 9);
					while(R1 == R2)
					{
						R2 = Random.Range(1, 9);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
					R2 = Random.Range(1, 9);
					while(R1 == R2)
					{
						R2 = Random.Range(1, 9);						
					}
		}
		// SelectionNumber 1 draws R3 from 1 and 2 without a distinctness loop. With both values
		// already taken by R1 and R2 such a loop could never end, so R3 repeats one of them.
		// CharacterMove11 never asks for three items at that setting.
		if (GameManager.Instance.SelectionNumber == 1)
		R3 = Random.Range(1, 3);
		else if (GameManager.Instance.SelectionNumber == 2)
		{
					// For SelectionNumber 2 and 3 the pool is 1 to 3, so the three draws are
					// always 1, 2 and 3 in random order. For example, R1 = 3 and R2 = 1 leave R3 =
					// 2 as the only value that ends the loop.
					R3 = Random.Range(1, 4);
					while(R3 == R1 || R3== R2)
					{
						R3 = Random.Range(1, 4);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
					R3 = Random.Range(1, 4);
					while(R3 == R1 || R3== R2)
					{
						R3 = Random.Range(1, 4);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
					R3 = Random.Range(1, 5);
					while(R3 == R1 || R3== R2)
					{
						R3 = Random.Range(1, 5);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
					R3 = Random.Range(1, 5);
					while(R3 == R1 || R3== R2)
					{
						R3 = Random.Range(1, 5);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
					R3 = Random.Range(1, 8);
					while(R3 == R1 || R3== R2)
					{
						R3 = Random.Range(1, 8);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
					R3 = Random.Range(1, 9);
					while(R3 == R1 || R3== R2)
					{
						R3 = Random.Range(1, 9);						
					}
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
					R3 = Random.Range(1, 9);
					while(R3 == R1 || R3== R2)
					{
						R3 = Random.Range(1, 9);						
					}
		}
		Temp = Instantiate(GameObject.Find("PopItem" + R1), new Vector3(0, 0f, 0f), Quaternion.identity);
		Temp.name = "CharacterItem4";
		if (R1 == 1)
		Temp.tag = "roti1";
		else if (R1 == 2)
		{
			Temp.tag = "kabab2";					
			if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 3)
		{
			Temp.tag = "coffee1";					
			if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 4)
		Temp.tag = "burger1";		
		else if (R1 == 5)
		{
			Temp.tag = "colddrink";					
			if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 6)
		{
			Temp.tag = "pizza1";					
			if (PlayerPrefs.GetInt("ArrowPizza1") == 0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 7)
		{
			Temp.tag = "fish1";					
			if (PlayerPrefs.GetInt("ArrowFish1") == 0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R1 == 8)
		{
			Temp.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;				
		Temp.AddComponent<PopCollider4>();
		Temp.transform.DOScale(new Vector3(.33f, .34f, 1f), 0f).OnComplete(() =>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		// The three items are spaced at local x = -0.25, 0 and 0.25 under child 5.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0.0f, 0.0f);
		///////////// 2 nd items
		Temp2 = Instantiate(GameObject.Find("PopItem" + R2), new Vector3(0, 0f, 0f), Quaternion.identity);
		Temp2.name = "CharacterItem44";
		if (R2 == 1)
		Temp2.tag = "roti1";
		else if (R2 == 2)
		{
			Temp2.tag = "kabab2";					
			if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 3)
		{
			Temp2.tag = "coffee1";					
			if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 4)
		Temp2.tag = "burger1";		
		else if (R2 == 5)
		{
			Temp2.tag = "colddrink";					
			if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 6)
		{
			Temp2.tag = "pizza1";					
			if (PlayerPrefs.GetInt("ArrowPizza1") == 0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 7)
		{
			Temp2.tag = "fish1";					
			if (PlayerPrefs.GetInt("ArrowFish1") == 0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R2 == 8)
		{
			Temp2.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;
		Temp2.AddComponent<PopCollider4>();
		Temp2.transform.DOScale(new Vector3(.33f, .34f, 1f), 0f).OnComplete(() =>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0.0f, 0.0f);
		//////////// 3 rd item
		Temp3 = Instantiate(GameObject.Find("PopItem" + R3), new Vector3(0, 0f, 0f), Quaternion.identity);
		// A third distinct name, CharacterItem444, keeps the lookups below from returning the
		// first two items.
		Temp3.name = "CharacterItem444"; 
		if (R3 == 1)
		Temp3.tag = "roti1";        
		else if (R3 == 2)
		{
			Temp3.tag = "kabab2";					
			if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R3 == 3)
		{
			Temp3.tag = "coffee1";					
			if (PlayerPrefs.GetInt("ArrowCoffee1") == 0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R3 == 4)
		Temp3.tag = "burger1";		
		else if (R3 == 5)
		{
			Temp3.tag = "colddrink";					
			if (PlayerPrefs.GetInt("ArrowColddrink1") == 0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R3 == 6)
		{
			Temp3.tag = "pizza1";					
			if (PlayerPrefs.GetInt("ArrowPizza1") == 0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R3 == 7)
		{
			Temp3.tag = "fish1";					
			if (PlayerPrefs.GetInt("ArrowFish1") == 0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if (R3 == 8)
		{
			Temp3.tag = "veg1";
			if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp3.AddComponent<BoxCollider>();
		Temp3.GetComponent<BoxCollider>().isTrigger = true;
		Temp3.AddComponent<Rigidbody>();
		Temp3.GetComponent<Rigidbody>().useGravity = false;
		Temp3.GetComponent<Rigidbody>().isKinematic = true;
		Temp3.AddComponent<PopCollider4>();
		Temp3.transform.DOScale(new Vector3(.33f, .34f, 1f), 0f).OnComplete(() =>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp3.name);
		GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0.0f, 0.0f);	
		// In the three item layout each item ends at scale .28, smaller than the .35 used for two
		// items.
		Temp.transform.localScale = new Vector3(.28f, .28f, 1f);
		Temp2.transform.localScale = new Vector3(.28f, .28f, 1f);
		Temp3.transform.localScale = new Vector3(.28f, .28f, 1f);
	}
	/// <summary>
	/// Serves the order. The isOk4 guard accepts only the first call while the character waits at
	/// the counter, so repeated calls in one visit count at most one success.
	/// </summary>
	public void After_Pop_Collide()
	{
		if (!isOk4)
		{
			return;
		}
		// Clearing isOk4 stops the timer in Update. Clearing OrderDone keeps CharacterMoveOut1
		// from counting a failure or scheduling a return.
		isOk4 = false;				
		OrderDone = false;
		GameManager.Instance.SuccessCharacter ++;
		GameManager.Instance.CounterBandy = GameManager.Instance.CounterBandy + 1;
		// Child 7 of Character4 is made visible and given a working collider and tk2dButton. It is
		// then detached, so it stays in the scene when the character jumps away.
		GameObject.Find("Character4").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find("Character4").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character4").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;		
		GameObject.Find("Character4").transform.GetChild(7).transform.parent = null;
		// Departure starts 0.01 seconds later, through Invoke by name.
		Invoke("CharacterMoveOut1", 0.01f);	
	}
	/// <summary>
	/// Adds 5 to the sortingOrder of children 0 to 5 of Character4, so each of those children needs
	/// a SpriteRenderer. The change is relative: an order of 2 becomes 7, and SortOrderDown returns
	/// it to 2, so calls must stay balanced.
	/// </summary>
	public void SortOrderUp()
	{		
		GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder + 5;				
		GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder + 5;
		GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder + 5;
		GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder + 5;
		GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder + 5;			
		GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder + 5;
	}
	/// <summary>
	/// Mirror of SortOrderUp, subtracting 5 from the same six children.
	/// </summary>
	public void SortOrderDown()
	{
		GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder - 5;		
		GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder - 5;
		GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder - 5;
		GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder - 5;
		GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder - 5;			
		GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder - 5;
	}
	// Update is called once per frame
	void Update()
	{		
		// Runs only while the serve window is open. The timer4 clip width works as a patience bar:
		// it grows each frame, and the visit ends once it exceeds 1.
		if (isOk4)
		{			
			if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
			{
				// Past half width the first face is swapped for the face on child 3 and FemaleHmm
				// plays. isSad makes this happen once per visit.
				if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
				{
					isSad = false;					
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);	
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 1f);						
					GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 4 in  Sad  Mood ");
				}	
				// Past 0.95 the child 3 face gives way to child 4 and Breath plays, once per visit
				// through isAngry.
				if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
				{
					isAngry = false;					
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);	
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 1f);						
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 4 in  Angry  Mood ");
				}
				// The fill rate depends on the number of ordered items and is multiplied by
				// Time.deltaTime, so it is per second. From 0 the bar reaches 1 in about 16.7
				// seconds for one item (0.06), 25 seconds for two (0.04) and about 29.4 seconds
				// for three (0.034).
				if (GameManager.Instance.ItemInPopUp4 == 1)				
				GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1f);
				else if (GameManager.Instance.ItemInPopUp4 == 2)
				GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1f);
				else if (GameManager.Instance.ItemInPopUp4 == 3)
				GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1f);				
			}
			else
			{						
				// A width above 1 means patience ran out. isOk4 is cleared first so neither this
				// branch nor After_Pop_Collide can act again this visit. OrderDone is still true,
				// so CharacterMoveOut1 records a failure and schedules the next arrival.
				isOk4 = false;			 				
				Invoke("CharacterMoveOut1", 0.01f);				
			}
		}		
	}		
}
