/*
 * Runs one customer character through a repeating visit. After a delay it jumps to its spot and
 * opens a pop-up, then spawns one to three random order items, whose number and item pool depend
 * on GameManager.Instance.SelectionNumber. A patience timer then runs in Update: the timer is the
 * width of the timer2 clipped sprite, which grows every frame at a rate set by the item count and
 * switches the character's face to sad and then angry at fixed widths. A visit ends either when
 * After_Pop_Collide is called while the character is waiting, which counts a success, or when the
 * width passes 1, which counts a failure; both paths go through CharacterMoveOut1, which hides the
 * pop-up and guide arrows and jumps the character off screen. The flags isOk2, OrderDone, round,
 * isSad and isAngry carry state between the tween callbacks, Update and the Invoke calls, and
 * SortOrderUp and SortOrderDown must stay paired so that sprite sorting orders return to their
 * starting values.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


/// <summary>
/// Two objects are used: this component's own children (face sprites at 2 to 4, item holder at 5)
/// and the object found by the name Character2 (children 0 to 5 for sorting, 7 for the button). All
/// of these are fixed child indices, so reordering either hierarchy changes which object each line
/// affects.
/// </summary>
public class CharacterMove2 : MonoBehaviour {

	public Vector3[] PositionArray;
	
	public Vector3 position1 = new Vector3(-2.33f, 0.00f, 0);
	/// <summary>
	/// Target of the entry jump in CharacterMove11. Public fields are serialized, so a value set in
	/// the Inspector replaces this default.
	/// </summary>
	public Vector3 position2 = new Vector3(-1.33f, 0.00f, 0);
	public Vector3 position3 = new Vector3(-0.33f, 0.00f, 0);
	public Vector3 position4 = new Vector3(0.33f, 0.00f, 0);
	public Vector3 position5 = new Vector3(1.33f, 0.00f, 0);
	public Vector3 position6 = new Vector3(2.33f, 0.00f, 0);
	
	//to Check TimeUpDone 
	bool isOk2;
	/// <summary>
	/// One-shot latches that Update clears when the sad or angry face is shown, so each sound plays
	/// only once per visit. CharacterMoveOut1 sets them back to true only on the failure path,
	/// where OrderDone is still true.
	/// </summary>
	bool isSad,isAngry;
	/// <summary>
	/// True until the first PopItemsShow call sets it false, and no code in this class sets it
	/// back. So only the first arrival rolls new items; later arrivals reuse the stored Temp
	/// objects.
	/// </summary>
	bool round;

	/// <summary>
	/// Stays true until After_Pop_Collide clears it. While it is true, CharacterMoveOut1 counts a
	/// failure and schedules the next arrival; once it is false, neither happens.
	/// </summary>
	bool OrderDone;

	//instance of PopUp pops to instantiate
	public GameObject Temp;
	/// <summary>
	/// Temp2 and Temp3 hold the second and third spawned items and stay null when fewer items were
	/// spawned, which is why every use is null-checked. Unity's overloaded != also treats destroyed
	/// objects as null.
	/// </summary>
	public GameObject Temp2;
	public GameObject Temp3;


	void Start () {

		// isOk2 starts false so Update does not run the timer and After_Pop_Collide is ignored
		// until the character has arrived and its items exist.
		isOk2 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;

		//character will move 15 sec after start program
		Invoke ("CharacterMove11", 15f);
	
	}
	
	/// <summary>
	/// Invoked by its string name from Start and CharacterMoveOut1, so a rename must update those
	/// strings too. The result is decided in nested completion callbacks, so the timer starts about
	/// 6.5 s after the call: 6 s for the jump plus 0.5 s for the pop-up scale.
	/// </summary>
	public void CharacterMove11()
	{
		// DOJump arguments are end position, jump height 0.125, 5 hops, 6 s duration, no snapping.
		GameObject.Find("Character2").transform.DOJump(position2, 0.125f, 5, 6.0f, false).OnComplete(()=> {
			GameObject.Find("PopUp2").transform.DOScale(new Vector3(1.0f,1.0f,1.0f),0.5f).OnComplete(()=> {
				
				// A SelectionNumber outside 1 to 10 matches no branch. Nothing is spawned, round
				// stays true, and ItemInPopUp2 keeps its previous value.
				if(round)
				{
					// Random.Range with int arguments excludes the maximum, so Range(1,2) always
					// gives 1 and SelectionNumber 1 always produces a single item.
					if(GameManager.Instance.SelectionNumber == 1)
					{
						int x = Random.Range(1,2);
						// Update reads this value to choose the timer speed, so it must be stored
						// whichever branch runs.
						GameManager.Instance.ItemInPopUp2 = x;
						if(x == 1)
						{
							PopItemsShow();
						}
						else if(x == 2)
						{
							PopItemsShow2();
						}
						
					}
					else if(GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
					{
						// Range(1,3) gives 1 or 2, so SelectionNumber 2 to 4 yields one or two
						// items.
						int x = Random.Range(1,3);
						GameManager.Instance.ItemInPopUp2 = x;
						if(x == 1)
						{
							PopItemsShow();
						}
						else if(x == 2)
						{
							PopItemsShow2();
						}
					}
					else if(GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
					{
						// Range(1,4) gives 1, 2 or 3.
						int x = Random.Range(1,4);
						GameManager.Instance.ItemInPopUp2 = x;
						if(x == 1)
						{
							PopItemsShow();
						}
						else if(x == 2)
						{
							PopItemsShow2();
						}
						else if(x == 3)
						{
							PopItemsShow3();
						}
					}

					else if(GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
					{
						// Range(2,4) gives 2 or 3, so a single-item order is not possible at
						// SelectionNumber 7 or 8.
						int x = Random.Range(2,4);
						GameManager.Instance.ItemInPopUp2 = x;
						if(x == 2)
						{
							PopItemsShow2();
						}
						else if(x == 3)
						{
							PopItemsShow3();
						}
					}
					else if(GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
					{
						// SelectionNumber 9 and 10 always spawn three items.
						GameManager.Instance.ItemInPopUp2 = 3;
						PopItemsShow3();
					}
				}
				
				else 
				{
					// On later visits the items from the first visit are reused. Their colliders
					// were turned off in CharacterMoveOut1 and are turned back on here so they can
					// be hit again. ItemInPopUp2 keeps the value from the first visit.
					if(Temp!=null)
					{
						Temp.GetComponent<BoxCollider>().enabled = true;
					}
					if(Temp2!=null)
					{
						Temp2.GetComponent<BoxCollider>().enabled = true;
					}
					if(Temp3!=null)
					{
						Temp3.GetComponent<BoxCollider>().enabled = true;
					}
				}
				
				// Setting isOk2 starts the timer in Update and arms After_Pop_Collide, so it comes
				// after the items exist. The SortOrderUp here is undone by the SortOrderDown in
				// CharacterMoveOut1.
				isOk2 = true;
				SortOrderUp();
			});
		});
		
	}


	/// <summary>
	/// Reached through Invoke from Update on timeout or from After_Pop_Collide on success. Both
	/// clear isOk2 before invoking, and each checks or needs isOk2, so only one of them fires per
	/// visit.
	/// </summary>
	public void CharacterMoveOut1()
	{
		GameManager.Instance.ItemCollideCount2 = 0;
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so each guide arrow is hidden here
		// unless a nonzero value has been saved for it. Hiding means stopping its Animator and
		// setting the sprite alpha to 0.
		if(PlayerPrefs.GetInt("ArrowKbab1")==0)
		{
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
		{
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		if(PlayerPrefs.GetInt("ArrowFish1")==0)
		{
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		if(PlayerPrefs.GetInt("ArrowVeg1")==0)
		{
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		if(PlayerPrefs.GetInt("ArrowPizza1")==0)
		{
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
		{
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		
	
		
		// No method in this class plays ArrowKbabS2, but it is hidden here under the same
		// PlayerPrefs rule.
		if(PlayerPrefs.GetInt("ArrowKbabS2")==0)
		{
			GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}

		// Called once per exit, before the tweens start, to undo the +5 from the arrival.
		SortOrderDown();
		
		// The pop-up shrinks over 0.5 s. Only after that are the items' colliders disabled and
		// their scale reset, so they cannot be hit while hidden. The items are not destroyed and
		// stay in the Temp fields for reuse on the next visit.
		GameObject.Find("PopUp2").transform.DOScale(new Vector3(0.0f,0.0f,0.0f),0.5f).OnComplete(()=> {
			
			if(Temp!=null)
			{
				Temp.GetComponent<BoxCollider>().enabled = false;
				Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0.1f).OnComplete(()=> {
				});
			}
			if(Temp2!=null)
			{
				Temp2.GetComponent<BoxCollider>().enabled = false;
				Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0.1f).OnComplete(()=> {	
				});
			}
			if(Temp3!=null)
			{
				Temp3.GetComponent<BoxCollider>().enabled = false;
				Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),0.1f).OnComplete(()=> {	
				});
			}
			// The exit jump goes to x = 6 in 8 hops over 5 s. The character is then placed at
			// local x = -6, ready for the next entry jump. DOJump moves the world position while
			// the reset sets localPosition, so the two match only when Character2's parent has no
			// offset.
			GameObject.Find("Character2").transform.DOJump(new Vector3(6.0f,0,0), 0.125f, 8, 5.0f, false).OnComplete(()=> {
				GameObject.Find("Character2").transform.localPosition = new Vector3(-6.0f,0,0);
				// Setting the width to 0 restarts the patience timer for the next visit.
				GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f,0.0f,0.0f,1.0f);
				// OrderDone is still true here only when no item was served. In that case a
				// failure is counted, the face returns to child 2 with children 3 and 4 hidden,
				// the latches rearm, and the character returns 30 s later. After a success nothing
				// here schedules another CharacterMove11.
				if(OrderDone)
				{
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					
					isAngry = true;
					isSad = true;
					Invoke ("CharacterMove11", 30f);
				}
				
			});
		});
		
		
		
		
	}
	
	
	
	/// <summary>
	/// Picks one item. The pool grows with SelectionNumber because Range excludes its maximum: for
	/// example, 1 gives items 1 to 2, 4 gives 1 to 4, 6 or 7 gives 1 to 7, and 8 to 10 gives 1 to
	/// 8.
	/// </summary>
	public void PopItemsShow()  // for single item show character 
	{
		
		round = false;
		int count = 0;
		
		// count stays 0 when SelectionNumber matches no branch.
		if(GameManager.Instance.SelectionNumber == 1)
		{
			count =  Random.Range(1,3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			count =  Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			count =  Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			count =  Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			count =  Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			count =  Random.Range(1,8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			count =  Random.Range(1,9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			count =  Random.Range(1,9);
		}
		
		// The template is found by name with GameObject.Find, which only returns active objects.
		// The scene must therefore hold active objects named PopItem1 up to the largest count
		// drawn.
		Temp = Instantiate(GameObject.Find("PopItem"+count), new Vector3(0,0,0), Quaternion.identity) ;
		
		// The name is used just below to find the clone again with GameObject.Find.
		Temp.name = "CharacterItem2";
		
		// Each count maps to a fixed tag. Assigning a tag not defined in the project's tag list
		// throws, so these strings must exist there. Items that have a guide arrow start its
		// animation while its PlayerPrefs key is 0.
		if(count == 1)
		{
			Temp.tag = "roti1";
		}
		else if(count == 2)
		{
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 3)
		{
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}	
		}
		
		else if(count == 4)
		{
			Temp.tag = "burger1";
		}
		else if(count == 5)
		{
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 6)
		{
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 7)
		{
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 8)
		{
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
			{
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}	
		}
		
		// Unity raises trigger events only when one of the two colliders has a Rigidbody. Making
		// it kinematic with gravity off keeps physics from moving the item. PopCollider2 is added
		// last, after the collider and body exist.
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;
		Temp.AddComponent<PopCollider2>();
		
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=> {
			
		});
		
		Debug.Log(" Instantiate is  = " + Temp.name);
		// The clone is parented under child 5 of this object, the item holder, and centred in it.
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(0, 0, 0);
		
	}
	
	/// <summary>
	/// Picks two different items. The first is drawn exactly as in PopItemsShow; the second is
	/// redrawn until it differs from the first.
	/// </summary>
	public void PopItemsShow2()  // for two item show character 
	{
		round = false;
		int count = 0;
		
		if(GameManager.Instance.SelectionNumber == 1)
		{
			count =  Random.Range(1,3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			count =  Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			count =  Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			count =  Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			count =  Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			count =  Random.Range(1,8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			count =  Random.Range(1,9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			count =  Random.Range(1,9);
		}
		
		int count2 =  0;
		
		if(GameManager.Instance.SelectionNumber == 1)
		{
			count2 =  Random.Range(1,3);
			// Every branch's range has at least two values, so this loop ends. For example, at
			// SelectionNumber 2, if count is 2 then count2 is redrawn from 1 to 3 until it is 1 or
			// 3.
			while(count == count2)
			{
				count2 =  Random.Range(1,3);
			}
			
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			count2 =  Random.Range(1,4);
			while(count == count2)
			{
				count2 =  Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			count2 =  Random.Range(1,4);
			while(count == count2)
			{
				count2 =  Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			count2 =  Random.Range(1,5);
			while(count == count2)
			{
				count2 =  Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			count2 =  Random.Range(1,5);
			while(count == count2)
			{
				count2 =  Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			count2 =  Random.Range(1,8);
			while(count == count2)
			{
				count2 =  Random.Range(1,8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			count2 =  Random.Range(1,9);
			while(count == count2)
			{
				count2 =  Random.Range(1,9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			// At SelectionNumber 10 the second item comes from 1 to 6, not 1 to 8, while the first
			// can still be 7 or 8. In that case the loop exits on the first draw.
			count2 =  Random.Range(1,7);
			while(count == count2)
			{
				count2 =  Random.Range(1,7);
			}
		}
		
		Temp = Instantiate(GameObject.Find("PopItem"+count), new Vector3(0,0,0), Quaternion.identity) ;
		
		Temp.name = "CharacterItem2";
		
		if(count == 1)
		{
			Temp.tag = "roti1";
		}
		else if(count == 2)
		{
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 3)
		{
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}	
		}
		
		else if(count == 4)
		{
			Temp.tag = "burger1";
		}
		else if(count == 5)
		{
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 6)
		{
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 7)
		{
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 8)
		{
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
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
		Temp.AddComponent<PopCollider2>();
		
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=> {
		});
		
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		// The two items sit 0.2 to the left and right of the holder's centre.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0, 0);
		
		Temp2 = Instantiate(GameObject.Find("PopItem"+count2), new Vector3(0,0,0), Quaternion.identity) ;
		
		// A different name from the first clone, so the Find call below reaches this clone.
		Temp2.name = "CharacterItem22";
		
		if(count2 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if(count2 == 2)
		{
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 3)
		{
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}	
		}
		
		else if(count2 == 4)
		{
			Temp2.tag = "burger1";
		}
		else if(count2 == 5)
		{
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 6)
		{
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 7)
		{
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 8)
		{
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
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
		Temp2.AddComponent<PopCollider2>();
		
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=> {
		});
		
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0, 0);
		
		Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1);
		Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1);
	}
	
	/// <summary>
	/// Picks three different items. CharacterMove11 calls this only for SelectionNumber 5 to 10,
	/// where the pools hold 4, 7 or 8 values, so the redraw loops can finish.
	/// </summary>
	public void PopItemsShow3()  // for three item show character 
	{
		round = false;
		int count = 0;
		
		if(GameManager.Instance.SelectionNumber == 1)
		{
			count =  Random.Range(1,3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			count =  Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			count =  Random.Range(1,4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			count =  Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			count =  Random.Range(1,5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			count =  Random.Range(1,8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			count =  Random.Range(1,9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			count =  Random.Range(1,9);
		}
		
		int count2 =  0;
		
		if(GameManager.Instance.SelectionNumber == 1)
		{
			count2 =  Random.Range(1,3);
			while(count == count2)
			{
				count2 =  Random.Range(1,3);
			}
			
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			count2 =  Random.Range(1,4);
			while(count == count2)
			{
				count2 =  Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			count2 =  Random.Range(1,4);
			while(count == count2)
			{
				count2 =  Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			count2 =  Random.Range(1,5);
			while(count == count2)
			{
				count2 =  Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			count2 =  Random.Range(1,5);
			while(count == count2)
			{
				count2 =  Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			count2 =  Random.Range(1,8);
			while(count == count2)
			{
				count2 =  Random.Range(1,8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			count2 =  Random.Range(1,9);
			while(count == count2)
			{
				count2 =  Random.Range(1,9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			count2 =  Random.Range(1,9);
			while(count == count2)
			{
				count2 =  Random.Range(1,9);
			}
		}
		
		
		int count3 =  0;
		
		if(GameManager.Instance.SelectionNumber == 1)
		{
			// The SelectionNumber 1 branch draws once and does not compare with the other two
			// items.
			count3 =  Random.Range(1,3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			count3 =  Random.Range(1,4);
			while(count3 == count || count3 == count2)
			{
				count3 =  Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			count3 =  Random.Range(1,4);
			while(count3 == count || count3 == count2)
			{
				count3 =  Random.Range(1,4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			count3 =  Random.Range(1,5);
			while(count3 == count || count3 == count2)
			{
				count3 =  Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			// Worked case at SelectionNumber 5: the pool is 1 to 4. If count is 3 and count2 is 1,
			// count3 is redrawn until it is 2 or 4.
			count3 =  Random.Range(1,5);
			while(count3 == count || count3 == count2)
			{
				count3 =  Random.Range(1,5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			count3 =  Random.Range(1,8);
			while(count3 == count || count3 == count2)
			{
				count3 =  Random.Range(1,8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			count3 =  Random.Range(1,9);
			while(count3 == count || count3 == count2)
			{
				count3 =  Random.Range(1,9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			count3 =  Random.Range(1,9);
			while(count == count3 || count3 == count2)
			{
				count3 =  Random.Range(1,9);
			}
		}
		
		
		Temp = Instantiate(GameObject.Find("PopItem"+count), new Vector3(0,0,0), Quaternion.identity) ;
		
		Temp.name = "CharacterItem2";
		
		if(count == 1)
		{
			Temp.tag = "roti1";
		}
		else if(count == 2)
		{
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 3)
		{
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}	
		}
		
		else if(count == 4)
		{
			Temp.tag = "burger1";
		}
		else if(count == 5)
		{
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 6)
		{
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 7)
		{
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count == 8)
		{
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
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
		Temp.AddComponent<PopCollider2>();
		
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=> {
			
		});
		
		Debug.Log(" Instantiate is  = " + Temp.name);
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		// Three items are spread at -0.25, 0 and 0.25 in the holder.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0, 0);
		
		Temp2 = Instantiate(GameObject.Find("PopItem"+count2), new Vector3(0,0,0), Quaternion.identity) ;
		
		Temp2.name = "CharacterItem22";
		
		if(count2 == 1)
		{
			Temp2.tag = "roti1";
		}
		else if(count2 == 2)
		{
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 3)
		{
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}	
		}
		
		else if(count2 == 4)
		{
			Temp2.tag = "burger1";
		}
		else if(count2 == 5)
		{
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 6)
		{
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 7)
		{
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count2 == 8)
		{
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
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
		Temp2.AddComponent<PopCollider2>();
		
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=> {
		});
		
		Debug.Log(" Instantiate is  = " + Temp2.name);
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0, 0);
		
		Temp3 = Instantiate(GameObject.Find("PopItem"+count3), new Vector3(0,0,0), Quaternion.identity) ;
		
		// A third distinct name so each clone can be found separately.
		Temp3.name = "CharacterItem222";
		
		if(count3 == 1)
		{
			Temp3.tag = "roti1";
		}
		else if(count3 == 2)
		{
			Temp3.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count3 == 3)
		{
			Temp3.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}	
		}
		
		else if(count3 == 4)
		{
			Temp3.tag = "burger1";
		}
		else if(count3 == 5)
		{
			Temp3.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count3 == 6)
		{
			Temp3.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count3 == 7)
		{
			Temp3.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}	
		}
		else if(count3 == 8)
		{
			Temp3.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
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
		Temp3.AddComponent<PopCollider2>();
		
		Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),0f).OnComplete(()=> {
		});
		
		Debug.Log(" Instantiate is  = " + Temp3.name);
		GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0, 0);
		
		
		Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1);
		Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1);
		Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1);
	}
	
	/// <summary>
	/// Does nothing unless the character is currently waiting. This ignores calls made before
	/// arrival, after a timeout, or a second time in the same visit.
	/// </summary>
	public void After_Pop_Collide() // this call from popCollider2.cs
	{
		if (!isOk2)
		{
			return;
		}
		
		// Clearing isOk2 first stops the timer in Update, so Update cannot also invoke
		// CharacterMoveOut1 for this visit.
		isOk2 = false;

		// With OrderDone false, CharacterMoveOut1 counts no failure and schedules no return.
		OrderDone = false;
		
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		
		
		
		// Child 7 of Character2 is made visible and clickable, through its BoxCollider and
		// tk2dButton, before it is detached.
		GameObject.Find("Character2").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);
		GameObject.Find("Character2").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character2").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
		
		// Detaching moves the object to the scene root so it stays in place when the character
		// jumps away. It also shortens Character2's child list, so GetChild(7) refers to a
		// different object afterwards.
		GameObject.Find("Character2").transform.GetChild(7).transform.parent = null;
		
		// The very short Invoke runs the exit on a later frame rather than inside this call.
		Invoke ("CharacterMoveOut1", 0.01f);
		
	}
	
	
	
	/// <summary>
	/// Adds 5 to the sorting order of Character2's children 0 to 5; for example, 2 becomes 7 while
	/// the character waits. Each call must be matched by one SortOrderDown, or the orders drift by
	/// 5 per visit. All six children need a SpriteRenderer.
	/// </summary>
	public void SortOrderUp()
	{
		GameObject.Find("Character2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder + 5;
		
		GameObject.Find("Character2").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder + 5;
		
		GameObject.Find("Character2").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder + 5;
		
		GameObject.Find("Character2").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder + 5;
		
		GameObject.Find("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder + 5;
		
		GameObject.Find("Character2").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder + 5;
	}
	
	/// <summary>
	/// Subtracts the 5 added by SortOrderUp, so 7 goes back to 2.
	/// </summary>
	public void SortOrderDown()
	{
		GameObject.Find("Character2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder - 5;
		
		GameObject.Find("Character2").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder - 5;
		
		GameObject.Find("Character2").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder - 5;
		
		GameObject.Find("Character2").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder - 5;
		
		GameObject.Find("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder - 5;
		
		GameObject.Find("Character2").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder - 5;
		
	 }
	
	
	
	
	/// <summary>
	/// Runs the patience timer only while isOk2 is set. The width grows by rate × deltaTime: at
	/// 0.060/s for one item it reaches 1 after about 16.7 s, at 0.040/s for two items after 25 s,
	/// and at 0.034/s for three items after about 29.4 s.
	/// </summary>
	void Update () { 
		if(isOk2)
		{
			// The order times out once the width exceeds 1.0, not when it reaches it.
			if(GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1.0f)
			{
				// At one item the sad face appears after about 8.3 s, when the width passes 0.5.
				// It hides child 2, shows child 3 and plays MaleHmm once.
				if(GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
				{
					isSad = false;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);
					GameObject.Find("MaleHmm").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 2 in  Sad  Mood ");
				}
				// The angry face replaces child 3 with child 4 once the width passes 0.95, about
				// 15.8 s for one item. If a single frame passes both thresholds, the sad step runs
				// first and this one right after it.
				if(GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
				{
					isAngry = false;
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 2 in  Angry  Mood ");
				}
				
				// If ItemInPopUp2 is not 1, 2 or 3, no branch matches, the width never grows and
				// the order never times out.
				if(GameManager.Instance.ItemInPopUp2 == 1)
				{
					GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f,0.0f, GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.060f * Time.deltaTime, 1.0f);
				}
				else if(GameManager.Instance.ItemInPopUp2 == 2)
				{
					GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f,0.0f, GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.040f * Time.deltaTime, 1.0f);
				}
				else if(GameManager.Instance.ItemInPopUp2 == 3)
				{
					GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f,0.0f, GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1.0f);
				}
			}
			else 
			{
				// Clearing isOk2 stops this branch from running again next frame and makes
				// After_Pop_Collide ignore a late hit. OrderDone is still true, so
				// CharacterMoveOut1 counts this visit as a failure.
				isOk2 = false;
				
				Invoke ("CharacterMoveOut1", 0.01f);
			}
		}
	}
}
