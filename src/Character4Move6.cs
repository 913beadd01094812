/*
 * Runs one character slot: the character jumps in after a delay, shows one to three randomly
 * chosen items in a popup, waits while a timer bar fills, then jumps out. CharacterMove11 handles
 * the arrival. On the first visit it picks the item count from
 * GameManager.Instance.SelectionNumber and calls PopItemsShow, PopItemsShow2 or PopItemsShow3 to
 * clone and tag the items; later visits re-enable the items already spawned. While isOk6 is set,
 * Update fills the timer, swaps mood sprites and plays sounds at set fill levels, and starts
 * CharacterMoveOut1 when the bar passes full. After_Pop_Collide instead counts a success and
 * clears OrderDone, so the walk-out records no failure and schedules no return. Each arrival's
 * SortOrderUp is paired with the walk-out's SortOrderDown, and state is shared through
 * GameManager.Instance counters and the flags isOk6, OrderDone and round.
 */
using UnityEngine;
using DG.Tweening;

public class Character4Move6 : MonoBehaviour {

	/// <summary>
	/// Unity serializes public fields, so values set in the Inspector replace these initializers.
	/// Of the six positions, the class reads only position6, as the spot Character6 jumps to on
	/// arrival.
	/// </summary>
	public Vector3 position1 = new Vector3(-2.33f,0,0);
	public Vector3 position2 = new Vector3(-1.33f,0,0);
	public Vector3 position3 = new Vector3(-0.33f,0,0);
	public Vector3 position4 = new Vector3(0.33f,0,0);
	public Vector3 position5 = new Vector3(1.33f,0,0);
	public Vector3 position6 = new Vector3(2.33f,0,0);
	public Vector3[] PositionArray;
	/// <summary>
	/// True only while the character stands at its spot with its order showing. It is set at the
	/// end of each arrival and cleared by the timeout in Update or by After_Pop_Collide, and both
	/// of those check it first, so a visit can end only once.
	/// </summary>
	private bool isOk6;
	/// <summary>
	/// isSad and isAngry are one-shot latches for the two mood changes in Update. They start true
	/// and are re-armed only after a visit that ends without a served order, in CharacterMoveOut1.
	/// </summary>
	private bool isSad;
	private bool isAngry;
	/// <summary>
	/// True until the first PopItemsShow variant runs. Only Start sets it to true, so every later
	/// arrival reuses Temp, Temp2 and Temp3 instead of spawning new items.
	/// </summary>
	private bool round ;
	/// <summary>
	/// Stays true until After_Pop_Collide runs. CharacterMoveOut1 reads it to choose between
	/// counting a failure and scheduling the next arrival, or doing neither.
	/// </summary>
	private bool OrderDone ;
	/// <summary>
	/// Spawned item clones. Every PopItemsShow variant fills Temp, the two- and three-item versions
	/// also fill Temp2, and only the three-item version fills Temp3. A field never assigned stays
	/// null, and the if (Temp) style checks skip it, since a Unity object tests false when null or
	/// destroyed.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2;
	public GameObject Temp3;
	
	
	/// <summary>
	/// Initial state: the timer and serving are off, both mood latches are armed, the first arrival
	/// will spawn items, and no order has been served yet.
	/// </summary>
	void Start () {
		isOk6 = false;
		isSad = true;
		isAngry = true;
		round = true ;
		OrderDone = true ;
		// First arrival comes after 75 seconds. Invoke finds the method by name, so this string
		// must be changed if CharacterMove11 is renamed.
		Invoke ("CharacterMove11",75);
	}
	
