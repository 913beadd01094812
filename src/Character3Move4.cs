/*
 * Runs one customer, the scene object Character4, through a repeating visit. After a 45 s delay
 * the customer jumps in and opens PopUp4. On the first visit it spawns one to three different food
 * items, and both the count and the range of foods grow with GameManager.Instance.SelectionNumber.
 * While isOk4 is set, Update fills the timer4 clipped sprite at a rate set by the item count and
 * swaps the face sprites to sad and then angry. The visit ends through After_Pop_Collide, which
 * counts a success and clears isOk4 and OrderDone, or through the timer passing full width. Both
 * paths call CharacterMoveOut1, which hides the popup and items, jumps the customer off, and
 * counts a failure and schedules the next visit 60 s later only while OrderDone is still set.
 */
using UnityEngine;
using DG.Tweening;

public class Character3Move4 : MonoBehaviour {
	
	public Vector3[] PositionArray;
	/// <summary>
	/// Open-order flag. It is set once the popup and items are ready and cleared on success or
	/// timeout. Update runs the timer and After_Pop_Collide acts only while it is true.
	/// </summary>
	private bool isOk4; 
	/// <summary>
	/// isSad and isAngry are one-shot guards: true means that mood change has not yet fired this
	/// visit. Update clears each one when it fires, and CharacterMoveOut1 sets both again when it
	/// schedules a new visit.
	/// </summary>
	private bool isSad;
	private bool isAngry;
	/// <summary>
	/// True until the first PopItemsShow call clears it. After that, CharacterMove11 spawns nothing
	/// and re-enables the colliders on the items already held in Temp, Temp2 and Temp3.
	/// </summary>
	private bool round;
	/// <summary>
	/// Stays true unless After_Pop_Collide clears it. CharacterMoveOut1 reads it to decide whether
	/// the leaving customer counts as a failure and whether another visit is scheduled. Nothing in
	/// this class sets it back to true.
	/// </summary>
	private bool OrderDone;
	/// <summary>
	/// Spawned item clones for the order. Temp holds the first item, while Temp2 and Temp3 are
	/// filled only when two or three items were spawned, so each use is guarded by Unity's
	/// object-to-bool test.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2;
	public GameObject Temp3;
	/// <summary>
	/// Stop points along x. CharacterMove11 jumps the character to position4.
	/// </summary>
	public Vector3 position1 = new Vector3(-2.33f,0,0);	
	public Vector3 position2 = new Vector3(-1.33f,0,0);	
	public Vector3 position3 = new Vector3(-0.33f,0,0);	
	public Vector3 position4 = new Vector3(0.33f,0,0);	
	public Vector3 position5 = new Vector3(1.33f,0,0);	
	public Vector3 position6 = new Vector3(2.33f,0,0);	
	