	/// <summary>
	/// Brings Character6 on screen and opens its popup, then either spawns the order (first visit)
	/// or re-enables the existing items. isOk6 becomes true only after both tweens finish, so the
	/// timer and serving stay off during the walk-in.
	/// </summary>
	public void CharacterMove11(){
		
		// DOJump arguments: target position6, hop height 0.125, 5 hops, 6 seconds. The popup's
		// scale-up to 1 over half a second starts when the jump completes, and the order logic
		// runs when that tween completes.
		GameObject.Find ("Character6").transform.DOJump (position6,.125f,5,6,false).OnComplete (()=> 
    	                                                                                         
     		GameObject.Find ("PopUp6").transform.DOScale (new Vector3 (1, 1, 1), .5f).OnComplete (() => {
			// On the first visit, the item count is written to ItemInPopUp6, which Update later
			// reads to choose the timer speed. A SelectionNumber outside 1 to 10 matches no
			// branch: nothing is spawned, round stays true and ItemInPopUp6 keeps its old value.
			if(round){
				if(GameManager.Instance.SelectionNumber ==1){
					// Range(1, 2) with int arguments can return only 1, so selection 1 always
					// orders a single item.
					int ItemCount = Random.Range(1, 2);
					GameManager.Instance.ItemInPopUp6 = ItemCount ;
					if(ItemCount ==1){
						PopItemsShow();}
					else if(ItemCount ==2) {
						PopItemsShow2();}
				}
				else if(GameManager.Instance.SelectionNumber >=2 && GameManager.Instance.SelectionNumber <= 4){
					// Range(1, 3) gives 1 or 2 items for selections 2 to 4.
					int ItemCount = Random.Range(1, 3);
					GameManager.Instance.ItemInPopUp6 = ItemCount ;
					if(ItemCount ==1){
						PopItemsShow();}
					else if(ItemCount ==2) {
						PopItemsShow2();}
				}
				else if(GameManager.Instance.SelectionNumber >=5 && GameManager.Instance.SelectionNumber <= 6){
					// Range(1, 4) gives 1, 2 or 3 items for selections 5 and 6.
					int ItemCount = Random.Range(1, 4);
					GameManager.Instance.ItemInPopUp6 = ItemCount ;
					if(ItemCount ==1){
						PopItemsShow();}
					else if(ItemCount ==2) {
						PopItemsShow2();
					}else if(ItemCount ==3){
						PopItemsShow3();
					}
				}
				else if(GameManager.Instance.SelectionNumber >=7 && GameManager.Instance.SelectionNumber <= 8){
					// Range(2, 4) gives 2 or 3 items for selections 7 and 8, never a single one.
					int ItemCount = Random.Range(2, 4);
					GameManager.Instance.ItemInPopUp6 = ItemCount ;
					if(ItemCount ==2) {
						PopItemsShow2();
					}else if(ItemCount ==3){
						PopItemsShow3();
					}
				}
				else if(GameManager.Instance.SelectionNumber >=9 && GameManager.Instance.SelectionNumber <= 10){
					// Selections 9 and 10 always order three items, with no random draw.
					GameManager.Instance.ItemInPopUp6 = 3;
					PopItemsShow3();
					
				}
			}else{
				// On later visits, the items spawned on the first visit are still under child 5
				// with their colliders switched off by CharacterMoveOut1, so they are switched
				// back on here.
				if(Temp){ Temp.GetComponent<BoxCollider>().enabled = true;}
				if(Temp2){ Temp2.GetComponent<BoxCollider>().enabled = true;}
				if(Temp3){ Temp3.GetComponent<BoxCollider>().enabled = true;}}
			// isOk6 is set only now, after the items exist or are re-enabled. This starts the
			// Update timer and lets After_Pop_Collide act.
			isOk6 = true;
			// Raises the character's sprites by 5 sorting orders for the visit. CharacterMoveOut1
			// lowers them by the same 5, so the pair must stay balanced or the layering shifts by
			// 5 on every visit.
			SortOrderUp();
		}));
		
	}
	