	/// <summary>
	/// Prepares the flags for a first visit and schedules the first arrival 45 s after the
	/// component starts. Invoke finds CharacterMove11 by its string name, so the name must match
	/// the method exactly.
	/// </summary>
	void Start () {
		isOk4 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;
		Invoke ("CharacterMove11",45f);
	}
	
	
	/// <summary>
	/// Arrival. Each step waits for the previous tween's OnComplete: the jump (five hops of height
	/// 0.125 over 6 s) ends before PopUp4 grows to full size over 0.5 s. Only then are items
	/// chosen, the order opened with isOk4 and the sort orders raised.
	/// </summary>
	public void CharacterMove11()
	{
		GameObject.Find("Character4").transform.DOJump(position4,.125f,5,6f,false).OnComplete(()=>
		{
			GameObject.Find("PopUp4").transform.DOScale(new Vector3(1f,1f,1f),.5f).OnComplete(()=>
			{
				// On the first visit round is true and a new order is generated; on later visits
				// the earlier items are reused.
				if(round)
				{
					// The item count is drawn from a range that depends on SelectionNumber. It is
					// stored in ItemInPopUp4 so Update can pick the timer speed, then the matching
					// PopItemsShow method is called. Random.Range with int arguments excludes its
					// upper bound.
					if(GameManager.Instance.SelectionNumber == 1)
					{
						// Range(1,2) can only return 1, so selection 1 always gets a single item
						// and the rand == 2 branch is not reached.
						int rand = Random.Range(1,2);
						GameManager.Instance.ItemInPopUp4 = rand;
						
						if(rand == 1)
						{
							PopItemsShow();
						}
						else if(rand == 2)
						{
							PopItemsShow2();
						}							
					}
					
					else if(GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <=4)
					{
						// Selections 2 to 4: Range(1,3) gives one or two items.
						int rand = Random.Range(1,3);
						GameManager.Instance.ItemInPopUp4 = rand;
						
						if(rand == 1)
						{
							PopItemsShow();
						}
						else if(rand == 2)
						{
							PopItemsShow2();
						}							
					}	
				  else if(GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <=6)
					{
						// Selections 5 and 6: Range(1,4) gives one, two or three items.
						int rand = Random.Range(1,4);
						GameManager.Instance.ItemInPopUp4 = rand;
						if(rand == 1)
						{
							PopItemsShow();
						}
						else if(rand == 2)
						{
							PopItemsShow2();
						}
						else if(rand == 3)
						{
							PopItemsShow3();
						}	
					}
					
				  else if(GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <=8)
					{
						// Selections 7 and 8: Range(2,4) gives two or three items, never one.
						int rand = Random.Range(2,4);
						GameManager.Instance.ItemInPopUp4 = rand;
						if(rand == 2)
						{
							PopItemsShow2();
						}
						else if(rand == 3)
						{
							PopItemsShow3();
						}	
					}
					
				  else if(GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <=10)
					{
						// Selections 9 and 10 always get three items. A SelectionNumber outside 1
						// to 10 spawns nothing and leaves ItemInPopUp4 at its previous value.
						GameManager.Instance.ItemInPopUp4 = 3;
						PopItemsShow3();
					}
				}
				
				else
				{
					// Repeat visit. CharacterMoveOut1 only disabled the earlier items' colliders,
					// so enabling them here makes those same items collidable again. ItemInPopUp4
					// keeps the count from the first order, so the timer speed is unchanged.
					if(Temp)
					{
						Temp.GetComponent<BoxCollider>().enabled = true;
					}
					if(Temp2)
					{
						Temp2.GetComponent<BoxCollider>().enabled = true;
					}
					if(Temp3)
					{
						Temp3.GetComponent<BoxCollider>().enabled = true;
					}
				}

				// The order opens only after the items exist, so Update's timer and
				// After_Pop_Collide cannot act before the popup is fully shown.
				isOk4 = true;				
				
				// Raises Character4's sprites by 5. CharacterMoveOut1 lowers them again through
				// SortOrderDown.
				SortOrderUp();
			});
		});
	}
	