	/// <summary>
	/// Ends a visit, reached from Update's timeout or from After_Pop_Collide, both of which clear
	/// isOk6 first. It hides tutorial arrows, closes the popup, disables the items and jumps the
	/// character off. For an unserved order it then records a failure and schedules the next
	/// arrival.
	/// </summary>
	public void CharacterMoveOut1(){
		
		// Resets this slot's per-visit counter kept in GameManager.
		GameManager.Instance.ItemCollideCount6=0;
		
		// For each arrow whose PlayerPrefs key is still 0, stops its animation and sets its alpha
		// to 0. The PopItemsShow variants play and re-enable the same arrows when they spawn the
		// matching item.
		if(PlayerPrefs.GetInt("ArrowKbab4") == 0){
			GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbab4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
		if(PlayerPrefs.GetInt("ArrowCoffee4") == 0){
			GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowCoffee4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
		if(PlayerPrefs.GetInt("ArrowFish4") == 0){
			GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowFish4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
		if(PlayerPrefs.GetInt("ArrowVeg4") == 0){
			GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowVeg4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
		if(PlayerPrefs.GetInt("ArrowPizza4") == 0){
			GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowPizza4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
		if(PlayerPrefs.GetInt("ArrowColddrink4") == 0){
			GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
		
		
		// Undoes SortOrderUp's +5 at the start of the walk-out, before the popup closes.
		SortOrderDown();
		
		// The steps are chained through OnComplete. The items are disabled only after the popup
		// reaches scale zero, and the jump off starts only after that.
		GameObject.Find("PopUp6").transform.DOScale(new Vector3(0,0,0),.5f).OnComplete( () =>  {
			
			// Colliders are turned off, but the objects are kept for CharacterMove11 to re-enable
			// on the next arrival. Each item is also tweened to 0.33 by 0.34 over 0.1 seconds.
			if(Temp){Temp.GetComponent<BoxCollider>().enabled = false;
				Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),.1f).OnComplete( () =>  {});}
			if(Temp2){Temp2.GetComponent<BoxCollider>().enabled = false;
				Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),.1f).OnComplete( () =>  {});}
			if(Temp3){Temp3.GetComponent<BoxCollider>().enabled = false;
				Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),.1f).OnComplete( () =>  {});}
			
			
			
			
			// Jumps to x = 6 with 8 hops in 5 seconds. It then snaps to local x = -6 and sets the
			// timer bar's clip width to 0, so the next visit starts with an empty bar.
			GameObject.Find ("Character6").transform.DOJump (new Vector3 (6, 0, 0), .125f, 8, 5, false).OnComplete (()=> 
			    {
				GameObject.Find ("Character6").transform.localPosition = new Vector3 (-6, 0, 0);
				GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,0,1);
				
				// OrderDone is still true when the visit ended by timeout rather than through
				// After_Pop_Collide. In that case it counts a failure, shows mood sprite 2 and
				// hides 3 and 4, re-arms both latches and schedules the next arrival in 85
				// seconds. After a served order, nothing here runs, so no arrival is scheduled.
				if(OrderDone)
				{
					
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
					isAngry = true;
					isSad = true;
					Invoke("CharacterMove11",85);
					
				}
			});
		});
	}
	
	/// <summary>
	/// Spawns one order item. It picks an item number from a pool that grows with SelectionNumber,
	/// clones the scene object named "PopItem" plus that number, tags it by number, and centres it
	/// under child 5.
	/// </summary>
	public void PopItemsShow(){
		
		round = false;
		int item1=0;
		// Pool per selection: 1 draws items 1 to 2; 2 and 3 draw 1 to 3; 4 and 5 draw 1 to 4; 6
		// and 7 draw 1 to 7; 8 to 10 draw 1 to 8.
		if(GameManager.Instance.SelectionNumber ==1){
			item1 = Random.Range(1, 3);
		}
		else if(GameManager.Instance.SelectionNumber ==2){
			item1 = Random.Range(1, 4);}
		else if(GameManager.Instance.SelectionNumber ==3){
			item1 = Random.Range(1, 4);}
		else if(GameManager.Instance.SelectionNumber ==4){
			item1 = Random.Range(1, 5);}
		else if(GameManager.Instance.SelectionNumber ==5){
			item1 = Random.Range(1, 5);}
		else if(GameManager.Instance.SelectionNumber ==6 ||GameManager.Instance.SelectionNumber ==7){
			item1 = Random.Range(1, 8);}
		else if(GameManager.Instance.SelectionNumber ==8 ||GameManager.Instance.SelectionNumber ==9){
			item1 = Random.Range(1, 9);}
		else if(GameManager.Instance.SelectionNumber ==10 ){
			item1 = Random.Range(1, 9);}
		
		
		// Only GameManager.SelectionNumber values 1 to 10 set item1; any other value leaves it
		// 0 and the lookup is for "PopItem0". With int arguments Random.Range excludes the upper
		// bound, so Range(1, 9) gives dishes 1 to 8.
		Temp = Instantiate(GameObject.Find ("PopItem"+item1), new Vector3 (0, 0,0), Quaternion.identity);
		// The tag comes from the item number. Items 2, 3, 5, 6, 7 and 8 also start their tutorial
		// arrow if its PlayerPrefs key is 0; items 1 and 4 have no arrow.
		Temp.name = "CharacterItem6" ;{
			if(item1==1){Temp.tag = "roti1";
			}else if(item1==2){Temp.tag = "kabab2"; if(PlayerPrefs.GetInt("ArrowKbab4") == 0){GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;}}
			else if(item1==3){Temp.tag = "coffee1";if(PlayerPrefs.GetInt("ArrowCoffee4") == 0){GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;}
			}else if(item1==4){Temp.tag = "burger1";
			}else if(item1==5){Temp.tag = "colddrink";if(PlayerPrefs.GetInt("ArrowColddrink4") == 0){GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;}
			}else if(item1==6){Temp.tag = "pizza1";if(PlayerPrefs.GetInt("ArrowPizza4") == 0){GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;}
			}else if(item1==7){Temp.tag = "fish1";if(PlayerPrefs.GetInt("ArrowFish4") == 0){GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;}
			}else if(item1==8){Temp.tag = "veg1";if(PlayerPrefs.GetInt("ArrowVeg4") == 0){GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;}}
			
		
		}
		// A trigger BoxCollider plus a kinematic, gravity-free Rigidbody lets the item take part
		// in trigger events without physics moving it. Pop4Collider6 is then added to the same
		// object.
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;
		Temp.AddComponent<Pop4Collider6> ();
		// Zero-duration tween toward the same 0.33 by 0.34 scale that CharacterMoveOut1 gives
		// items on the walk-out.
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0).OnComplete( () =>  {});
		
		
		
		Debug.Log (" Instantiate is  = " + Temp.name);
		
		
		// The clone is looked up again by its new name and parented to child 5 of this object.
		// Setting parent keeps the world position, so the localPosition line is what places it at
		// the holder's centre.
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (0, 0, 0);
		
	}
	
	/// <summary>
	/// Two-item version. item1 and HoldItems come from the same pool as in PopItemsShow, and the
	/// second is redrawn until it differs, so the two items never share a number.
	/// </summary>
	public void PopItemsShow2(){
		
		round = false;
		
		  int item1=0;
         if(GameManager.Instance.SelectionNumber ==1){
            item1 = Random.Range(1, 3);
         }
         else if(GameManager.Instance.SelectionNumber ==2){
            item1 = Random.Range(1,4);}
         else if(GameManager.Instance.SelectionNumber ==3){
            item1 = Random.Range(1,4);}
         else if(GameManager.Instance.SelectionNumber ==4){
            item1 = Random.Range(1,5);}
         else if(GameManager.Instance.SelectionNumber ==5){
            item1 = Random.Range(1,5);}
         else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber ==7){
            item1 = Random.Range(1,8);}
         else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber ==9){
            item1 = Random.Range(1,9);}
         else if(GameManager.Instance.SelectionNumber==10 ){
            item1 = Random.Range(1,9);}
		
		// With selection 1 the pool is {1, 2}, so the redraw loop ends with HoldItems as whichever
		// item item1 did not take. Larger pools need fewer retries on average. A SelectionNumber
		// outside 1 to 10 leaves both values at 0, and the loop is never entered.
		int HoldItems=0;
		if(GameManager.Instance.SelectionNumber ==1){
			HoldItems = Random.Range(1, 3);
			while(item1==HoldItems){HoldItems = Random.Range(1, 3);}
		}
		else if(GameManager.Instance.SelectionNumber ==2){
			HoldItems = Random.Range(1, 4);
			while(item1==HoldItems){HoldItems = Random.Range(1, 4);}
		}
		else if(GameManager.Instance.SelectionNumber ==3){
			HoldItems = Random.Range(1, 4);
			while(item1==HoldItems){HoldItems = Random.Range(1, 4);}
		}
		else if(GameManager.Instance.SelectionNumber ==4){
			HoldItems = Random.Range(1, 5);
			while(item1==HoldItems){HoldItems = Random.Range(1, 5);}
		}
		else if(GameManager.Instance.SelectionNumber ==5){
			HoldItems = Random.Range(1, 5);
			while(item1==HoldItems){HoldItems = Random.Range(1, 5);}
		}
		else if(GameManager.Instance.SelectionNumber ==6 || GameManager.Instance.SelectionNumber ==7){
			HoldItems = Random.Range(1, 8);
			while(item1==HoldItems){HoldItems = Random.Range(1, 8);}
		}
		else if(GameManager.Instance.SelectionNumber ==8 || GameManager.Instance.SelectionNumber ==9){
			HoldItems = Random.Range(1, 9);
			while(item1==HoldItems){HoldItems = Random.Range(1, 9);}
		}
		else if(GameManager.Instance.SelectionNumber ==10 ){
			HoldItems = Random.Range(1, 9);
			while(item1==HoldItems){HoldItems = Random.Range(1, 9);}
		}
		
		Temp = Instantiate(GameObject.Find ("PopItem"+item1), new Vector3 (0, 0,0), Quaternion.identity);
		Temp.name = "CharacterItem6" ;{
			if(item1==1){Temp.tag = "roti1";
			}else if(item1==2){Temp.tag = "kabab2"; if(PlayerPrefs.GetInt("ArrowKbab4") == 0){GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;}}
			else if(item1==3){Temp.tag = "coffee1";if(PlayerPrefs.GetInt("ArrowCoffee4") == 0){GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;}
			}else if(item1==4){Temp.tag = "burger1";
			}else if(item1==5){Temp.tag = "colddrink";if(PlayerPrefs.GetInt("ArrowColddrink4") == 0){GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;}
			}else if(item1==6){Temp.tag = "pizza1";if(PlayerPrefs.GetInt("ArrowPizza4") == 0){GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;}
			}else if(item1==7){Temp.tag = "fish1";if(PlayerPrefs.GetInt("ArrowFish4") == 0){GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;}
			}else if(item1==8){Temp.tag = "veg1";if(PlayerPrefs.GetInt("ArrowVeg4") == 0){GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;}}
		}
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;
		Temp.AddComponent<Pop4Collider6> ();
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0).OnComplete( () =>  {});
		
		Debug.Log (" Instantiate is  = " + Temp.name);
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		// With two items, the first sits at local x = -0.2 and the second at 0.2 inside the
		// holder.
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.2f, 0, 0);
		
		
		
		// Temp2 repeats the spawning steps for HoldItems. Its own name, CharacterItem66, lets the
		// GameObject.Find lookups below reach it rather than Temp.
		Temp2 = Instantiate(GameObject.Find ("PopItem"+HoldItems), new Vector3 (0, 0,0), Quaternion.identity);
		Temp2.name = "CharacterItem66" ;
		{
			if(HoldItems==1){Temp2.tag = "roti1";
			}else if(HoldItems==2){Temp2.tag = "kabab2"; if(PlayerPrefs.GetInt("ArrowKbab4") == 0){GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;}}
			else if(HoldItems==3){Temp2.tag = "coffee1";if(PlayerPrefs.GetInt("ArrowCoffee4") == 0){GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==4){Temp2.tag = "burger1";
			}else if(HoldItems==5){Temp2.tag = "colddrink";if(PlayerPrefs.GetInt("ArrowColddrink4") == 0){GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==6){Temp2.tag = "pizza1";if(PlayerPrefs.GetInt("ArrowPizza4") == 0){GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==7){Temp2.tag = "fish1";if(PlayerPrefs.GetInt("ArrowFish4") == 0){GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==8){Temp2.tag = "veg1";if(PlayerPrefs.GetInt("ArrowVeg4") == 0){GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;}}
		}
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;
		Temp2.AddComponent<Pop4Collider6> ();
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0).OnComplete( () =>  {});
		
		
		Debug.Log (" Instantiate is  = " + Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0.2f, 0, 0);
		// Both items end with localScale 0.35, set after all other setup steps.
		Temp.transform.localScale = new Vector3 ( 0.35f, 0.35f  ,  1);
		Temp2.transform.localScale = new Vector3 ( 0.35f, 0.35f  ,  1);
	}
	
	
	/// <summary>
	/// Three-item version. It draws item1, HoldItems and HoldItems2 with the same pools and redraw
	/// rules, spawns them as Temp, Temp2 and Temp3, and lays them out in a row.
	/// </summary>
	public void PopItemsShow3(){
		
		round = false;
		
		int item1=0;
		if(GameManager.Instance.SelectionNumber ==1){
			item1 = Random.Range(1, 3);
		}
		else if(GameManager.Instance.SelectionNumber ==2){
			item1 = Random.Range(1,4);}
		else if(GameManager.Instance.SelectionNumber ==3){
			item1 = Random.Range(1,4);}
		else if(GameManager.Instance.SelectionNumber ==4){
			item1 = Random.Range(1,5);}
		else if(GameManager.Instance.SelectionNumber ==5){
			item1 = Random.Range(1,5);}
		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber ==7){
			item1 = Random.Range(1,8);}
		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber ==9){
			item1 = Random.Range(1,9);}
		else if(GameManager.Instance.SelectionNumber==10 ){
			item1 = Random.Range(1,9);}
		
		
		int HoldItems=0;
		if(GameManager.Instance.SelectionNumber ==1){
			HoldItems = Random.Range(1, 3);
			while(item1==HoldItems){HoldItems = Random.Range(1, 3);}
		}
		else if(GameManager.Instance.SelectionNumber ==2){
			HoldItems = Random.Range(1, 4);
			while(item1==HoldItems){HoldItems = Random.Range(1, 4);}
		}
		else if(GameManager.Instance.SelectionNumber ==3){
			HoldItems = Random.Range(1, 4);
			while(item1==HoldItems){HoldItems = Random.Range(1, 4);}
		}
		else if(GameManager.Instance.SelectionNumber ==4){
			HoldItems = Random.Range(1, 5);
			while(item1==HoldItems){HoldItems = Random.Range(1, 5);}
		}
		else if(GameManager.Instance.SelectionNumber ==5){
			HoldItems = Random.Range(1, 5);
			while(item1==HoldItems){HoldItems = Random.Range(1, 5);}
		}
		else if(GameManager.Instance.SelectionNumber ==6 || GameManager.Instance.SelectionNumber ==7){
			HoldItems = Random.Range(1, 8);
			while(item1==HoldItems){HoldItems = Random.Range(1, 8);}
		}
		else if(GameManager.Instance.SelectionNumber ==8 || GameManager.Instance.SelectionNumber ==9){
			HoldItems = Random.Range(1, 9);
			while(item1==HoldItems){HoldItems = Random.Range(1, 9);}
		}
		else if(GameManager.Instance.SelectionNumber ==10 ){
			HoldItems = Random.Range(1, 9);
			while(item1==HoldItems){HoldItems = Random.Range(1, 9);}
		}
		
		
		// HoldItems2 must differ from both earlier draws. Example: for selection 2 or 3 the pool
		// is {1, 2, 3}; if item1 = 2 and HoldItems = 3, every draw except 1 is rejected, so
		// HoldItems2 = 1.
		int HoldItems2=0;
		if(GameManager.Instance.SelectionNumber ==1){
			// For selection 1 both available items are already taken, so a uniqueness loop like
			// the others could never end. This branch keeps the single draw instead.
			// CharacterMove11 never requests three items for selection 1.
			HoldItems2 = Random.Range(1, 3);
			
		}else if(GameManager.Instance.SelectionNumber ==2){
			HoldItems2 = Random.Range(1, 4);
			while(item1==HoldItems2 || HoldItems2 == HoldItems){HoldItems2 = Random.Range(1, 4);}
		}
		else if(GameManager.Instance.SelectionNumber ==3){
			HoldItems2 = Random.Range(1, 4);
			while(item1==HoldItems2 || HoldItems2 == HoldItems){HoldItems2 = Random.Range(1, 4);}
		}
		else if(GameManager.Instance.SelectionNumber ==4){
			HoldItems2 = Random.Range(1, 5);
			while(item1==HoldItems2 || HoldItems2 == HoldItems){HoldItems2 = Random.Range(1, 5);}
		}
		else if(GameManager.Instance.SelectionNumber ==5){
			HoldItems2 = Random.Range(1, 5);
			while(item1==HoldItems2 || HoldItems2 == HoldItems){HoldItems2 = Random.Range(1, 5);}
		}
		else if(GameManager.Instance.SelectionNumber ==6 || GameManager.Instance.SelectionNumber ==7){
			HoldItems2 = Random.Range(1, 8);
			while(item1==HoldItems2 || HoldItems2 == HoldItems){HoldItems2 = Random.Range(1, 8);}
		}
		else if(GameManager.Instance.SelectionNumber ==8 || GameManager.Instance.SelectionNumber ==9){
			HoldItems2 = Random.Range(1, 9);
			while(item1==HoldItems2 || HoldItems2 == HoldItems){HoldItems2 = Random.Range(1, 9);}
		}
		else if(GameManager.Instance.SelectionNumber ==10 ){
			HoldItems2 = Random.Range(1, 9);
			while(item1==HoldItems2 || HoldItems2 == HoldItems){HoldItems2 = Random.Range(1, 9);}
		}
		
		
		
		
		
		Temp = Instantiate(GameObject.Find ("PopItem"+item1), new Vector3 (0, 0,0), Quaternion.identity);
		Temp.name = "CharacterItem6" ;{
			if(item1==1){Temp.tag = "roti1";
			}else if(item1==2){Temp.tag = "kabab2"; if(PlayerPrefs.GetInt("ArrowKbab4") == 0){GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;}}
			else if(item1==3){Temp.tag = "coffee1";if(PlayerPrefs.GetInt("ArrowCoffee4") == 0){GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;}
			}else if(item1==4){Temp.tag = "burger1";
			}else if(item1==5){Temp.tag = "colddrink";if(PlayerPrefs.GetInt("ArrowColddrink4") == 0){GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;}
			}else if(item1==6){Temp.tag = "pizza1";if(PlayerPrefs.GetInt("ArrowPizza4") == 0){GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;}
			}else if(item1==7){Temp.tag = "fish1";if(PlayerPrefs.GetInt("ArrowFish4") == 0){GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;}
			}else if(item1==8){Temp.tag = "veg1";if(PlayerPrefs.GetInt("ArrowVeg4") == 0){GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;}}
		}
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true;
		Temp.AddComponent<Pop4Collider6> ();
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1),0).OnComplete( () =>  {});
		
		Debug.Log (" Instantiate is  = " + Temp.name);
		GameObject.Find (Temp.name).transform.parent = gameObject.transform.GetChild (5).transform;
		// The three items sit at local x = -0.25, 0 and 0.25.
		GameObject.Find (Temp.name).transform.localPosition = new Vector3 (-0.25f, 0, 0);
		
		
		
		Temp2 = Instantiate(GameObject.Find ("PopItem"+HoldItems), new Vector3 (0, 0,0), Quaternion.identity);
		Temp2.name = "CharacterItem66" ;{
			if(HoldItems==1){Temp2.tag = "roti1";
			}else if(HoldItems==2){Temp2.tag = "kabab2"; if(PlayerPrefs.GetInt("ArrowKbab4") == 0){GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;}}
			else if(HoldItems==3){Temp2.tag = "coffee1";if(PlayerPrefs.GetInt("ArrowCoffee4") == 0){GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==4){Temp2.tag = "burger1";
			}else if(HoldItems==5){Temp2.tag = "colddrink";if(PlayerPrefs.GetInt("ArrowColddrink4") == 0){GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==6){Temp2.tag = "pizza1";if(PlayerPrefs.GetInt("ArrowPizza4") == 0){GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==7){Temp2.tag = "fish1";if(PlayerPrefs.GetInt("ArrowFish4") == 0){GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems==8){Temp2.tag = "veg1";if(PlayerPrefs.GetInt("ArrowVeg4") == 0){GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;}}
		}
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true;
		Temp2.AddComponent<Pop4Collider6> ();
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1),0).OnComplete( () =>  {});
		
		
		Debug.Log (" Instantiate is  = " + Temp2.name);
		GameObject.Find (Temp2.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp2.name).transform.localPosition = new Vector3 (0 , 0, 0);
		
		
		
		
		
		// Temp3 is named CharacterItem666 so the Find calls below reach it and not the other two
		// items.
		Temp3 = Instantiate(GameObject.Find ("PopItem"+HoldItems2), new Vector3 (0, 0,0), Quaternion.identity);
		Temp3.name = "CharacterItem666" ;{
			if(HoldItems2==1){Temp3.tag = "roti1";
			}else if(HoldItems2==2){Temp3.tag = "kabab2"; if(PlayerPrefs.GetInt("ArrowKbab4") == 0){GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;}}
			else if(HoldItems2==3){Temp3.tag = "coffee1";if(PlayerPrefs.GetInt("ArrowCoffee4") == 0){GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems2==4){Temp3.tag = "burger1";
			}else if(HoldItems2==5){Temp3.tag = "colddrink";if(PlayerPrefs.GetInt("ArrowColddrink4") == 0){GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems2==6){Temp3.tag = "pizza1";if(PlayerPrefs.GetInt("ArrowPizza4") == 0){GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems2==7){Temp3.tag = "fish1";if(PlayerPrefs.GetInt("ArrowFish4") == 0){GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;}
			}else if(HoldItems2==8){Temp3.tag = "veg1";if(PlayerPrefs.GetInt("ArrowVeg4") == 0){GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;}}
		}
		Temp3.AddComponent<BoxCollider>();
		Temp3.GetComponent<BoxCollider>().isTrigger = true;
		Temp3.AddComponent<Rigidbody>();
		Temp3.GetComponent<Rigidbody>().useGravity = false;
		Temp3.GetComponent<Rigidbody>().isKinematic = true;
		Temp3.AddComponent<Pop4Collider6> ();
		Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1),0).OnComplete( () =>  {});
		
		Debug.Log (" Instantiate is  = " + Temp3.name);
		GameObject.Find (Temp3.name).transform.parent = gameObject.transform.GetChild (5).transform;
		GameObject.Find (Temp3.name).transform.localPosition = new Vector3 (0.25f, 0, 0);
		// All three items are set to localScale 0.28, smaller than the 0.35 used for two items.
		Temp.transform.localScale = new Vector3 ( 0.28f, 0.28f , 1);
		Temp2.transform.localScale = new Vector3 ( 0.28f, 0.28f ,1);
		Temp3.transform.localScale = new Vector3 ( 0.28f, 0.28f , 1);
	}
	
	
	/// <summary>
	/// Counts a served order and ends the visit. The isOk6 check makes it do nothing during the
	/// walk-in, during the walk-out or after it has already run. Clearing OrderDone makes
	/// CharacterMoveOut1 skip its failure count and its next-arrival scheduling.
	/// </summary>
	public void  After_Pop_Collide(){
		if (!isOk6) {
			return;
		}
		
		isOk6 = false;
		OrderDone = false;
		
		GameManager.Instance.SuccessCharacter ++;
		GameManager.Instance.CounterBandy++;
		// Child 7 of Character6 is made opaque and clickable through its collider and tk2dButton,
		// then detached. parent = null must come last, because the lines before it find the child
		// by index 7. Once detached, it stays where it is while Character6 jumps away.
		GameObject.Find("Character6").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color (1,1,1,1);
		GameObject.Find("Character6").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character6").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Character6").transform.GetChild(7).transform.parent = null;
		// The 0.01 second Invoke starts the walk-out on a later frame rather than inside this
		// call.
		Invoke ("CharacterMoveOut1",.01f);
	}
	
	/// <summary>
	/// Adds 5 to the sortingOrder of the first six children of Character6. Each of those children
	/// must have a SpriteRenderer, or GetComponent returns null here.
	/// </summary>
	public void SortOrderUp(){
		GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder += 5 ;
		GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder += 5 ;
		GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder += 5 ;
		GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder += 5 ;
		GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder += 5 ;
		GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder += 5 ;
	}
	
	
	/// <summary>
	/// Exact inverse of SortOrderUp. The two run once each per visit: on arrival and at the start
	/// of the walk-out.
	/// </summary>
	public void SortOrderDown(){
		GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder -= 5 ;
		GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder -= 5 ;
		GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder -= 5 ;
		GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder -= 5 ;
		GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder -= 5 ;
		GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder -= 5 ;
	}
	
	
	/// <summary>
	/// Timer tick while the character waits. The clip width of timer6 is the bar's fill, grown each
	/// frame at a rate set by the item count. Mood changes fire once above 0.5 and once above 0.95,
	/// and going past 1 ends the visit.
	/// </summary>
	void Update () {
		
		if(isOk6)
		{
			if(GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
			{
				// Above 0.5 with isSad still armed: swaps mood sprite 2 for sprite 3 and plays
				// FemaleHmm once.
				if(GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad )
				{
					isSad = false;
					
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
					GameObject.Find ("FemaleHmm").GetComponent<AudioSource> ().Play ();
					Debug.Log(" Character 6 in  Sad  Mood ");
				}
				// Above 0.95 with isAngry still armed: swaps sprite 3 for sprite 4 and plays
				// Breath once. The sad check runs first in the same frame, so a large jump past
				// both levels still applies the two changes in order.
				if(GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
				{
					isAngry = false;
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
					GameObject.Find ("Breath").GetComponent<AudioSource> ().Play ();
					Debug.Log(" Character 6 in  Angry  Mood ");
				}
				
				
				
				
				// Fill rate per second by item count: 0.06 for one, 0.04 for two, 0.034 for three.
				// From an empty bar, one item passes 0.5 after about 8.3 s and 1 after about 16.7
				// s; two take 12.5 s and 25 s; three take about 14.7 s and 29.4 s. Any other
				// ItemInPopUp6 value leaves the bar unchanged.
				if(GameManager.Instance.ItemInPopUp6 == 1)
				{ 	GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f*Time.deltaTime,1);}
				else if(GameManager.Instance.ItemInPopUp6 == 2)
				{GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f*Time.deltaTime,1);}
				else if(GameManager.Instance.ItemInPopUp6 == 3)
				{GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f*Time.deltaTime,1);}
				
				
				
			}
			else
			{
				// Width above 1 means the order timed out. isOk6 is cleared before the Invoke so
				// later frames cannot queue the walk-out again. Unless After_Pop_Collide has
				// cleared OrderDone, CharacterMoveOut1 then counts this visit as a failure.
				isOk6 = false;
				Invoke("CharacterMoveOut1",.01f);
			}
		}
		
	}
}