	/// <summary>
	/// Departure, reached through Invoke from After_Pop_Collide or from Update's timeout. It resets
	/// the collide count, hides arrow sprites still pending and lowers the sort orders. It then
	/// chains: PopUp4 shrinks over 0.5 s, the items are disabled and resized, the customer jumps
	/// out, the position and timer are reset, and optionally a failure is counted and the next
	/// visit scheduled.
	/// </summary>
	public void CharacterMoveOut1()
	{
		// Reset here so the count starts from zero on the next visit.
		GameManager.Instance.ItemCollideCount4 = 0;
		// Each arrow is hidden only while its PlayerPrefs key is 0, the same condition under which
		// the PopItemsShow methods started it. Disabling the Animator stops its animation and the
		// zero alpha makes the sprite invisible.
		if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
		{
			GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbab3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
		{
			GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		if(PlayerPrefs.GetInt("ArrowFish3") == 0)
		{
			GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowFish3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
		{
			GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowVeg3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
		{
			GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowPizza3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
		{
			GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}		
		// Must stay paired with the SortOrderUp call at the end of CharacterMove11. Each call
		// without a matching raise leaves the sprites 5 lower.
		SortOrderDown();
		
		GameObject.Find("PopUp4").transform.DOScale(new Vector3(0,0,0),.5f).OnComplete(()=>
			{
				if(Temp)
				{
					// The item stays in the scene for reuse on later visits, but its collider is
					// disabled while the popup is closed. The 0.1 s tween sets it to 0.33 by 0.34,
					// replacing the 0.35 or 0.28 size that PopItemsShow2 and PopItemsShow3
					// applied.
					Temp.GetComponent<BoxCollider>().enabled = false;
					Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),.1f).OnComplete(()=>
					{
					});
				}
				if(Temp2)
				{
					Temp2.GetComponent<BoxCollider>().enabled = false;
					Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),.1f).OnComplete(()=>
					{
					});	
				}
				if(Temp3)
				{
					Temp3.GetComponent<BoxCollider>().enabled = false;
					Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),.1f).OnComplete(()=>
					{
					});
				} 
				
				// Eight hops over 5 s to x = 6. DOJump moves the world position; the completion
				// then places the character at local x = -6, ready for the next entry.
				GameObject.Find("Character4").transform.DOJump(new Vector3(6,0,0),.125f,8,5f,false).OnComplete(()=>
					{
						GameObject.Find("Character4").transform.localPosition = new Vector3(-6,0,0);
						// A zero width empties the timer bar so the next visit's Update starts
						// counting from 0.
						GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,0,1);
						// OrderDone is still true only if After_Pop_Collide never ran, as on the
						// timeout path. The failure is counted, child 2's sprite is shown again
						// and children 3 and 4 hidden, which undoes Update's mood swaps. Both mood
						// guards are re-armed and the next arrival is scheduled 60 s later. After
						// a success this branch is skipped, so no visit is scheduled here.
						if(OrderDone)
						{
							GameManager.Instance.FailCharacter ++;
							GameManager.Instance.CounterBandy ++;
							gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
							gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
							gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
							isAngry = true;
							isSad = true;
							Invoke ("CharacterMove11",60f);
							
						}
					});

			});
	}
	
	/// <summary>
	/// Spawns a single item. The id range depends on SelectionNumber: 1 gives ids 1-2, 2 and 3 give
	/// 1-3, 4 and 5 give 1-4, 6 and 7 give 1-7, and 8 to 10 give 1-8. The id selects the scene
	/// template PopItem&lt;id&gt; and the tag set on the clone.
	/// </summary>
	public void PopItemsShow()
	{
		// Clearing round makes later visits reuse this item instead of spawning a new one.
		round = false;
		int itemNo1  = 0 ;
				
		if(GameManager.Instance.SelectionNumber == 1)
		{
			itemNo1 = Random.Range(1,3);
		}
		
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			itemNo1 = Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			itemNo1 = Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			itemNo1 = Random.Range(1,5);
		}		
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			itemNo1 = Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			itemNo1 = Random.Range(1,8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			itemNo1 = Random.Range(1,9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			itemNo1 = Random.Range(1,9);
		}

		// The clone starts at the world origin. It is renamed so the GameObject.Find calls below
		// can locate it by that name.
		Temp = Instantiate(GameObject.Find("PopItem" + itemNo1), new Vector3(0,0,0), Quaternion.identity);		 
		Temp.name = "CharacterItem4";
		
			// Ids 1 and 4 only get a tag. The other ids also start their arrow animation while the
			// matching PlayerPrefs key is 0.
			if(itemNo1 == 1)
			{
				Temp.tag = "roti1";
			}
			else if(itemNo1 == 2)
			{
				Temp.tag = "kabab2";
				if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
				{
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 3)
			{
				Temp.tag = "coffee1";
				if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
				{
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 4)
			{
				Temp.tag = "burger1";
			}
			else if(itemNo1 == 5)
			{
				Temp.tag = "colddrink";
				if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
				{
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 6)
			{
				Temp.tag = "pizza1";
				if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
				{
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 7)
			{
				Temp.tag = "fish1";
				if(PlayerPrefs.GetInt("ArrowFish3") == 0)
				{
					GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
					GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 8)
			{
				Temp.tag = "veg1";
				if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
				{
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
				}
			}

		
		// A trigger BoxCollider plus a kinematic Rigidbody without gravity lets Unity report
		// trigger contacts for the item without physics moving it. Pop3Collider4 is then attached.
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;
		Temp.AddComponent<Pop3Collider4>();
		

		// A zero-duration tween sets the spawn scale of 0.33 by 0.34; the empty callback does
		// nothing.
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp.name);
		// Parented under this object's child at index 5, which holds all spawned items, and placed
		// at its local centre.
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(0,0,0);

	}
	
	/// <summary>
	/// Spawns two different items side by side. itemNo1 uses the same id ranges as PopItemsShow.
	/// itemNo2 is redrawn from the same range until it differs from itemNo1, so for selection 1
	/// (ids 1-2) it is always the other id. Every range has at least two ids, so each loop ends.
	/// </summary>
	public void PopItemsShow2()
	{
		round = false;
		int itemNo1  = 0 ;
				
		if(GameManager.Instance.SelectionNumber == 1)
		{
			itemNo1 = Random.Range(1,3);
		}
		
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			itemNo1 = Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			itemNo1 = Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			itemNo1 = Random.Range(1,5);
		}		
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			itemNo1 = Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			itemNo1 = Random.Range(1,8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			itemNo1 = Random.Range(1,9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			itemNo1 = Random.Range(1,9);
		}		
		
		
		int itemNo2  = 0 ;
				
		if(GameManager.Instance.SelectionNumber == 1)
		{
			itemNo2 = Random.Range(1,3);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,3);
			}
		}
		
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			itemNo2 = Random.Range(1,4);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			itemNo2 = Random.Range(1,4);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			itemNo2 = Random.Range(1,5);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,5);
			}
		}		
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			itemNo2 = Random.Range(1,5);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			itemNo2 = Random.Range(1,8);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			itemNo2 = Random.Range(1,9);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			itemNo2 = Random.Range(1,9);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,9);
			}
		}
		
	
		
		// The first item keeps the name CharacterItem4 and goes to local x = -0.2. The second item
		// is named CharacterItem44 and goes to x = 0.2.
		Temp = Instantiate(GameObject.Find("PopItem" + itemNo1), new Vector3(0,0,0), Quaternion.identity);		 
		Temp.name = "CharacterItem4";
		
			if(itemNo1 == 1)
			{
				Temp.tag = "roti1";
			}
			else if(itemNo1 == 2)
			{
				Temp.tag = "kabab2";
				if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
				{
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 3)
			{
				Temp.tag = "coffee1";
				if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
				{
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 4)
			{
				Temp.tag = "burger1";
			}
			else if(itemNo1 == 5)
			{
				Temp.tag = "colddrink";
				if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
				{
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 6)
			{
				Temp.tag = "pizza1";
				if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
				{
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 7)
			{
				Temp.tag = "fish1";
				if(PlayerPrefs.GetInt("ArrowFish3") == 0)
				{
					GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
					GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 8)
			{
				Temp.tag = "veg1";
				if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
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
		Temp.AddComponent<Pop3Collider4>();
		
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f,0,0);
		
		
		
		
		// Same setup as the first item, but stored in Temp2 under its own name so the Find lookups
		// below return this clone.
		Temp2 = Instantiate(GameObject.Find("PopItem" + itemNo2), new Vector3(0,0,0), Quaternion.identity);		 
		Temp2.name = "CharacterItem44";
		
			if(itemNo2 == 1)
			{
				Temp2.tag = "roti1";
			}
			else if(itemNo2 == 2)
			{
				Temp2.tag = "kabab2";
				if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
				{
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 3)
			{
				Temp2.tag = "coffee1";
				if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
				{
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 4)
			{
				Temp2.tag = "burger1";
			}
			else if(itemNo2 == 5)
			{
				Temp2.tag = "colddrink";
				if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
				{
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 6)
			{
				Temp2.tag = "pizza1";
				if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
				{
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 7)
			{
				Temp2.tag = "fish1";
				if(PlayerPrefs.GetInt("ArrowFish3") == 0)
				{
					GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
					GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 8)
			{
				Temp2.tag = "veg1";
				if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
				{
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
				}
			}
		
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger =  true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;
		Temp2.AddComponent<Pop3Collider4>();
		
		
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f,0,0);
		
		
		// Both items are set to 0.35, a little larger than the 0.33 by 0.34 spawn scale.
		Temp.transform.localScale = new Vector3(0.35f,0.35f,1);
		Temp2.transform.localScale = new Vector3(0.35f,0.35f,1);
		
	}
	
	/// <summary>
	/// Spawns three different items at local x = -0.25, 0 and 0.25, then sizes them to 0.28 so all
	/// three fit. Ids come from the same per-selection ranges: itemNo2 is redrawn until it differs
	/// from itemNo1, and itemNo3 until it differs from both.
	/// </summary>
	public void PopItemsShow3()
	{
		round = false;
		int itemNo1  = 0 ;
				
		if(GameManager.Instance.SelectionNumber == 1)
		{
			itemNo1 = Random.Range(1,3);
		}
		
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			itemNo1 = Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			itemNo1 = Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			itemNo1 = Random.Range(1,5);
		}		
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			itemNo1 = Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			itemNo1 = Random.Range(1,8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			itemNo1 = Random.Range(1,9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			itemNo1 = Random.Range(1,9);
		}		
		
		
		int itemNo2  = 0 ;
				
		if(GameManager.Instance.SelectionNumber == 1)
		{
			itemNo2 = Random.Range(1,3);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,3);
			}
		}
		
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			itemNo2 = Random.Range(1,4);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			itemNo2 = Random.Range(1,4);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			itemNo2 = Random.Range(1,5);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,5);
			}
		}		
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			itemNo2 = Random.Range(1,5);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			itemNo2 = Random.Range(1,8);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			itemNo2 = Random.Range(1,9);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			itemNo2 = Random.Range(1,9);
			while(itemNo1 == itemNo2)
			{
				itemNo2 = Random.Range(1,9);
			}
		}
		
		
		// For selection 1, itemNo3 is drawn without a distinctness loop. CharacterMove11 calls
		// this method only for selections 5 to 10, whose ranges of 4, 7 or 8 ids always allow
		// three different values. Example: selection 5 draws from 1-4; after 2 and 4 are picked,
		// the loop keeps drawing until a 1 or 3 appears.
		int itemNo3  = 0 ;
				
		if(GameManager.Instance.SelectionNumber == 1)
		{
			itemNo3 = Random.Range(1,3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			itemNo3 = Random.Range(1,4);
			while(itemNo3 == itemNo1 || itemNo3 == itemNo2)
			{
				itemNo3 = Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			itemNo3 = Random.Range(1,4);
			while(itemNo3 == itemNo1 || itemNo3 == itemNo2)
			{
				itemNo3 = Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			itemNo3 = Random.Range(1,5);
			while(itemNo3 == itemNo1 || itemNo3 == itemNo2)
			{
				itemNo3 = Random.Range(1,5);
			}
		}		
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			itemNo3 = Random.Range(1,5);
			while(itemNo3 == itemNo1 || itemNo3 == itemNo2)
			{
				itemNo3 = Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			itemNo3 = Random.Range(1,8);
			while(itemNo3 == itemNo1 || itemNo3 == itemNo2)
			{
				itemNo3 = Random.Range(1,8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			itemNo3 = Random.Range(1,9);
			while(itemNo3 == itemNo1 || itemNo3 == itemNo2)
			{
				itemNo3 = Random.Range(1,9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			itemNo3 = Random.Range(1,9);
			while(itemNo3 == itemNo1 || itemNo3 == itemNo2)
			{
				itemNo3 = Random.Range(1,9);
			}
		}
		
	
		
		Temp = Instantiate(GameObject.Find("PopItem" + itemNo1), new Vector3(0,0,0), Quaternion.identity);		 
		Temp.name = "CharacterItem4";
		
			if(itemNo1 == 1)
			{
				Temp.tag = "roti1";
			}
			else if(itemNo1 == 2)
			{
				Temp.tag = "kabab2";
				if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
				{
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 3)
			{
				Temp.tag = "coffee1";
				if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
				{
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 4)
			{
				Temp.tag = "burger1";
			}
			else if(itemNo1 == 5)
			{
				Temp.tag = "colddrink";
				if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
				{
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 6)
			{
				Temp.tag = "pizza1";
				if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
				{
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 7)
			{
				Temp.tag = "fish1";
				if(PlayerPrefs.GetInt("ArrowFish3") == 0)
				{
					GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
					GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo1 == 8)
			{
				Temp.tag = "veg1";
				if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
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
		Temp.AddComponent<Pop3Collider4>();
		
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f,0,0);
		
		
		
		
		Temp2 = Instantiate(GameObject.Find("PopItem" + itemNo2), new Vector3(0,0,0), Quaternion.identity);		 
		Temp2.name = "CharacterItem44";
		
			if(itemNo2 == 1)
			{
				Temp2.tag = "roti1";
			}
			else if(itemNo2 == 2)
			{
				Temp2.tag = "kabab2";
				if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
				{
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 3)
			{
				Temp2.tag = "coffee1";
				if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
				{
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 4)
			{
				Temp2.tag = "burger1";
			}
			else if(itemNo2 == 5)
			{
				Temp2.tag = "colddrink";
				if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
				{
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 6)
			{
				Temp2.tag = "pizza1";
				if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
				{
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 7)
			{
				Temp2.tag = "fish1";
				if(PlayerPrefs.GetInt("ArrowFish3") == 0)
				{
					GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
					GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo2 == 8)
			{
				Temp2.tag = "veg1";
				if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
				{
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
				}
			}
		
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger =  true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;
		Temp2.AddComponent<Pop3Collider4>();
		
		
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0,0,0);
		
		
		// The third item is named CharacterItem444 and stored in Temp3.
		Temp3 = Instantiate(GameObject.Find("PopItem" + itemNo3), new Vector3(0,0,0), Quaternion.identity);		 
		Temp3.name = "CharacterItem444";
		
			if(itemNo3 == 1)
			{
				Temp3.tag = "roti1";
			}
			else if(itemNo3 == 2)
			{
				Temp3.tag = "kabab2";
				if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
				{
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
					GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo3 == 3)
			{
				Temp3.tag = "coffee1";
				if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
				{
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
					GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo3 == 4)
			{
				Temp3.tag = "burger1";
			}
			else if(itemNo3 == 5)
			{
				Temp3.tag = "colddrink";
				if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
				{
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
					GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo3 == 6)
			{
				Temp3.tag = "pizza1";
				if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
				{
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
					GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo3 == 7)
			{
				Temp3.tag = "fish1";
				if(PlayerPrefs.GetInt("ArrowFish3") == 0)
				{
					GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
					GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
				}
			}
			else if(itemNo3 == 8)
			{
				Temp3.tag = "veg1";
				if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
				{
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
					GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
				}
			}
		
		Temp3.AddComponent<BoxCollider>();
		Temp3.GetComponent<BoxCollider>().isTrigger =  true;
		Temp3.AddComponent<Rigidbody>();
		Temp3.GetComponent<Rigidbody>().useGravity = false;
		Temp3.GetComponent<Rigidbody>().isKinematic = true;
		Temp3.AddComponent<Pop3Collider4>();
		
		
		Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=>
		{
		});
		Debug.Log(" Instantiate is  = " + Temp3.name);
		GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f,0,0);
		
		
		// 0.28 is smaller than the two-item size of 0.35, so the three items fit in the same
		// holder.
		Temp.transform.localScale = new Vector3(0.28f,0.28f,1);
		Temp2.transform.localScale = new Vector3(0.28f,0.28f,1);
		Temp3.transform.localScale = new Vector3(0.28f,0.28f,1);
		
	}
	
	/// <summary>
	/// Completes the order. The isOk4 guard means only the first call per visit counts, and no call
	/// counts once the timer has expired. Clearing isOk4 stops Update's timer, and clearing
	/// OrderDone tells CharacterMoveOut1 not to count a failure or schedule another visit.
	/// </summary>
	public void After_Pop_Collide()
	{
		if (!isOk4)
		{
			return;
		}
		isOk4 = false;
		OrderDone = false;
		GameManager.Instance.SuccessCharacter ++;
		
		GameManager.Instance.CounterBandy ++;
		
		// Character4's child at index 7 is made visible, its BoxCollider and tk2dButton are
		// enabled, and it is then unparented so it stays in place while the character jumps away.
		// After that, index 7 on Character4 no longer refers to it.
		GameObject.Find("Character4").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		GameObject.Find("Character4").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character4").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Character4").transform.GetChild(7).transform.parent = null;
		
		// The short Invoke runs the departure on a later frame rather than inside this call.
		Invoke("CharacterMoveOut1",.01f);
			
	}
	
	/// <summary>
	/// Adds 5 to the sortingOrder of Character4's children at indices 0-5, each of which must carry
	/// a SpriteRenderer. Example: a child at order 10 becomes 15 while the popup is open and
	/// returns to 10 after SortOrderDown.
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
   /// Exact inverse of SortOrderUp. The two must be called the same number of times, or the orders
   /// drift by 5 for each unmatched call.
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
	void Update () {
		
		// The timer runs only while the order is open. It is the clip width of timer4, running
		// from 0 to 1, and each frame adds a per-second rate times Time.deltaTime, so its speed
		// does not depend on frame rate.
		if(isOk4)
	    {
			// The width is checked before it grows, so the last step can push it just past 1. The
			// else branch then ends the visit on the next frame.
			if(GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1)
			{
				// Sad sprite once the bar passes half. At the one-item rate of 0.06 per second
				// that is about 8.3 s from empty. Child 2 is hidden and child 3 shown, once per
				// visit.
				if(GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
				{
					isSad = false;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);	
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
					GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 4 in  Sad  Mood ");
				}
				
				// Angry sprite past 0.95, about 15.8 s from empty at 0.06 per second. Child 3 is
				// swapped for child 4, once per visit.
				if(GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
				{
					isAngry = false;
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);	
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);	
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 4 in  Angry  Mood ");
				}
				
				// The rate depends on the item count. One item at 0.06 per second fills the bar in
				// about 16.7 s, two items at 0.04 take 25 s, and three at 0.034 take about 29.4 s.
				// Any other ItemInPopUp4 value adds nothing, so the bar stays where it is.
				if(GameManager.Instance.ItemInPopUp4 == 1)
				{
					GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime,1);
				}
				else if(GameManager.Instance.ItemInPopUp4 == 2)
				{
					GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime,1);
				}
				else if(GameManager.Instance.ItemInPopUp4 == 3)
				{
					GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime,1);
				}
			}
			else
			{
				// Timeout. Clearing isOk4 stops both this branch and After_Pop_Collide from
				// running again. OrderDone stays true, so CharacterMoveOut1 counts a failure and
				// schedules the next visit.
				isOk4 = false;
				Invoke("CharacterMoveOut1",.01f);
			}
	    }
	}
}
